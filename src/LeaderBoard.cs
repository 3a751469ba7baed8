/*
 * Leaderboard row with rank, points, win, lose and tie counts, matches, player and archetype
 * logos, sent under one-letter JSON keys that clients must match.
 */
using System.Text.Json.Serialization;

namespace ZALVOTRO.Shared
{
    public class LeaderBoard
    {
        [JsonPropertyName("o")]
        public int Id { get; set; }
        [JsonPropertyName("s")]
        public string? UserId { get; set; }
        [JsonPropertyName("d")]
        public int Rank { get; set; }
        [JsonPropertyName("e")]
        public long Point { get; set; }
        [JsonPropertyName("v")]
        public int Win { get; set; }
        [JsonPropertyName("a")]
        public int Lose { get; set; }
        [JsonPropertyName("i")]
        public int Tied { get; set; }
        [JsonPropertyName("k")]
        public int Matches { get; set; }
        [JsonPropertyName("z")]
        public string? Name { get; set; }
        /// <summary>
        /// ArchetypeIds is excluded from JSON; only the Archetypes list is sent.
        /// </summary>
        [JsonIgnore]
        public List<int> ArchetypeIds { get; set; }
        [JsonPropertyName("f")]
        public List<ArchetypeLogo> Archetypes { get; set; }
    }
}
