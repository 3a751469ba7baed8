namespace ZALVOTRO.Shared.Extension;

public static class StringExtension
{
    /// <summary>
    /// Message string fields reject null, so null becomes string.Empty; any other string is
    /// returned as it is.
    /// </summary>
    public static string PreventNull(this string? value) => value ?? string.Empty;
}
