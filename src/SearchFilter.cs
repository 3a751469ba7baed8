/*
 * Name and value pair for a search filter.
 */
namespace ZALVOTRO.Shared
{
    public class SearchFilter
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
