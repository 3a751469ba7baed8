/*
 * Describes a character with a world and gameplay type, skills, decks and two card-id reward
 * lists. Each reward list is stored as comma-separated text and read back as integers through a
 * computed property.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ZALVOTRO.Shared
{
    public class Character
    {
        public int Id { get; set; }

        [Required]
        public string Name { get; set; }

        [Required]
        public string Description { get; set; }

        public string GeneralInformation { get; set; }

        public string Image { get; set; }

        public string CardListStringDropReward { get; set; }

        [NotMapped]
        public byte[] ImageData { get; set; }

        [NotMapped]
        public string ContentType { get; set; }


        [NotMapped]
        public List<int> CardListIntDropReward
        {
            get
            {
                var list = new List<int>();
                if (!string.IsNullOrEmpty(CardListStringDropReward))
                {
                    // Re-parses on every read. "12,34" gives [12, 34], while a trailing comma or a
                    // non-numeric piece makes int.Parse throw FormatException.
                    list = CardListStringDropReward.Split(",").Select(int.Parse).ToList();
                }

                return list;
            }
        }

        public List<int> CardListInt { get; set; }

        public string CardListStringLevelUpReward { get; set; }

        [NotMapped]
        public List<int> CardListIntLevelUpReward
        {
            get
            {
                var list = new List<int>();
                if (!string.IsNullOrEmpty(CardListStringLevelUpReward))
                {
                    // Parses the same way as the drop-reward list, so "7" gives [7] and an empty
                    // string gives an empty list.
                    list = CardListStringLevelUpReward.Split(",").Select(int.Parse).ToList();
                }

                return list;
            }
        }


        /// <summary>
        /// Required cannot fail on an int, so the Range check does the work. The default 0 is
        /// rejected with the select-world message.
        /// </summary>
        [Required]
        [Range(1, 999999999, ErrorMessage = "Please select World")]
        public int WorldId { get; set; }

        public virtual World World { get; set; }

        [Required]
        [Range(1, 999999999, ErrorMessage = "Please select Gameplay Type")]
        public int GamePlayTypeId { get; set; }

        public virtual GameplayType GameplayType { get; set; }

        public virtual ICollection<CharacterSkill> CharacterSkill { get; set; } = new HashSet<CharacterSkill>();

        public virtual ICollection<Deck> Deck { get; set; } = new HashSet<Deck>();
    }
}
