/*
 * Banlist change for one card, with its name and optional status before and after, under
 * one-letter JSON keys.
 */
using System.Text.Json.Serialization;

namespace ZALVOTRO.Shared
{
    public class ShortBanlist
    {
        [JsonPropertyName("n")]
        public string CardName { get; set; }
        [JsonPropertyName("b")]
        public string? Before { get; set; }
        [JsonPropertyName("l")]
        public string? Later { get; set; }
    }
}
