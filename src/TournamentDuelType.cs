/*
 * Defines tournament enums: banlist policies with Vietnamese Display names, and duel formats
 * without display names.
 */
using System.ComponentModel.DataAnnotations;

namespace ZALVOTRO.Shared;

public enum TournamentBanlistType
{
    /// <summary>
    /// Members take implicit values 0 to 4 in declaration order, so reordering them changes their
    /// numbers.
    /// </summary>
    [Display(Name = "Ban list của game")]
    GameBanList,
    [Display(Name = "Ban theo Top Tier (Bao gồm High Potential, không bao gồm Tech Card)")]
    BanTopTierWithoutTech,
    [Display(Name = "Ban theo Top Tier (Bao gồm High Potential và Tech Card)")]
    BanTopTierWithTech,
    [Display(Name = "Ban theo Top Tier (Không bao gồm High Potential và Tech Card)")]
    BanTopTierWithoutHighPotentialWithoutTech,
    [Display(Name = "Ban theo Top Tier (Không bao gồm High Potential, bao gồm Tech Card)")]
    BanTopTierButWithoutPotentialWithTech,
}

public enum TournamentDuelType
{
    /// <summary>
    /// Elimination, Swiss and RoundRobin take values 0, 1 and 2 in order.
    /// </summary>
    Elimination,
    Swiss,
    RoundRobin,
}
