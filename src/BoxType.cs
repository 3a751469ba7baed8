/*
 * Models a box category with a required name, optional description and its boxes, starting as an
 * empty set.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ZALVOTRO.Shared
{
    public class BoxType
    {
        public int Id { get; set; }
        [Required]
        public string Name { get; set; }
        public string? Description { get; set; }
        public virtual ICollection<Box> Box { get; set; } = new HashSet<Box>();
    }
}
