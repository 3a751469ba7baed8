/*
 * Pairs an example deck with a list of guide topics.
 */
using System.Collections.Generic;

namespace ZALVOTRO.Shared
{
    public class BreakDownPageModel
    {
        public Deck ExampleDeck { get; set; }
        public List<GuideTopic> GuideTopicList { get; set; }
    }
}
