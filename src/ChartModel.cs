namespace ZALVOTRO.Shared;

/// <summary>
/// The chart model.
/// </summary>
public class ChartModel
{
    /// <summary>
    /// Gets or sets the time.
    /// </summary>
    /// <value>The time.</value>
    public DateTime Time { get; set; }

    /// <summary>
    /// Gets or sets the count.
    /// </summary>
    /// <value>The count.</value>
    public int Count { get; set; }
}
