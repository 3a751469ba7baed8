using System.Text.Json.Serialization;

namespace ZALVOTRO.Shared;

/// <summary>
/// The deck tournament.
/// </summary>
public class DeckTournamentsStatistics
{
    /// <summary>
    /// Gets or sets the sort order.
    /// </summary>
    /// <value>The sort order.</value>
    [JsonPropertyName("a")]
    public int SortOrder { get; set; }

    /// <summary>
    /// Gets or sets the decks.
    /// </summary>
    /// <value>The decks.</value>
    [JsonPropertyName("b")]
    public List<Deck>? Decks { get; set; }

    /// <summary>
    /// Gets or sets the deck.
    /// </summary>
    /// <value>The deck.</value>
    [JsonIgnore]
    public List<int>? DeckIdList { get; set; }

    /// <summary>
    /// Gets or sets the title.
    /// </summary>
    /// <value>The title.</value>
    [JsonPropertyName("c")]
    public string? Title { get; set; }
}
