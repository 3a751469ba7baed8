namespace ZALVOTRO.Shared.Tests;

public class SwissTournamentTests
{
    private readonly List<Competitor> competitors = [];
    private readonly List<Duelist> duelists = [];

    // One Competitor row a player and round, with the Duelist row that ties it to the player;
    // rank 0 is the entry, a nonzero rank a round, and SortOrder pairs the round's rows 0-1, 2-3.
    private Competitor Row(string player, int rank, int sortOrder = 0, int wins = 0)
    {
        var row = new Competitor { Id = competitors.Count + 1, Rank = rank, SortOrder = sortOrder };
        competitors.Add(row);
        duelists.Add(new Duelist
        {
            CompetitorId = row.Id,
            CustomUserId = player,
            CustomUser = new CustomUser { Id = player, NickName = "Player " + player },
            NumberOfWinMatch = wins,
        });
        return row;
    }

    private static object[] Grid(DuelistDataGrid g) =>
        [g.Rank, g.CustomUserId, g.Point, g.WinMatch, g.TieMatch, g.FreeMatch, g.LostMatch, g.TotalWinMatch, g.Buchholz, g.PointDifferent];

    [Fact]
    public void FourPlayersOverTwoRoundsRankByPointsThenBuchholz()
    {
        foreach (var player in new[] { "A", "B", "D", "C" })
            Row(player, 0);
        // Round 1: A beats B, C ties D.
        Row("A", 1, 0, wins: 2).IsWin = true;
        Row("B", 1, 1);
        Row("C", 1, 2).IsTie = true;
        Row("D", 1, 3).IsTie = true;
        // Round 2: A beats C, B beats D.
        Row("A", 2, 0, wins: 2).IsWin = true;
        Row("C", 2, 1);
        Row("B", 2, 2, wins: 2).IsWin = true;
        Row("D", 2, 3);

        var grid = CalculateSwissTournamentPoint.GetDuelistDataGrids(duelists, competitors);

        // Rank, id, point, win, tie, free, lost, total wins, Buchholz, point difference. C and D
        // tie on points and wins; C met A (8) and D (2), D met B (4) and C (2).
        Assert.Equal(new object[] { 1, "A", 8, 2, 0, 0, 0, 6, 6, 0 }, Grid(grid[0]));
        Assert.Equal(new object[] { 2, "B", 4, 1, 0, 0, 1, 3, 10, 4 }, Grid(grid[1]));
        Assert.Equal(new object[] { 3, "C", 2, 0, 1, 0, 1, 0, 10, 2 }, Grid(grid[2]));
        Assert.Equal(new object[] { 4, "D", 2, 0, 1, 0, 1, 0, 6, 0 }, Grid(grid[3]));
        Assert.Equal("Player A", grid[0].CustomUserName);
    }

    [Fact]
    public void FreeWinScoresThreeAndTheUnpairedRowHasNoOpponent()
    {
        foreach (var player in new[] { "A", "B", "C" })
            Row(player, 0);
        // Round 1: A beats B, C is unpaired. Round 2: C beats A, B is unpaired.
        Row("A", 1, 0).IsWin = true;
        Row("B", 1, 1);
        Row("C", 1, 2).IsFreeWin = true;
        Row("C", 2, 0).IsWin = true;
        Row("A", 2, 1);
        Row("B", 2, 2).IsFreeWin = true;

        var grid = CalculateSwissTournamentPoint.GetDuelistDataGrids(duelists, competitors);

        Assert.Equal(new object[] { 1, "C", 7, 1, 0, 1, 0, 2, 4, 0 }, Grid(grid[0]));
        Assert.Equal(new object[] { 2, "A", 4, 1, 0, 0, 1, 1, 10, 3 }, Grid(grid[1]));
        Assert.Equal(new object[] { 3, "B", 3, 0, 0, 1, 1, 1, 4, 1 }, Grid(grid[2]));
    }

    [Fact]
    public void AnOpponentRowWithoutADuelistIsAnErrorNotShortStandings()
    {
        Row("A", 0);
        Row("A", 1, 0).IsWin = true;
        competitors.Add(new Competitor { Id = 99, Rank = 1, SortOrder = 1 });

        Assert.Throws<NullReferenceException>(() => CalculateSwissTournamentPoint.GetDuelistDataGrids(duelists, competitors));
    }
}
