/*
 * Links a user, a deck, a competitor and a tournament into one entry, with win and lose counts and
 * a sort position.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace ZALVOTRO.Shared
{
    public class Duelist
    {
        public int Id { get; set; }
        public int SortOrder { get; set; }
        public int NumberOfWinMatch { get; set; }
        public int NumberOfLoseMatch { get; set; }
        public string CustomUserId { get; set; }
        public virtual CustomUser CustomUser { get; set; }
        public int DeckId { get; set; }
        /// <summary>
        /// Deck is NotMapped, so only DeckId is stored and the Deck object is not loaded with the
        /// row.
        /// </summary>
        [NotMapped] public virtual Deck Deck { get; set; }
        public int CompetitorId { get; set; }
        public virtual Competitor Competitor { get; set; }
        public int TournamentsId { get; set; }
        public virtual Tournaments Tournaments { get; set; }
    }
}
