/*
 * Describes one blob by its name, with an optional URL, creation time, raw image bytes and content
 * type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Net.Sockets;
using System.Text.Json;

namespace ZALVOTRO.Shared
{
    public class AzureBlob
    {
        /// <summary>
        /// Name is the only member marked as required for validation.
        /// </summary>
        [Required]
        public string Name { get; set; }
        public string? Url { get; set; }
        public DateTimeOffset? Created { get; set; }
        public byte[]? ImageData { get; set; }
        public string? ContentType { get; set; }
    }
}
