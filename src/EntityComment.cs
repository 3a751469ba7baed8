/*
 * Comment attached to an entity by id, serialized under one- or two-letter JSON keys that any
 * client must match.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace ZALVOTRO.Shared
{
    public class EntityComment
    {
        [JsonPropertyName("i")]
        public int Id { get; set; }
        /// <summary>
        /// Content must be 2 to 200 characters; the Vietnamese messages say content is required and
        /// give the bounds, with {2} as the minimum and {1} as the maximum.
        /// </summary>
        [JsonPropertyName("c")]
        [Required(ErrorMessage = "Bạn phải nhập nội dung")]
        [StringLength(200, ErrorMessage = "Bình luận phải ít nhất {2} và nhiều nhất {1} kí tự.", MinimumLength = 2)]
        public string Content { get; set; }
        [JsonPropertyName("d")]
        public DateTime Created { get; set; }
        /// <summary>
        /// Entity is left out of JSON, so clients see EntityId but not which kind of entity it
        /// refers to.
        /// </summary>
        [JsonIgnore]
        public string Entity { get; set; }
        [JsonPropertyName("e")]
        public int EntityId { get; set; }
        [JsonPropertyName("u")]
        public string CustomUserName { get; set; }
        [JsonPropertyName("m")]
        public string CustomUserImage { get; set; }
        [JsonPropertyName("ui")]
        public string CustomUserId { get; set; }
    }
}
