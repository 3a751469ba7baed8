/*
 * Gameplay format with deck size settings, display order and visibility, plus navigations to the
 * worlds, characters, skills, boxes, decks, tiers and menu entries filed under it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZALVOTRO.Shared
{
    public class GameplayType
    {
        public int Id { get; set; }
        [Required]
        public string Name { get; set; }
        public string Description { get; set; }
        public string Slug { get; set; }
        /// <summary>
        /// ImageData and ContentType are NotMapped: they carry an uploaded image in transit, while
        /// only the Image string is stored.
        /// </summary>
        [NotMapped]
        public byte[] ImageData { get; set; }
        [NotMapped]
        public string ContentType { get; set; }
        public int MainDeck { get; set; }
        public int MinDeck { get; set; }
        public int ExtraDeck { get; set; }
        public int SideDeck { get; set; }
        public int SortOrder { get; set; }
        public bool IsShow { get; set; }
        public string Image { get; set; }
        /// <summary>
        /// Each collection starts as an empty HashSet, so a new instance can be added to or
        /// enumerated without a null check.
        /// </summary>
        public virtual ICollection<World> World { get; set; } = new HashSet<World>();
        public virtual ICollection<Character> Character { get; set; } = new HashSet<Character>();
        public virtual ICollection<CharacterSkill> CharacterSkill { get; set; } = new HashSet<CharacterSkill>();
        public virtual ICollection<Box> Box { get; set; } = new HashSet<Box>();
        public virtual ICollection<Shared.Deck> Deck { get; set; } = new HashSet<Shared.Deck>();
        public virtual ICollection<Tier> Tier { get; set; } = new HashSet<Tier>();
        public virtual ICollection<MenuSelection> MenuSelection { get; set; } = new HashSet<MenuSelection>();
    }
}
