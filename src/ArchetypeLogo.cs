/*
 * Holds an archetype's id, name, image and gameplay value, serialized by System.Text.Json under
 * one-letter keys.
 */
using System.ComponentModel.DataAnnotations;
using System.Net.Sockets;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZALVOTRO.Shared
{
    public class ArchetypeLogo
    {

        [JsonPropertyName("b")]
        public int Id { get; set; }

        [JsonPropertyName("l")]
        public string Name { get; set; }

        [JsonPropertyName("p")]
        public string Image { get; set; }

        [JsonPropertyName("q")]
        public string Gameplay { get; set; }

        /// <summary>
        /// Never written to or read from JSON, so it only holds a value set in code.
        /// </summary>
        [JsonIgnore]
        public int GameplayId { get; set; }
    }
}
