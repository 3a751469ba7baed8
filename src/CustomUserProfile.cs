using System.Text.Json.Serialization;

namespace ZALVOTRO.Shared;

/// <summary>
/// The custom user profile.
/// </summary>
public class CustomUserProfile
{
    /// <summary>
    /// Initializes a new instance of the <see cref="CustomUserProfile"/> class.
    /// </summary>
    public CustomUserProfile()
        => TournamentsRecord = new();

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    [JsonPropertyName("v")]
    public string Name { get; set; } = default!;

    /// <summary>
    /// Gets the rank.
    /// </summary>
    /// <value>The rank.</value>
    [JsonIgnore]
    public string Rank => LeaderBoard is not null && LeaderBoard.Rank != 0 ? LeaderBoard.Rank.ToString() :
        PreviousRank is not null && PreviousRank.Rank != 0 ? $"{PreviousRank.Rank} - {PreviousRank.Year}" : "--";

    /// <summary>
    /// Gets the point.
    /// </summary>
    /// <value>The point.</value>
    [JsonIgnore]
    public string Point => LeaderBoard is not null && LeaderBoard.Point != 0 ? LeaderBoard.Point.ToString() :
        PreviousRank is not null && PreviousRank.Point != 0 ? $"{PreviousRank.Point} - {PreviousRank.Year}" : "--";

    /// <summary>
    /// Gets or sets the image.
    /// </summary>
    /// <value>The image.</value>
    [JsonPropertyName("d")]
    public string? Image { get; set; }

    /// <summary>
    /// Gets or sets the tournaments record.
    /// </summary>
    /// <value>The tournaments record.</value>
    [JsonPropertyName("x")]
    public List<UserProfileTournamentRecord> TournamentsRecord { get; set; } = default!;

    /// <summary>
    /// Gets or sets the leader board.
    /// </summary>
    /// <value>The leader board.</value>
    [JsonPropertyName("y")]
    public LeaderBoard? LeaderBoard { get; set; }

    /// <summary>
    /// Gets or sets the previous rank.
    /// </summary>
    /// <value>The previous rank.</value>
    [JsonPropertyName("n")]
    public PreviousRank? PreviousRank { get; set; }
}
