using System;
using System.Collections.Generic;

namespace ZALVOTRO.Shared;

/// <summary>
/// The combo detail.
/// </summary>
public class ComboDetail
{
    /// <summary>
    /// Gets or sets the date create.
    /// </summary>
    /// <value>The date create.</value>
    public DateTime DateCreate { get; set; }

    /// <summary>
    /// Gets or sets the items.
    /// </summary>
    /// <value>The items.</value>
    public List<ComboItem> Items { get; set; } = default!;

    /// <summary>
    /// Gets or sets the version.
    /// </summary>
    /// <value>The version.</value>
    public string? Version { get; set; }
}
