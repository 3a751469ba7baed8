/*
 * Name with a text value and its decimal reading.
 */
namespace ZALVOTRO.Shared
{
    public class PriceAndSetModel
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public decimal ValueDecimal
        {
            get
            {
                // Null or empty reads as zero; other text goes to decimal.Parse under the current
                // culture and throws on non-numeric input such as "abc".
                if (string.IsNullOrEmpty(Value)) { return decimal.Zero; }
                return decimal.Parse(Value);
            }
        }
    }
}
