/*
 * Pairs a gameplay string with a date, with no JSON name overrides.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZALVOTRO.Shared
{
    public class BanlistHistoryRequest
    {
        public string Gameplay { get; set; }

        public DateTime Date { get; set; }
    }
}
