using System.Collections.Generic;

namespace ZALVOTRO.Shared;

/// <summary>
/// The competitor.
/// </summary>
public class Competitor
{
    /// <summary>
    /// Gets or sets the id.
    /// </summary>
    /// <value>The id.</value>
    public int Id { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the is win.
    /// </summary>
    /// <value>is win.</value>
    public bool IsWin { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the is tie.
    /// </summary>
    /// <value>is tie.</value>
    public bool IsTie { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the is free win.
    /// </summary>
    /// <value>is free win.</value>
    public bool IsFreeWin { get; set; }

    /// <summary>
    /// Gets or sets the rank.
    /// </summary>
    /// <value>The rank.</value>
    public int Rank { get; set; }

    /// <summary>
    /// Gets or sets the sort order.
    /// </summary>
    /// <value>The sort order.</value>
    public int SortOrder { get; set; }

    /// <summary>
    /// Gets or sets the tournaments id.
    /// </summary>
    /// <value>The tournaments id.</value>
    public int TournamentsId { get; set; }

    /// <summary>
    /// Gets or sets the value of the tournaments.
    /// </summary>
    public virtual Tournaments? Tournaments { get; set; }
    /// <summary>
    /// Gets or sets the value of the duelist.
    /// </summary>
    public virtual ICollection<Duelist> Duelist { get; set; } = new HashSet<Duelist>();
}
