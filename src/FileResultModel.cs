/*
 * Raw file bytes paired with their content type.
 */
using System.Web;

namespace ZALVOTRO.Shared
{
    public class FileResultModel
    {
        public byte[] Data { get; set; }
        public string ContentType { get; set; }
    }
}
