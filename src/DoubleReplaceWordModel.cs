using System.ComponentModel.DataAnnotations;

namespace ZALVOTRO.Shared;

/// <summary>
/// The double replace word model.
/// </summary>
public class DoubleReplaceWordModel
{
    /// <summary>
    /// Gets or sets the find word.
    /// </summary>
    /// <value>The find word.</value>
    [Required]
    public string FindWord { get; set; } = null!;

    /// <summary>
    /// Gets or sets the find word Engish.
    /// </summary>
    /// <value>The find word.</value>
    [Required]
    public string EngLishFindWord { get; set; } = null!;

    /// <summary>
    /// Gets or sets the replace word.
    /// </summary>
    /// <value>The replace word.</value>
    [Required]
    public string ReplaceWord { get; set; } = null!;
}
