using System;
using System.Collections.Generic;
using System.Linq;

namespace ZALVOTRO.Shared
{
    /// <summary>
    /// Builds Swiss standings from competitor rows and their linked duelists: per player counts,
    /// points, Buchholz tie-break and rank.
    /// </summary>
    public static class CalculateSwissTournamentPoint
    {
        public static List<DuelistDataGrid> GetDuelistDataGrids(List<Duelist> Duelists, List<Competitor> Competitors)
        {
            var _returnValue = new List<DuelistDataGrid>();
            try
            {
                // Rank 0 rows decide who appears in the standings. Rows with a nonzero Rank supply
                // the match results.
                var team = Competitors.Where(c => c.Rank != 0).ToList();
                var rank0 = Competitors.Where(c => c.Rank == 0).ToList();
                var team2 = Duelists.Where(c => rank0.Exists(d => d.Id == c.CompetitorId)).ToList();
                var team3 = Duelists.Where(c => team.Exists(d => d.Id == c.CompetitorId)).ToList();
                var DuelistIdList = team2.Select(c => c.CustomUserId).Distinct().ToList();
                // Distinct round ranks, highest first; this order does not change any total.
                var RankList = team.Select(c => c.Rank).Distinct().OrderByDescending(c => c).ToList();
                _returnValue = new List<DuelistDataGrid>();
                var selectDropDown = new List<SelectDropDown>();
                foreach (var item in DuelistIdList)
                {
                    var returnValue = new DuelistDataGrid();
                    var duelistTeam = team3.Where(c => c.CustomUserId == item).ToList();
                    var duelist = team3.Find(c => c.CustomUserId == item) ?? team2.Find(c => c.CustomUserId == item);
                    if (duelist != null)
                    {
                        if (duelist.CustomUser != null)
                        {
                            returnValue.CustomUserName = duelist.CustomUser.ShowName;
                            returnValue.CustomUserId = duelist.CustomUser.Id;
                        }
                        returnValue.DeckId = duelist.DeckId;
                    }
                    returnValue.FreeMatch = team.Count(c => duelistTeam.Exists(d => d.CompetitorId == c.Id) && c.IsFreeWin);
                    returnValue.WinMatch = team.Count(c => duelistTeam.Exists(d => d.CompetitorId == c.Id) && c.IsWin);
                    returnValue.TieMatch = team.Count(c => duelistTeam.Exists(d => d.CompetitorId == c.Id) && c.IsTie);
                    // A row counts as lost only when it is none of free win, win or tie.
                    returnValue.LostMatch = team.Count(c => duelistTeam.Exists(d => d.CompetitorId == c.Id) && !c.IsWin && !c.IsTie && !c.IsFreeWin);
                    // Free wins and each row's NumberOfWinMatch add to TotalWinMatch, the second
                    // sort key after points.
                    returnValue.TotalWinMatch = returnValue.FreeMatch + returnValue.WinMatch + duelistTeam.Sum(c => c.NumberOfWinMatch);
                    // Win 4, tie 2, free win 3, loss 0. Example: 2 wins, 1 tie and 1 free win give
                    // 8 + 2 + 3 = 13.
                    returnValue.Point = returnValue.WinMatch * 4 + returnValue.TieMatch * 2 + returnValue.FreeMatch * 3;
                    returnValue.Buchholz = 0;
                    foreach (var rank in RankList)
                    {
                        // Within a round, rows sorted by SortOrder pair off 0 with 1 and 2 with 3.
                        // A last unpaired row gets no opponent.
                        var teamByRank = Competitors.Where(c => c.Rank == rank).OrderBy(c => c.SortOrder).ToList();
                        var self = teamByRank.Find(c => duelistTeam.Exists(d => d.CompetitorId == c.Id));
                        if (self != null)
                        {
                            var indexIfLoseRound = teamByRank.IndexOf(self);
                            var enemyIndex = 0;
                            if (indexIfLoseRound % 2 == 0)
                            {
                                enemyIndex = indexIfLoseRound + 1;
                            }
                            else
                            {
                                enemyIndex = indexIfLoseRound - 1;
                            }
                            if (enemyIndex < 0)
                            {
                                enemyIndex = 0;
                            }
                            if (enemyIndex < (teamByRank.Count))
                            {
                                var enemy = teamByRank[enemyIndex];
                                var enemyId = Duelists.Find(c => c.CompetitorId == enemy.Id).CustomUserId;
                                var selectItem = new SelectDropDown();
                                selectItem.Value = enemyId;
                                // Stores the player id in Name and the opponent id in Value for
                                // the Buchholz pass below.
                                selectItem.Name = item;
                                selectDropDown.Add(selectItem);
                            }

                        }
                    }
                    _returnValue.Add(returnValue);
                }

                // Drops players without an id and keeps the first row per id. Buchholz reads these
                // final points, so it must run after this step.
                _returnValue = _returnValue.Where(c => !string.IsNullOrEmpty(c.CustomUserId)).DistinctBy(c => c.CustomUserId).OrderByDescending(c => c.Point).ThenByDescending(c => c.TotalWinMatch).ToList();
                foreach (var item in _returnValue)
                {
                    var enemyIdList = selectDropDown.Where(c => c.Name == item.CustomUserId).Select(c => c.Value).ToList();
                    // Sums the points of opponents still in the standings. An opponent met in
                    // several rounds counts once.
                    var Buchholz = _returnValue.Where(c => enemyIdList.Exists(d => d == c.CustomUserId)).Select(c => c.Point).Sum();
                    item.Buchholz = Buchholz;
                }
                // Tie order: points, then total wins, then Buchholz.
                _returnValue = _returnValue.OrderByDescending(c => c.Point).ThenByDescending(c => c.TotalWinMatch).ThenByDescending(c => c.Buchholz).ToList();
                var rank1 = 1;
                var Sub = 0;
                var previousPoint = 0;
                if (_returnValue.Count > 0)
                {
                    previousPoint = _returnValue.FirstOrDefault().Point;
                }
                // Ranks run 1, 2, 3 even on equal points. PointDifferent is the gap to the row
                // above: points 13, 10, 10 give 0, 3, 0.
                foreach (var item in _returnValue)
                {
                    Sub = previousPoint - item.Point;
                    item.Rank = rank1;
                    item.PointDifferent = Sub;
                    rank1++;
                    previousPoint = item.Point;

                }

            }
            catch (Exception)
            {
                throw;
            }
            return _returnValue;
        }
    }
}
