/*
 * Checks GetBanLink and GetBanlistModel, which read a card's ban status from the field that
 * matches a gameplay slug. The duel-links field also serves a rush-duel variant, master-duel has
 * its own field, and paper formats read one key out of the semicolon-separated BanList. A
 * Limited-N value maps to a limited-N icon and Banned maps to limited-0, while Unlimited, empty or
 * unknown gives no icon. The model groups cards by limit, and for duel-links it puts monsters
 * before other cards within a group.
 */
using System.Text.Json;

namespace ZALVOTRO.Shared.Tests;

public class BanListTests
{
    private const string Icons = "https://cdn.example/storage/Limit/";

    [Fact]
    public void GetBanLinkGivesTheIconOfTheGameplaysBanField()
    {
        Assert.Equal(Icons + "limited-2.svg", new Card { BanMasterDuel = "Limited-2" }.GetBanLink("master-duel"));

        var banned = new Card { BanDuelLink = "Banned" };
        Assert.Equal(Icons + "limited-0.svg", banned.GetBanLink("duel-links"));
        // The rush-duel-sevens slug reads the same BanDuelLink field as duel-links, so one Banned
        // value answers both.
        Assert.Equal(Icons + "limited-0.svg", banned.GetBanLink("rush-duel-sevens"));

        // Paper lists hold words: Banned, Limited and Semi-Limited are 0, 1 and 2 copies.
        var paper = new Card { BanList = "ban_tcg:Limited;ban_ocg:Semi-Limited;ban_goat:Banned" };
        Assert.Equal(Icons + "limited-1.svg", paper.GetBanLink("tcg"));
        Assert.Equal(Icons + "limited-2.svg", paper.GetBanLink("ocg"));
        Assert.Equal(Icons + "limited-0.svg", paper.GetBanLink("goat"));
    }

    [Fact]
    public void GetBanLinkGivesNoIconForUnlimitedAnEmptyFieldOrAnUnknownFormat()
    {
        Assert.Equal("", new Card { BanMasterDuel = "Unlimited" }.GetBanLink("master-duel"));
        Assert.Equal("", new Card { BanDuelLink = "" }.GetBanLink("duel-links"));
        // An unknown slug reads no field, so even a card banned in both digital lists gets no
        // icon.
        Assert.Equal("", new Card { BanDuelLink = "Banned", BanMasterDuel = "Banned" }.GetBanLink("speed-duel"));
    }

    /// <summary>
    /// Builds a card with only the members the banlist code reads. Each ban field defaults to
    /// empty, so a test card carries a status in just the formats it names.
    /// </summary>
    private static Card Card(string name, string type, string banDuelLink = "", string banMasterDuel = "", string banList = "") =>
        new() { Name = name, Type = type, BanDuelLink = banDuelLink, BanMasterDuel = banMasterDuel, BanList = banList };

    /// <summary>
    /// Projects a group to its names so that both membership and order are compared.
    /// </summary>
    private static string[] Names(List<Card>? cards) => cards!.Select(c => c.Name!).ToArray();

    [Fact]
    public void DuelLinksBanlistSortsEachLimitMonstersFirst()
    {
        var cards = new List<Card>
        {
            Card("Pot of Greed", "Spell Card", banDuelLink: "Banned"),
            Card("Zorc", "Effect Monster", banDuelLink: "Banned"),
            Card("Mirror Force", "Trap Card", banDuelLink: "Limited-1"),
            Card("Raigeki", "Spell Card", banDuelLink: "Limited-2"),
            Card("Sangan", "Effect Monster", banDuelLink: "Limited-3"),
            Card("Kuriboh", "Effect Monster", banDuelLink: "Unlimited"),
        };

        var model = cards.GetBanlistModel("duel-links");

        // Both banned cards share one group, and the monster is moved ahead of the spell although
        // it came second in the input; the Unlimited card is in no group.
        Assert.Equal(["Zorc", "Pot of Greed"], Names(model.Banned));
        Assert.Equal(["Mirror Force"], Names(model.Limit1));
        Assert.Equal(["Raigeki"], Names(model.Limit2));
        Assert.Equal(["Sangan"], Names(model.Limit3));
    }

    [Fact]
    public void PaperBanlistReadsTheNamedListOnly()
    {
        var cards = new List<Card>
        {
            Card("Raigeki", "Spell Card", banList: "ban_tcg:Banned;ban_ocg:Limited"),
            Card("Sangan", "Effect Monster", banList: "ban_ocg:Semi-Limited;ban_tcg:Semi-Limited"),
            Card("Mirror Force", "Trap Card", banList: "ban_tcg:Limited"),
            Card("Kuriboh", "Effect Monster", banList: "ban_ocg:Banned"),
        };

        var model = cards.GetBanlistModel("tcg");

        // Only ban_tcg entries count, and their position in the field does not matter. The card
        // banned only under ban_ocg is in no group, and Sangan's ban_tcg entry is found although
        // it comes second.
        Assert.Equal(["Raigeki"], Names(model.Banned));
        Assert.Equal(["Mirror Force"], Names(model.Limit1));
        Assert.Equal(["Sangan"], Names(model.Limit2));
        // Semi-Limited fills Limit2, so no paper word reaches Limit3.
        Assert.Empty(model.Limit3!);
    }

    [Fact]
    public void MasterDuelBanlistHasNoLimit3()
    {
        var cards = new List<Card>
        {
            Card("Raigeki", "Spell Card", banMasterDuel: "Banned"),
            Card("Mirror Force", "Trap Card", banMasterDuel: "Limited-1"),
            Card("Sangan", "Effect Monster", banMasterDuel: "Limited-2"),
            Card("Kuriboh", "Effect Monster", banMasterDuel: "Limited-3"),
        };

        var model = cards.GetBanlistModel("master-duel");

        Assert.Equal(["Raigeki"], Names(model.Banned));
        Assert.Equal(["Mirror Force"], Names(model.Limit1));
        Assert.Equal(["Sangan"], Names(model.Limit2));
        // A Limited-3 value is not grouped for master-duel, so the fourth card lands in no group
        // and Limit3 stays empty.
        Assert.Empty(model.Limit3!);
    }

    [Fact]
    public void BanlistHistoryRecordKeepsEachListThroughJson()
    {
        // Each list holds different ids, so the round trip shows every list comes back under its
        // own member and in its own order.
        var record = new BanlistHistoryRecord { Id = 4, Banned = [1], Limit3 = [2], Limit2 = [3], Limit1 = [4, 5] };

        var back = JsonSerializer.Deserialize<BanlistHistoryRecord>(JsonSerializer.Serialize(record))!;

        Assert.Equal(4, back.Id);
        Assert.Equal(new List<int>[] { [1], [2], [3], [4, 5] }, [back.Banned, back.Limit3, back.Limit2, back.Limit1]);
    }
}
