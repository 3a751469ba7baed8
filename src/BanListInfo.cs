/*
 * A plain pair of name and value strings, with no validation.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZALVOTRO.Shared
{
    public class BanListInfo
    {
        public string Name { get; set; }
        public string Value { get; set; }

    }
}
