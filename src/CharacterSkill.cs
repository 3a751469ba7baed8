using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZALVOTRO.Shared;

/// <summary>
/// The character skill.
/// </summary>
public class CharacterSkill
{
    /// <summary>
    /// Gets or sets the id.
    /// </summary>
    /// <value>The id.</value>
    public int Id { get; set; }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    [Required]
    public string Name { get; set; } = null!;

    /// <summary>
    /// Gets or sets the description.
    /// </summary>
    /// <value>The description.</value>
    [Required]
    public string Description { get; set; } = null!;

    /// <summary>
    /// Gets or sets the image data.
    /// </summary>
    /// <value>The image data.</value>
    public byte[]? ImageData { get; set; }

    /// <summary>
    /// Gets or sets the type of the content.
    /// </summary>
    /// <value>The type of the content.</value>
    public string? ContentType { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is special.
    /// </summary>
    /// <value><c>true</c> if this instance is special; otherwise, <c>false</c>.</value>
    public bool IsSpecial { get; set; }

    /// <summary>
    /// Gets or sets the card list string.
    /// </summary>
    /// <value>The card list.</value>
    public string? CardListString { get; set; }

    /// <summary>
    /// Gets the card list int.
    /// </summary>
    /// <value>The card list int.</value>
    [NotMapped]
    public List<int> CardListInt
    {
        get
        {
            // A new list is built on every read, so changes made to the returned list are never
            // written back to CardListString.
            List<int> idList = [];
            // Null or empty storage gives an empty list rather than an exception, so callers can
            // enumerate without a null check.
            if (!string.IsNullOrEmpty(CardListString)) {
                // Splits on bare commas with int.Parse, so a stray space is accepted but an empty
                // entry such as a trailing comma ("1,2,") or any non-numeric text throws
                // FormatException; "3,15,7" yields [3, 15, 7] in stored order with duplicates
                // kept.
                idList = CardListString.Split(",").Select(int.Parse).ToList();
            }

            return idList;
        }
    }

    /// <summary>
    /// Gets or sets the card list.
    /// </summary>
    /// <value>The card list.</value>
    public List<int> CardIntList { get; set; } = default!;

    /// <summary>
    /// Gets or sets the character id.
    /// </summary>
    /// <value>The character id.</value>
    [Required]
    [Range(1, 999999999, ErrorMessage = "Please select Character")]
    public int CharacterId { get; set; }

    /// <summary>
    /// Gets or sets the character.
    /// </summary>
    /// <value>The character.</value>
    public virtual Character? Character { get; set; }

    /// <summary>
    /// Gets or sets the world id.
    /// </summary>
    /// <value>The world id.</value>
    [Required]
    [Range(1, 999999999, ErrorMessage = "Please select World")]
    public int WorldId { get; set; }

    /// <summary>
    /// Gets or sets the world.
    /// </summary>
    /// <value>The world.</value>
    public virtual World? World { get; set; }

    /// <summary>
    /// Gets or sets the game play type id.
    /// </summary>
    /// <value>The game play type id.</value>
    [Required]
    [Range(1, 999999999, ErrorMessage = "Please select Gameplay Type")]
    public int GamePlayTypeId { get; set; }

    /// <summary>
    /// Gets or sets the type of the game play.
    /// </summary>
    /// <value>The type of the game play.</value>
    public virtual GameplayType? GameplayType { get; set; }

    /// <summary>
    /// Gets or sets the card list.
    /// </summary>
    /// <value>The card list.</value>
    [NotMapped]
    public List<Card> CardList { get; set; } = [];

    /// <summary>
    /// Gets or sets the deck.
    /// </summary>
    /// <value>The deck.</value>
    public virtual ICollection<Deck> Deck { get; set; } = new HashSet<Deck>();
}
