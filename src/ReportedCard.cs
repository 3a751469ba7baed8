/*
 * Report of a card, with fixed and Rush Duel flags and its creation time.
 */
namespace ZALVOTRO.Shared
{
    public class ReportedCard
    {
        public int Id { get; set; }
        public int CardId { get; set; }
        public bool IsFixed { get; set; }
        public bool IsRushDuel { get; set; }
        public DateTime Created { get; set; }
    }
}
