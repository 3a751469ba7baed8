/*
 * Describes a category with a name, description and content text, plus an image held as raw bytes
 * with its content type.
 */
using System.ComponentModel.DataAnnotations;

namespace ZALVOTRO.Shared
{
    public class Category
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public string Description { get; set; }

        public string Content { get; set; }

        public byte[] ImageData { get; set; }
        public string ContentType { get; set; }
    }

}
