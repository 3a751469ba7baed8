/*
 * Guide entry under a guide topic, with text, an image, a sort order and its guide cards.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZALVOTRO.Shared
{
    public class Guide
    {
        public int Id { get; set; }
        [Required]
        public string Name { get; set; }
        [Required]
        public string Description { get; set; }
        public string Image { get; set; }
        /// <summary>
        /// Image bytes and type are NotMapped; only the Image string is persisted.
        /// </summary>
        [NotMapped]
        public byte[] ImageData { get; set; }
        [NotMapped]
        public string ContentType { get; set; }
        public int SortOrder { get; set; }
        /// <summary>
        /// Range starting at 1 makes the default 0 fail with "Please select Guide Topic", so a
        /// topic must be chosen.
        /// </summary>
        [Required]
        [Range(1, 999999999, ErrorMessage = "Please select Guide Topic")]
        public int GuideTopicId { get; set; }
        public virtual GuideTopic GuideTopic { get; set; }
        public virtual ICollection<GuideCard> GuideCard { get; set; } = new HashSet<GuideCard>();
    }
}
