/*
 * Holds absolute URLs of shared image assets as compile-time constants. Most sit in one Assets
 * folder, but TierArrow and TierlistUpdateMenu point into a Cdn folder instead, and the files mix
 * webp and png.
 */
namespace ZALVOTRO.Shared.Constant;

public static class StaticImage
{
    // CDN
    public const string Level = "https://cdn.example/storage/Assets/level.webp";
    /// <summary>
    /// Because these are const, each URL is copied into calling assemblies at compile time, so
    /// changing one needs those assemblies rebuilt.
    /// </summary>
    public const string Rank = "https://cdn.example/storage/Assets/rank.webp";
    public const string Scale = "https://cdn.example/storage/Assets/scale.webp";
    public const string LeftScale = "https://cdn.example/storage/Assets/leftScale.png";
    public const string RightScale = "https://cdn.example/storage/Assets/rightScale.png";
    public const string NewUpdated = "https://cdn.example/storage/Assets/new-red.png";
    public const string TierArrow = "https://cdn.example/storage/Cdn/TierAccess/arrow.png";  
    public const string CardNumber1 = "https://cdn.example/storage/Assets/card-1.png";
    public const string CardNumber2 = "https://cdn.example/storage/Assets/card-2.png";
    public const string CardNumber3 = "https://cdn.example/storage/Assets/card-3.png";
    public const string Skill = "https://cdn.example/storage/Assets/skill.png";
    public const string DefaultSkillCharacter = "https://cdn.example/storage/Assets/default-portrait.png";
    /// <summary>
    /// The spaces in this file name are already percent-encoded as %20, so the string can be used
    /// as a URL without further escaping.
    /// </summary>
    public const string RushDuelSevenMenu = "https://cdn.example/storage/Assets/rush%20duel%20duel%20links%20menu.webp";
    public const string DradaNexLogo = "https://cdn.example/storage/Assets/site-logo.png";
    public const string MetaDuelistLogo = "https://cdn.example/storage/Assets/metaduelist-logo.png";
    public const string LeaderBoard = "https://cdn.example/storage/Assets/leaderboard-menu.webp";
    public const string TierlistUpdateMenu = "https://cdn.example/storage/Cdn/tier-update.webp";
}
