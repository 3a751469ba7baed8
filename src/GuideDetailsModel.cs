/*
 * Bundles guides, their card blocks and the cards they reference for one view.
 */
namespace ZALVOTRO.Shared
{
    public class GuideDetailsModel
    {
        public List<Guide> GuideList { get; set; }
        public List<GuideCard> GuideCardList { get; set; }
        public List<Card> CardList { get; set; }
    }
}
