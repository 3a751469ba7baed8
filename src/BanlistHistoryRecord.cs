/*
 * Stores one ban list snapshot as four card id lists, Banned, Limit3, Limit2 and Limit1, each with
 * a single-letter JSON key. The date and gameplay slug stay out of JSON, and CardIdList flattens
 * the four lists into one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZALVOTRO.Shared
{
    public class BanlistHistoryRecord
    {
        [JsonPropertyName("i")]
        public int Id { get; set; }

        [JsonIgnore]
        public DateTime Date { get; set; }

        [JsonIgnore]
        public string GameplaySlug { get; set; }

        [JsonPropertyName("d")]
        public List<int> Banned { get; set; }

        [JsonPropertyName("a")]
        public List<int> Limit3 { get; set; }

        [JsonPropertyName("b")]
        public List<int> Limit2 { get; set; }

        [JsonPropertyName("c")]
        public List<int> Limit1 { get; set; }

        /// <summary>
        /// Builds a new list on every read in the order Banned, Limit3, Limit2, Limit1, skipping
        /// null or empty lists; duplicates are kept, e.g. Banned [5] and Limit1 [5, 7] give [5, 5,
        /// 7]. It is neither stored nor serialized.
        /// </summary>
        [NotMapped]
        [JsonIgnore]
        public List<int> CardIdList
        {
            get
            {
                var cardIdList = new List<int>();

                if (Banned != null && Banned.Any())
                {
                    cardIdList = cardIdList.Concat(Banned).ToList();
                }

                if (Limit3 != null && Limit3.Any())
                {
                    cardIdList = cardIdList.Concat(Limit3).ToList();
                }

                if (Limit2 != null && Limit2.Any())
                {
                    cardIdList = cardIdList.Concat(Limit2).ToList();
                }

                if (Limit1 != null && Limit1.Any())
                {
                    cardIdList = cardIdList.Concat(Limit1).ToList();
                }
                return cardIdList;
            }
        }
    }
}
