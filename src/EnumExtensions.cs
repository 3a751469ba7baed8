/*
 * Enum helpers that read a member's Display name or its integer value.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace ZALVOTRO.Shared
{
    public static class EnumExtensions
    {
        public static string GetDisplayName(this System.Enum enumValue)
        {
            // Needs a single named member with a Display attribute; a combined flags value or an
            // undefined number has no member, and First then throws.
            return enumValue.GetType().GetMember(enumValue.ToString()).First().GetCustomAttribute<DisplayAttribute>().GetName();
        } public static int GetIntValue(this System.Enum enumValue)
        {
            // Throws OverflowException for enums whose underlying value does not fit in an int.
            return Convert.ToInt32(enumValue);
        }
    }
}
