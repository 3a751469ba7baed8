/*
 * Describes one chapter of a Comic with a sort order, an image, created and updated times, and its
 * pages. ImageData and ContentType are excluded from database mapping, and ComicPages starts as an
 * empty set so it is never null on a new chapter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ZALVOTRO.Shared
{
    public class Chapter
    {
        public int Id { get; set; }

        public string Name { get; set; }
        public int SortOrder { get; set; }

        public string Image { get; set; }

        public DateTime Created { get; set; }

        public DateTime Updated { get; set; }

        [NotMapped]
        public byte[] ImageData { get; set; }

        [NotMapped]
        public string ContentType { get; set; }

        public int ComicId { get; set; }
        public Comic Comic { get; set; }

        public virtual ICollection<ComicPage> ComicPages { get; set; } = new HashSet<ComicPage>();
    }
}
