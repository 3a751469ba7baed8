/*
 * Checks members that turn stored text or nested lists into typed values.
 */
using ZALVOTRO.Shared.Extension;

namespace ZALVOTRO.Shared.Tests;

public class ListsStoredAsTextTests
{
    [Fact]
    public void StoredTextReadsBackAsLists()
    {
        // Each entry is id:quantity, split into parallel id and quantity lists.
        var box = new Box { CardListString = ["1042:3", "7:1"] };

        Assert.Equal([1042, 7], box.CardList);
        Assert.Equal([3, 1], box.Quantity);
        Assert.Equal([3, 15, 7], new Character { CardListStringDropReward = "3,15,7" }.CardListIntDropReward);
        Assert.Equal([3, 15, 7], new CharacterSkill { CardListString = "3,15,7" }.CardListInt);
        // CardIdList joins Banned, Limit3, Limit2 and Limit1 in that order.
        Assert.Equal([1, 2, 3, 4], new BanlistHistoryRecord { Limit1 = [4], Limit2 = [3], Limit3 = [2], Banned = [1] }.CardIdList);
        Assert.Equal(4500d, new Cart { Price = "1500", Quantity = 3 }.SubTotal);
        // Values keep first-seen order, and the shared 2 appears once.
        Assert.Equal([1, 2, 3], new List<List<int>> { new() { 1, 2 }, new() { 2, 3 } }.MergeDistinct());
    }
}
