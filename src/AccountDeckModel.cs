/*
 * Groups a deck list together with a full card list in one object.
 */
using System.Collections.Generic;

namespace ZALVOTRO.Shared
{
    public class AccountDeckModel
    {
        public List<Deck> DeckList { get; set; }
        public List<Card> AllCard { get; set; }
    }
}
