/*
 * Holds lowercase, hyphen-separated slug strings for gameplay formats, one compile-time constant
 * per format.
 */
namespace ZALVOTRO.Shared.Constant;

public static class GameplayTypeSlug
{
    public const string DuelLink = "duel-links";
    public const string MasterDuel = "master-duel";
    public const string TCG = "tcg";
    public const string OCG = "ocg";
    public const string RushDuel = "rush-duel";
    public const string RushDuelServen = "rush-duel-sevens";
    public const string Goat = "goat";
}
