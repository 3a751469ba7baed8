/*
 * Card usage figures for a deck archetype, keyed by a long id; only CardId is stored, and the Card
 * object is NotMapped.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZALVOTRO.Shared
{
    public class StatisticsCard
    {
        [Key]
        public long Id { get; set; }
        public int CardId { get; set; }
        public double Percentage { get; set; }
        public int NumberOfCard { get; set; }
        [NotMapped]
        public Card Card { get; set; }
        public int DeckArchetypeId { get; set; }
        public virtual DeckArchetype DeckArchetype { get; set; }
    }
}
