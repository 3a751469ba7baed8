/*
 * Checks how CustomUser builds its display name and decides validity, and how CustomUserProfile
 * turns a leader board entry, or failing that a previous-year rank, into rank and point text.
 */
using ZALVOTRO.Shared.Extension;

namespace ZALVOTRO.Shared.Tests;

public class UserDisplayTests
{
    [Fact]
    public void ShowNameIsTheNickNameWithTheRandomIdOrElseTheFullName()
    {
        // A nickname is followed by the random id in parentheses; with no nickname, first and last
        // name are joined by a space.
        Assert.Equal("Kaiba (X12)", new CustomUser { NickName = "Kaiba", RandomCustomUserId = "X12" }.ShowName);
        Assert.Equal("Ann Lee", new CustomUser { FirstName = "Ann", LastName = "Lee" }.ShowName);
    }

    [Fact]
    public void WhitespaceNickNameShowsTheFullName()
    {
        // A nickname of only spaces counts as absent.
        Assert.Equal("Ann Lee", new CustomUser { NickName = "  ", FirstName = "Ann", LastName = "Lee" }.ShowName);
    }

    [Fact]
    public void AUserIsValidOnlyWithAnEmail()
    {
        Assert.True(new CustomUser { Email = "ann@example.vn" }.IsValid());
        Assert.False(new CustomUser().IsValid());
    }

    [Fact]
    public void ProfileRankAndPointComeFromTheLeaderBoardThenThePreviousYear()
    {
        var current = new CustomUserProfile { LeaderBoard = new LeaderBoard { Rank = 3, Point = 120 } };
        var previous = new CustomUserProfile { PreviousRank = new PreviousRank { Rank = 5, Point = 80, Year = 2025 } };
        var none = new CustomUserProfile();

        Assert.Equal(("3", "120"), (current.Rank, current.Point));
        // Previous-year values get " - " and the year appended.
        Assert.Equal(("5 - 2025", "80 - 2025"), (previous.Rank, previous.Point));
        Assert.Equal(("--", "--"), (none.Rank, none.Point));
    }
}
