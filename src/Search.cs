/*
 * Single required search text.
 */
using System.ComponentModel.DataAnnotations;

namespace ZALVOTRO.Shared
{
    public class Search
    {
        [Required]
        public string SearchString { get; set; }
    }
}
