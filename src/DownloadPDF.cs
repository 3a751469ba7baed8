/*
 * Request and response shape for a file download keyed by a deck id, with the file as raw bytes or
 * Base64 text plus its content type.
 */
using System.ComponentModel.DataAnnotations;

namespace ZALVOTRO.Shared
{
    public class DownloadPDF
    {
        /// <summary>
        /// Range starting at 1 makes the default 0 fail validation with "Please enter Deck Id".
        /// </summary>
        [Required]
        [Range(1, 999999999, ErrorMessage = "Please enter Deck Id")]
        public int Id { get; set; }
        public string FileName { get; set; }
        public byte[] Data { get; set; }
        public string Base64String { get; set; }
        public string ContentType { get; set; }
    }
}
