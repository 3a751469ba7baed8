/*
 * Pairs a list of characters with the list of worlds.
 */
namespace ZALVOTRO.Shared
{
    public class CharacterPageModel
    {
        public List<Character> CharacterList { get; set; }

        public List<World> WorldList { get; set; }
    }
}
