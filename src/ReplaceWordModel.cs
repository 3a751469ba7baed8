/*
 * Find-and-replace pair in which both words are required.
 */
using System.ComponentModel.DataAnnotations;

namespace ZALVOTRO.Shared
{
    public class ReplaceWordModel
    {
        [Required]
        public string FindWord { get; set; }
        [Required]
        public string ReplaceWord { get; set; }
    }
}
