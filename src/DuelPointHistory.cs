/*
 * Records one change of duel points: when it happened, the amount, and optionally which user made
 * it.
 */
namespace ZALVOTRO.Shared
{
    public class DuelPointHistory
    {
        public int Id { get; set; }
        public DateTime Created { get; set; }
        public int Amount { get; set; }
        public string? ModifiedById { get; set; }
        public virtual CustomUser? ModifiedBy { get; set; }
    }
}
