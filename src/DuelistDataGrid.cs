/*
 * Flat row of tournament standings for a grid: rank, player, deck, Buchholz, match counts by
 * result, point difference and points. It holds values only and computes none of them.
 */
namespace ZALVOTRO.Shared
{
    public class DuelistDataGrid
    {
        public int Rank { get; set; }
        public string CustomUserName { get; set; }
        public string CustomUserId { get; set; }
        public int DeckId { get; set; }
        public int Buchholz { get; set; }
        public int WinMatch { get; set; }
        public int LostMatch { get; set; }
        public int TieMatch { get; set; }
        public int FreeMatch { get; set; }
        public int TotalWinMatch { get; set; }
        public int PointDifferent { get; set; }
        public int Point { get; set; }
    }
}
