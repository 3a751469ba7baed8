/*
 * Writes a language value into the process-scoped environment variable YGO_LANGUAGE; a null or
 * empty value removes it.
 */
namespace ZALVOTRO.Shared.Constant;

public static class YGOEnvironmentVariable
{
    public const string Language = "YGO_LANGUAGE";

    public static void SetLanguage(string value)
    {
        Environment.SetEnvironmentVariable(Language, value);
    }
}
