/*
 * Holds one ordered content block of a blog post, with text in two fields, an optional image and
 * the owning post's id.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Net.Sockets;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZALVOTRO.Shared
{
    public class BlogPostDetails
    {
        public int Id { get; set; }
        public string? Description { get; set; }

        /// <summary>
        /// Only the English description has a JSON name override, "a"; the other members serialize
        /// under their own names.
        /// </summary>
        [JsonPropertyName("a")]
        public string? DescriptionEnglish { get; set; }

        public int SortOrder { get; set; }
        /// <summary>
        /// ImageData and ContentType are not mapped for storage; only the Image string is.
        /// </summary>
        [NotMapped]
        public byte[]? ImageData { get; set; }
        [NotMapped]
        public string? ContentType { get; set; }

        public string? Image { get; set; }
        public int BlogPostId { get; set; }
        public virtual BlogPost BlogPost { get; set; }


    }
}
