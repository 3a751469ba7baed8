/*
 * Holds one printing of a card in a set, with the set name, code, rarity and price all kept as
 * strings, and links it to its card through CardId.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace ZALVOTRO.Shared
{
    public class CardSets
    {
        public int Id { get; set; }

        public int SetId { get; set; }

        public string Set_Name { get; set; }

        public string Set_Code { get; set; }

        public string Set_Rarity { get; set; }

        public string Set_Rarirt_Code { get; set; }

        public string Set_Price { get; set; }

        public int CardId { get; set; }
    }
}
