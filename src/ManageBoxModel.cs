/*
 * Pairs a box with its card list for editing.
 */
namespace ZALVOTRO.Shared
{
    public class ManageBoxModel
    {
        public Box Box { get; set; }
        public List<Card> CardList { get; set; }
    }
}
