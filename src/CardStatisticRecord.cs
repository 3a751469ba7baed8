/*
 * Groups a card's per-day statistics with a trend chart, a total and an average. The constructor
 * sets Card and Records to empty instances so callers can use them at once, while TrendChart
 * starts null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZALVOTRO.Shared
{
    public class CardStatisticRecord
    {
        public CardStatisticRecord()
        {
            Card = new Card();
            Records = new List<CardStatisticDay>();
        }

        public int SortOrder { get; set; }

        public int CardId { get; set; }

        public Card Card { get; set; }

        public int TotalCount { get; set; }

        public double AveragePersentage { get; set; }

        public List<ChartModel> TrendChart { get; set; }

        public List<CardStatisticDay> Records { get; set; }
    }
}
