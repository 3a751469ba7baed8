/*
 * Menu entry for a gameplay type, with name, Vietnamese label, URL, image, order, visibility and
 * update time.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZALVOTRO.Shared
{
    public class MenuSelection
    {
        public int Id { get; set; }
        [Required]
        public string Name { get; set; }
        [Required]
        public string VietSub { get; set; }
        [Required]
        public string URL { get; set; }
        public string Image { get; set; }
        [NotMapped]
        public byte[] ImageData { get; set; }
        /// <summary>
        /// ContentType is not stored but is required at 2 to 50 characters, so the form fails with
        /// "Images is missing" until an uploaded image sets it.
        /// </summary>
        [NotMapped]
        [Required]
        [StringLength(50, ErrorMessage = "Images is missing, you need to upload image ", MinimumLength = 2)]
        public string ContentType { get; set; }
        public int SortOrder { get; set; }
        public bool IsShow { get; set; }
        public DateTime Updated { get; set; }
        /// <summary>
        /// Range from 1 rejects the default 0 with "Please select Gameplay Type".
        /// </summary>
        [Required]
        [Range(1, 999999999, ErrorMessage = "Please select Gameplay Type")]
        public int GameplayTypeId { get; set; }
        public virtual GameplayType GameplayType { get; set; }
    }
}
