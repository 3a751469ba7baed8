/*
 * Describes a cart line with a price string, a quantity, print options and an owning CustomUser.
 * The two computed price properties are excluded from database mapping.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ZALVOTRO.Shared
{
    public class Cart
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Price { get; set; }

        [NotMapped]
        public double PriceDouble
        {
            get
            {
                if (string.IsNullOrEmpty(Price))
                {
                    return 0;
                }

                // Parses Price with the current culture's number format, so a non-numeric Price
                // throws FormatException. A null or empty Price gives 0.
                return Convert.ToDouble(Price);
            }
        }

        [NotMapped]
        public double SubTotal
        {
            get
            {
                // Recomputed on every read. For example, Price "2.5" with Quantity 4 gives 10.
                return PriceDouble * Quantity;
            }
        }

        public bool IsSold { get; set; }

        public int ItemId { get; set; }

        public bool IsPrinting { get; set; }

        public int CartTypeId { get; set; }

        public int Quantity { get; set; }

        public int PrintSetting { get; set; }

        public string PrintSettingName { get; set; }

        public string Category { get; set; }

        public string Archetype { get; set; }

        public string Image { get; set; }

        public string Notes { get; set; }

        public string CustomUserId { get; set; }

        public CustomUser CustomUser { get; set; }
    }
}
