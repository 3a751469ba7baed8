/*
 * Builds Swiss tournament standings from competitor rows and the duelists attached to them. Rows
 * with Rank 0 act as registrations that decide who appears, while rows with any other Rank are
 * per-round results that feed match counts, points and opponent pairings. After scoring each
 * player it derives Buchholz from the opponents' final points, sorts the rows and numbers them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZALVOTRO.Shared
{
    public static class CalculateSwissTournamentPoint
    {
        /// <summary>
        /// Duelists link a user to a competitor row through CompetitorId, so one user may own a
        /// registration row plus one row per round. A null argument throws on the first query.
        /// </summary>
        public static List<DuelistDataGrid> GetDuelistDataGrids(List<Duelist> Duelists, List<Competitor> Competitors)
        {
            var standings = new List<DuelistDataGrid>();
            try
            {
                var roundRows = Competitors.Where(c => c.Rank != 0).ToList();
                var registrationRows = Competitors.Where(c => c.Rank == 0).ToList();
                var registeredDuelists = Duelists.Where(c => registrationRows.Exists(d => d.Id == c.CompetitorId)).ToList();
                var roundDuelists = Duelists.Where(c => roundRows.Exists(d => d.Id == c.CompetitorId)).ToList();
                var duelistIdList = registeredDuelists.Select(c => c.CustomUserId).Distinct().ToList();
                // Distinct round numbers; each is looked up on its own, so only the set of values
                // matters.
                var rankList = roundRows.Select(c => c.Rank).Distinct().OrderByDescending(c => c).ToList();
                // Gets one entry per player and round, with Name as the player and Value as the
                // opponent; it is read only after every point total is known.
                var opponentPairs = new List<SelectDropDown>();
                foreach (var customUserId in duelistIdList)
                {
                    var row = new DuelistDataGrid();
                    var duelistTeam = roundDuelists.Where(c => c.CustomUserId == customUserId).ToList();
                    // Prefers a round duelist for name and deck, falling back to the registration
                    // row for a player with no rounds yet.
                    var duelist = roundDuelists.Find(c => c.CustomUserId == customUserId) ?? registeredDuelists.Find(c => c.CustomUserId == customUserId);
                    if (duelist != null)
                    {
                        if (duelist.CustomUser != null)
                        {
                            row.CustomUserName = duelist.CustomUser.ShowName;
                            row.CustomUserId = duelist.CustomUser.Id;
                        }
                        row.DeckId = duelist.DeckId;
                    }
                    // A round row counts as a loss only when none of its free-win, win or tie
                    // flags is set.
                    row.FreeMatch = roundRows.Count(c => duelistTeam.Exists(d => d.CompetitorId == c.Id) && c.IsFreeWin);
                    row.WinMatch = roundRows.Count(c => duelistTeam.Exists(d => d.CompetitorId == c.Id) && c.IsWin);
                    row.TieMatch = roundRows.Count(c => duelistTeam.Exists(d => d.CompetitorId == c.Id) && c.IsTie);
                    row.LostMatch = roundRows.Count(c => duelistTeam.Exists(d => d.CompetitorId == c.Id) && !c.IsWin && !c.IsTie && !c.IsFreeWin);
                    // Adds each round row's NumberOfWinMatch to the free and won rounds, giving
                    // the first tiebreaker.
                    row.TotalWinMatch = row.FreeMatch + row.WinMatch + duelistTeam.Sum(c => c.NumberOfWinMatch);
                    // Win 4, tie 2, free win 3, loss 0; e.g. 2 wins, 1 tie and 1 free win give 8 +
                    // 2 + 3 = 13.
                    row.Point = row.WinMatch * 4 + row.TieMatch * 2 + row.FreeMatch * 3;
                    row.Buchholz = 0;
                    foreach (var rank in rankList)
                    {
                        // Within one round, rows sorted by SortOrder pair as neighbours: indexes 0
                        // and 1, 2 and 3, and so on.
                        var teamByRank = Competitors.Where(c => c.Rank == rank).OrderBy(c => c.SortOrder).ToList();
                        var self = teamByRank.Find(c => duelistTeam.Exists(d => d.CompetitorId == c.Id));
                        if (self != null)
                        {
                            var selfIndex = teamByRank.IndexOf(self);
                            var enemyIndex = 0;
                            // An even index faces the next row and an odd index the previous one;
                            // with five rows, index 4 points to 5, past the end, so that player
                            // gets no opponent that round.
                            if (selfIndex % 2 == 0)
                            {
                                enemyIndex = selfIndex + 1;
                            }
                            else
                            {
                                enemyIndex = selfIndex - 1;
                            }
                            if (enemyIndex < 0)
                            {
                                enemyIndex = 0;
                            }
                            if (enemyIndex < teamByRank.Count)
                            {
                                var enemy = teamByRank[enemyIndex];
                                // The opponent's user id is looked up in the full Duelists list,
                                // not only the round duelists.
                                var enemyId = Duelists.Find(c => c.CompetitorId == enemy.Id).CustomUserId;
                                var selectItem = new SelectDropDown();
                                selectItem.Value = enemyId;
                                selectItem.Name = customUserId;
                                opponentPairs.Add(selectItem);
                            }

                        }
                    }
                    standings.Add(row);
                }

                // Drops rows whose duelist had no CustomUser, since their CustomUserId stays null,
                // keeps one row per user and sorts by points then total wins.
                standings = standings.Where(c => !string.IsNullOrEmpty(c.CustomUserId)).DistinctBy(c => c.CustomUserId).OrderByDescending(c => c.Point).ThenByDescending(c => c.TotalWinMatch).ToList();
                foreach (var item in standings)
                {
                    var enemyIdList = opponentPairs.Where(c => c.Name == item.CustomUserId).Select(c => c.Value).ToList();
                    // Sums the points of each distinct opponent still in the standings; meeting
                    // one opponent twice counts its points once, e.g. opponents with 8 and 4
                    // points give 12.
                    item.Buchholz = standings.Where(c => enemyIdList.Exists(d => d == c.CustomUserId)).Select(c => c.Point).Sum();
                }
                // Final order is points, then total wins, then Buchholz, all descending.
                standings = standings.OrderByDescending(c => c.Point).ThenByDescending(c => c.TotalWinMatch).ThenByDescending(c => c.Buchholz).ToList();
                var nextRank = 1;
                var previousPoint = 0;
                if (standings.Count > 0)
                {
                    previousPoint = standings.FirstOrDefault().Point;
                }
                foreach (var item in standings)
                {
                    // Ranks run 1, 2, 3 with no shared places for ties; PointDifferent is the gap
                    // to the row above, so points 12, 8, 8 give 0, 4, 0.
                    item.Rank = nextRank;
                    item.PointDifferent = previousPoint - item.Point;
                    nextRank++;
                    previousPoint = item.Point;

                }

            }
            catch (Exception)
            {
                throw;
            }
            return standings;
        }
    }
}
