/*
 * Guide topic with Vietnamese and English name and description, an image, paid, public and
 * attached flags, timestamps, a slug and a view count, tied to a deck archetype, a gameplay type
 * and an optional owner, and holding its guides and guide cards.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace ZALVOTRO.Shared
{
    public class GuideTopic
    {
        public int Id { get; set; }
        [Required]
        public string Name { get; set; }
        /// <summary>
        /// Only the English fields get custom JSON keys, "a" and "b"; every other property keeps
        /// its own name in JSON.
        /// </summary>
        [JsonPropertyName("a")]
        public string NameEnglish { get; set; }
        [Required]
        public string Description { get; set; }
        [JsonPropertyName("b")]
        public string DescriptionEnglish { get; set; }
        public string Image { get; set; }
        public bool IsPaid { get; set; }
        /// <summary>
        /// Image bytes and type are NotMapped and travel only with an upload; the Image string is
        /// what gets stored.
        /// </summary>
        [NotMapped]
        public byte[] ImageData { get; set; }
        [NotMapped]
        public string ContentType { get; set; }
        public DateTime Created { get; set; }
        public DateTime Updated { get; set; }
        public string Slug { get; set; }
        /// <summary>
        /// Both foreign keys use Range from 1, so the default 0 fails validation with a "please
        /// select" message.
        /// </summary>
        [Required]
        [Range(1, 999999999, ErrorMessage = "Please select Deck Archetype")]
        public int DeckArchetypeId { get; set; }
        public virtual DeckArchetype DeckArchetype { get; set; }
        [Required]
        [Range(1, 999999999, ErrorMessage = "Please select Gameplay Type")]
        public int GamePlayTypeId { get; set; }
        public virtual GameplayType GameplayType { get; set; }
        public bool IsAttached { get; set; }
        public bool IsPublic { get; set; }
        public long ViewCount { get; set; }
        /// <summary>
        /// CustomUserId is nullable, so a topic may exist without an owning user.
        /// </summary>
        public string? CustomUserId { get; set; }
        public virtual CustomUser? CustomUser { get; set; }
        public virtual ICollection<Guide> Guide { get; set; } = new HashSet<Guide>();
        public virtual ICollection<GuideCard> GuideCard { get; set; } = new HashSet<GuideCard>();
    }
}
