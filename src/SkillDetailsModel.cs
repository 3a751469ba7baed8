/*
 * Bundles a skill with its characters and decks for a details view.
 */
namespace ZALVOTRO.Shared
{
    public class SkillDetailsModel
    {
        public CharacterSkill Skill { get; set; }
        public List<Character> CharacterList { get; set; }
        public List<Deck> DeckList { get; set; }
    }
}
