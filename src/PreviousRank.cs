/*
 * Rank and points for a given year, sent under one-letter JSON keys.
 */
using System.Text.Json.Serialization;

namespace ZALVOTRO.Shared
{
    public class PreviousRank
    {
        [JsonPropertyName("h")]
        public int Rank { get; set; }
        [JsonPropertyName("w")]
        public long Point { get; set; }
        [JsonPropertyName("z")]
        public int Year { get; set; }
    }
}
