/*
 * Id, display name and value for one dropdown option.
 */
using System.ComponentModel.DataAnnotations;

namespace ZALVOTRO.Shared
{
    public class SelectDropDown
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
