/*
 * Holds monster subtype names as string constants whose values match their member names.
 */
namespace ZALVOTRO.Shared.Constant;

public static class MonsterType
{
    public const string Fusion = "Fusion";
    public const string Xyz = "Xyz";
    public const string Link = "Link";
    public const string Synchro = "Synchro";
}
