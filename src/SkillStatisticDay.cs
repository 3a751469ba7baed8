/*
 * Skill usage figures for a deck archetype, with a creation time and a unique key; the
 * CharacterSkill object is NotMapped and is not loaded with the row.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace ZALVOTRO.Shared
{
    public class SkillStatisticDay
    {
        public int Id { get; set; }
        public string UniqueKey { get; set; }
        public string SkillName { get; set; }
        public DateTime Created { get; set; }
        public double Percentage { get; set; }
        public int NumberOfSkill { get; set; }
        [NotMapped]
        public CharacterSkill CharacterSkill { get; set; }
        public int DeckArchetypeId { get; set; }
        public virtual DeckArchetype DeckArchetype { get; set; }
    }
}
