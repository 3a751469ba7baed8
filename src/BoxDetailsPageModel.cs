/*
 * Pairs one box with a list of full card objects.
 */
using System.Collections.Generic;

namespace ZALVOTRO.Shared
{
    public class BoxDetailsPageModel
    {
        public Box Box { get; set; }
        public List<Card> CardList { get; set; }
    }
}
