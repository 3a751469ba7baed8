/*
 * Records one card's usage in a deck archetype at a point in time, as a percentage and a card
 * count under UniqueKey. The Card property is excluded from database mapping, so it must be filled
 * in by code.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZALVOTRO.Shared
{
    public class CardStatisticDay
    {
        public int Id { get; set; }

        public string UniqueKey { get; set; }

        public int CardId { get; set; }

        public DateTime Created { get; set; }

        public double Percentage { get; set; }

        public int NumberOfCard { get; set; }

        [NotMapped]
        public Card Card { get; set; }

        public int DeckArchetypeId { get; set; }

        public virtual DeckArchetype DeckArchetype { get; set; }
    }
}
