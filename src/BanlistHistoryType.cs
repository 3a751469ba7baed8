/*
 * Defines the five ban list status strings and image URLs for four of them. It exposes both as
 * lists built in the same order, so an index in one lines up with the other.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZALVOTRO.Shared
{
    public static class BanlistHistoryType
    {
        public static readonly string Unlimited = "Unlimited";
        public static readonly string Limited3 = "Limited-3";
        public static readonly string Semilimited = "Semi-limited";
        public static readonly string Limited1 = "Limited-1";
        public static readonly string Banned = "Banned";


        public static readonly string Limited3Image = "https://cdn.example/storage/Limit/limited-3.svg";
        public static readonly string SemilimitedImage = "https://cdn.example/storage/Limit/limited-2.svg";
        public static readonly string Limited1Image = "https://cdn.example/storage/Limit/limited-1.svg";
        public static readonly string BannedImage = "https://cdn.example/storage/Limit/limited-0.svg";

        public static readonly string BanlistMenu = "https://cdn.example/storage/Cdn/Ban-List.webp";


        /// <summary>
        /// Returns a new list on each call, ordered from Unlimited to Banned, so callers may change
        /// it without touching the fields.
        /// </summary>
        public static List<string> GetBanlistHistoryType()
        {
            return new List<string>
            {
                Unlimited,
                Limited3,
                Semilimited,
                Limited1,
                Banned,
            };
        }

        /// <summary>
        /// Index 0 pairs with Unlimited and holds an empty string, since that status has no image
        /// URL here. Each call returns a fresh list.
        /// </summary>
        public static List<string> GetBanlistHistoryTypeImage()
        {
            return new List<string>
            {
                string.Empty,
                Limited3Image,
                SemilimitedImage,
                Limited1Image,
                BannedImage,
            };
        }
    }
}
