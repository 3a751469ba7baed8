/*
 * Card block within a guide: card ids, a deck reference, count text and a description, tied to
 * both a guide and a guide topic.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZALVOTRO.Shared
{
    public class GuideCard
    {
        public int Id { get; set; }
        /// <summary>
        /// GuideId and GuideTopicId both use Range from 1, so an unset 0 fails validation.
        /// </summary>
        [Required]
        [Range(1, 999999999, ErrorMessage = "Please select Guide")]
        public int GuideId { get; set; }
        public virtual Guide Guide { get; set; }
        public List<int> CardIDList { get; set; }
        public bool IsDeckLast { get; set; }
        /// <summary>
        /// Deck and DeckCardList are NotMapped and not loaded with the row; only DeckId and
        /// CardIDList are stored.
        /// </summary>
        [NotMapped]
        public Deck Deck { get; set; }
        [NotMapped]
        public List<Card> DeckCardList { get; set; }
        public int DeckId { get; set; }
        [Required]
        [Range(1, 999999999, ErrorMessage = "Please select Guide Topic")]
        public int GuideTopicId { get; set; }
        public virtual GuideTopic GuideTopic { get; set; }
        /// <summary>
        /// NumberOfCard is a required string, not a number.
        /// </summary>
        [Required]
        public string NumberOfCard { get; set; }
        [Required]
        public string Description { get; set; }
    }
}
