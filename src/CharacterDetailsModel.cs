/*
 * Bundles a character with its skills, cards and guide topics so they travel together as one
 * model.
 */
namespace ZALVOTRO.Shared
{
    public class CharacterDetailsModel
    {
        public Character Character { get; set; }

        public List<CharacterSkill> CharacterSkillList { get; set; }

        public List<Card> CardList { get; set; }

        public List<GuideTopic> GuideList { get; set; }
    }
}
