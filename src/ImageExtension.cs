/*
 * Builds image URLs for card display. One method rewrites a stored media link to the CDN host. The
 * other two map a card attribute, or a spell or trap type text, to a fixed icon path on the CDN.
 * Each is a string extension that checks for null or empty first.
 */
using System.Web;

namespace ZALVOTRO.Shared
{
    public static class ImageExtension
    {
        public static string GetCDNLink(this string link)
        {
            // Null or empty yields string.Empty, so callers always get a non-null string back.
            if (string.IsNullOrEmpty(link)) return string.Empty;
            // Only the storage host prefix is swapped and the path is kept; a link with any other
            // host comes back unchanged.
            link = link.Replace("https://media-store.example", "https://media-cdn.example");
            return link;
        }
        public static string GetAttributeImage(this string attribute)
        {
            // Unlike GetCDNLink, null or empty input is returned as given, so null stays null.
            if (string.IsNullOrEmpty(attribute)) return attribute;
            // Spell and trap each share one icon; any other attribute is lowercased into the file
            // name, so "DARK" gives dark.webp.
            if (attribute.IsSpell())
            {
                return "https://media-cdn.example/storage/Assets/attribute/spell.webp";
            }
            else if (attribute.IsTrap())
            {
                return "https://media-cdn.example/storage/Assets/attribute/trap.webp";
            }
            else
            {
                return $"https://media-cdn.example/storage/Assets/attribute/{attribute.ToLower()}.webp";
            }
        }
        public static string GetTypeImage(this string race)
        {
            if (string.IsNullOrEmpty(race)) return race;
            // Checks run in this order and the first substring match wins; Contains is
            // case-sensitive, so "Quick-Play" gives quick.webp but an all-lowercase "quick-play"
            // falls through to the normal icon.
            if (race.Contains("Quick"))
            {
                return $"https://media-cdn.example/storage/Assets/type/quick.webp";
            }
            else if (race.Contains("Counter"))
            {
                return $"https://media-cdn.example/storage/Assets/type/counter.webp";
            }
            else if (race.Contains("Continuous"))
            {
                return $"https://media-cdn.example/storage/Assets/type/continous.webp";
            }
            else if (race.Contains("Equip"))
            {
                return $"https://media-cdn.example/storage/Assets/type/equip.webp";
            }
            else if (race.Contains("Field"))
            {
                return $"https://media-cdn.example/storage/Assets/type/field.webp";
            }
            else
            {
                // Text matching none of the keywords, such as "Normal" or "Ritual", gets the
                // normal icon.
                return $"https://media-cdn.example/storage/Assets/type/normal.webp";
            }
        }
    }
}
