/*
 * Skill usage figures for a deck archetype, together with the cards tied to the skill.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZALVOTRO.Shared
{
    public class StatisticsSkill
    {
        /// <summary>
        /// Cards is set to an empty list here, so it is never null on a new instance;
        /// CharacterSkill is NotMapped.
        /// </summary>
        public StatisticsSkill()
        {
            Cards = new List<Card>();
        }
        [Key]
        public long Id { get; set; }
        public string SkillName { get; set; }
        public double Percentage { get; set; }
        public int NumberOfSkill { get; set; }
        [NotMapped]
        public CharacterSkill CharacterSkill { get; set; }
        public List<Card> Cards { get; set; }
        public int DeckArchetypeId { get; set; }
        public virtual DeckArchetype DeckArchetype { get; set; }
    }
}
