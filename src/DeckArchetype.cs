using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZALVOTRO.Shared;

/// <summary>
/// The deck archetype.
/// </summary>
public class DeckArchetype
{
    /// <summary>
    /// Gets or sets the value of the id.
    /// </summary>
    /// <value>The id.</value>
    public int Id { get; set; }

    /// <summary>
    /// Gets or sets the value of the name.
    /// </summary>
    /// <value>The name.</value>
    public string? Name { get; set; }

    /// <summary>
    /// Gets or sets the value of the description.
    /// </summary>
    /// <value>The description.</value>
    public string? Description { get; set; }

    /// <summary>
    /// Gets or sets the image data.
    /// </summary>
    /// <value>The image data.</value>
    [NotMapped]
    public byte[]? ImageData { get; set; }

    /// <summary>
    /// Gets or sets the type of the content.
    /// </summary>
    /// <value>The type of the content.</value>
    [NotMapped]
    public string? ContentType { get; set; }

    /// <summary>
    /// Gets or sets the current special.
    /// </summary>
    /// <value>The current special.</value>
    public bool IsSpecial { get; set; }

    /// <summary>
    /// Gets or sets the image.
    /// </summary>
    /// <value>The image.</value>
    public string? Image { get; set; }

    /// <summary>
    /// Gets or sets the updated.
    /// </summary>
    /// <value>The updated.</value>
    public DateTime Updated { get; set; }

    /// <summary>
    /// Gets a value indicating whether the is new.
    /// </summary>
    /// <value>is new.</value>
    [NotMapped]
    public bool IsNew => (DateTime.UtcNow - Updated).Days < 4;

    /// <summary>
    /// Gets or sets the value of the game play type id.
    /// </summary>
    /// <value>The game play type id.</value>
    [Required]
    [Range(1, 999999999, ErrorMessage = "Please select Gameplay Type")]
    public int GamePlayTypeId { get; set; }

    /// <summary>
    /// Gets or sets the value of the game play type.
    /// </summary>
    /// <value>The game play type.</value>
    public virtual GameplayType GameplayType { get; set; } = null!;

    /// <summary>
    /// Gets or sets the value of the deck.
    /// </summary>
    /// <value>The deck.</value>
    public virtual ICollection<Deck> Deck { get; set; } = new HashSet<Deck>();
}
