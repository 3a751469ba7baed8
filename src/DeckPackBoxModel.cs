using System.Text.Json.Serialization;

namespace ZALVOTRO.Shared;

/// <summary>
/// The pack box model.
/// </summary>
public class DeckPackBoxModel
{
    /// <summary>
    /// Gets or sets the box.
    /// </summary>
    /// <value>The box.</value>
    public Box Box { get; set; } = null!;

    /// <summary>
    /// Gets or sets the number of UR.
    /// </summary>
    /// <value>The number of UR.</value>
    public int NumberOfUR { get; set; }

    /// <summary>
    /// Gets or sets the number of SR.
    /// </summary>
    /// <value>The number of SR.</value>
    public int NumberOfSR { get; set; }

    /// <summary>
    /// Gets the total.
    /// </summary>
    /// <value>The total.</value>
    [JsonIgnore]
    public int Total => NumberOfSR + NumberOfUR;
}
