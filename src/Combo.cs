using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZALVOTRO.Shared;

/// <summary>
/// The combo.
/// </summary>
public class Combo
{
    /// <summary>
    /// Gets or sets the id.
    /// </summary>
    /// <value>The id.</value>
    [JsonPropertyName("j")]
    public int Id { get; set; }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    [JsonPropertyName("r")]
    public string Name { get; set; } = default!;

    /// <summary>
    /// Gets or sets the board.
    /// </summary>
    /// <value>The board.</value>
    [JsonPropertyName("t")]
    public JsonDocument Board { get; set; } = default!;

    /// <summary>
    /// Gets or sets the custom user id.
    /// </summary>
    /// <value>The custom user id.</value>
    [JsonPropertyName("q")]
    public string? CustomUserId { get; set; }

    /// <summary>
    /// Gets or sets the user name.
    /// </summary>
    /// <value>The user name.</value>
    [JsonPropertyName("b")]
    public string? CustomUserName { get; set; }

    /// <summary>
    /// Gets or sets the deck id.
    /// </summary>
    /// <value>The deck id.</value>
    [JsonPropertyName("m")]
    public int DeckId { get; set; }
}
