/*
 * Named image upload: its bytes, its content type and a date kept as text.
 */
namespace ZALVOTRO.Shared
{
    public class ImageModel
    {
        public string Name { get; set; }
        public string DateTime { get; set; }
        public byte[] ImageData { get; set; }
        public string ContentType { get; set; }
    }
}
