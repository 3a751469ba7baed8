/*
 * Describes one ban list change entry for a gameplay: when it was recorded and applied, its type
 * string, affected card ids, messages, a visibility flag and an optional list of full cards. Every
 * member is serialized under a short JSON key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZALVOTRO.Shared
{
    public class BanlistHistory
    {
        [JsonPropertyName("i")]
        public int Id { get; set; }

        [JsonPropertyName("d")]
        public DateTime Date { get; set; }

        [JsonPropertyName("ad")]
        public DateTime ApplyDate { get; set; }


        [JsonPropertyName("h")]
        public string BanlistHistoryType { get; set; }

        [JsonPropertyName("ci")]
        public List<int> CardId { get; set; }

        [JsonPropertyName("m")]
        public List<string> Message { get; set; }



        /// <summary>
        /// Ignored by the Entity Framework mapping, so it is not stored, yet it is still serialized
        /// under "c".
        /// </summary>
        [NotMapped]
        [JsonPropertyName("c")]
        public List<Card> Cards { get; set; }

        [JsonPropertyName("s")]
        public string GameplaySlug { get; set; }

        [JsonPropertyName("is")]
        public bool IsShow { get; set; }
    }
}
