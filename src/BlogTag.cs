/*
 * Models a blog tag with a required name and the posts linked to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ZALVOTRO.Shared
{
    public class BlogTag
    {
        public int Id { get; set; }

        /// <summary>
        /// Display sets the label used for Name in forms and validation messages.
        /// </summary>
        [Display(Name = "Tag Name")]
        [Required]
        public string Name { get; set; }
        public virtual ICollection<BlogPost> PostPost { get; set; } = new HashSet<BlogPost>();
    }
}
