/*
 * Models a blog category with validated name and description lengths, create and update dates, a
 * slug, a post count and its linked posts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ZALVOTRO.Shared
{
    public class BlogCategory
    {
        public int Id { get; set; }

        /// <summary>
        /// Name is required and must be 2 to 35 characters; the message fills {0} with the member
        /// name, {1} with 35 and {2} with 2.
        /// </summary>
        [Required]
        [StringLength(35, ErrorMessage = "The {0} must be at least {2} and at max {1} character long.", MinimumLength = 2)]
        public string Name { get; set; }

        [StringLength(100, ErrorMessage = "The {0} must be at least {2} and at max {1} character long.", MinimumLength = 2)]
        public string Description { get; set; }
        
        [DataType(DataType.Date)]
        public DateTime CreateDate { get; set; }
        public string Slug { get; set; }
        public DateTime UpdateDate { get; set; }

        public int NumberOfPosts { get; set; }
        /// <summary>
        /// Starts as an empty set rather than null, and NumberOfPosts is set separately rather than
        /// derived from it.
        /// </summary>
        public virtual ICollection<BlogPost> PostCategories { get; set; } = new HashSet<BlogPost>();
    }
}
