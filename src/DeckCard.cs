namespace ZALVOTRO.Shared;

/// <summary>
/// The deck card.
/// </summary>
public class DeckCard
{
    /// <summary>
    /// Gets or sets the count.
    /// </summary>
    /// <value>The count.</value>
    public int Count { get; set; }

    /// <summary>
    /// Gets or sets the card.
    /// </summary>
    /// <value>The card.</value>
    public Card Card { get; set; } = null!;
}

/// <summary>
/// The deck card model.
/// </summary>
public class DeckCardModel
{
    /// <summary>
    /// Gets or sets the main cards.
    /// </summary>
    /// <value>The main cards.</value>
    public List<DeckCard> MainCards { get; set; } = [];

    /// <summary>
    /// Gets or sets the extra cards.
    /// </summary>
    /// <value>The extra cards.</value>
    public List<DeckCard> ExtraCards { get; set; } = [];

    /// <summary>
    /// Gets or sets the side cards.
    /// </summary>
    /// <value>The side cards.</value>
    public List<DeckCard> SideCards { get; set; } = [];

    /// <summary>
    /// Gets or sets the UR cards.
    /// </summary>
    /// <value>The URCards.</value>
    public List<DeckCard> URCards { get; set; } = [];

    /// <summary>
    /// Gets or sets the main deck count.
    /// </summary>
    /// <value>The main deck count.</value>
    public int MainDeckCount { get; set; }

    /// <summary>
    /// Gets or sets the extra deck count.
    /// </summary>
    /// <value>The extra deck count.</value>
    public int ExtraDeckCount { get; set; }

    /// <summary>
    /// Gets or sets the side deck count.
    /// </summary>
    /// <value>The side deck count.</value>
    public int SideDeckCount { get; set; }

    /// <summary>
    /// Gets or sets the UR cards count.
    /// </summary>
    /// <value>The UR cards count.</value>
    public int URCardsCount { get; set; }
}
