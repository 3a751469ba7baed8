using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZALVOTRO.Shared;

/// <summary>
/// The deck.
/// </summary>
public class Deck
{
    /// <summary>
    /// Gets or sets the value of the ID.
    /// </summary>
    /// <value>The ID.</value>
    public int Id { get; set; }

    /// <summary>
    /// Gets or sets the value of the name.
    /// </summary>
    /// <value>The name.</value>
    [NotMapped]
    public string Name { get; set; } = default!;

    /// <summary>
    /// Gets or sets the value of the title.
    /// </summary>
    /// <value>The title.</value>
    public string Title { get; set; } = default!;

    /// <summary>
    /// Gets or sets the value of the card id list.
    /// </summary>
    /// <value>The card id list.</value>
    public List<int> CardIDList { get; set; } = default!;

    /// <summary>
    /// Gets or sets the value of the side deck card id list.
    /// </summary>
    /// <value>The side deck card id list.</value>
    public List<int> SideDeckCardIDList { get; set; } = default!;

    /// <summary>
    /// Gets or sets the value of the created.
    /// </summary>
    /// <value>The created.</value>
    public DateTime Created { get; set; }

    /// <summary>
    /// Gets or sets the value of the updated.
    /// </summary>
    /// <value>The updated.</value>
    public DateTime Updated { get; set; }

    /// <summary>
    /// Gets or sets the value of the created vietnamese.
    /// </summary>
    /// <value>The created vietnamese.</value>
    [NotMapped]
    public string? CreatedVietnamese { get; set; }

    /// <summary>
    /// Gets or sets the value of the updated vietnamese.
    /// </summary>
    /// <value>The updated vietnamese.</value>
    [NotMapped]
    public string? UpdatedVietnamese { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether is not deletable.
    /// </summary>
    /// <value>is not deletable.</value>
    public bool IsNotDeletable { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether is not editable.
    /// </summary>
    /// <value>is not editable.</value>
    public bool IsNotEditable { get; set; }

    /// <summary>
    /// Gets or sets the value of the tournaments id.
    /// </summary>
    /// <value>The tournaments id.</value>
    public int TournamentId { get; set; }

    /// <summary>
    /// Gets or sets the value of the deck archetype id.
    /// </summary>
    /// <value>The deck archetype id.</value>
    [Required]
    [Range(1, 999999999, ErrorMessage = "Please select Deck Archetype")]
    public int DeckArchetypeId { get; set; }

    /// <summary>
    /// Gets or sets the value of the deck archetype.
    /// </summary>
    /// <value>The deck archetype.</value>
    public virtual DeckArchetype? DeckArchetype { get; set; }

    /// <summary>
    /// Gets or sets the value of the game play type id.
    /// </summary>
    /// <value>The game play type id.</value>
    [Required]
    [Range(1, 999999999, ErrorMessage = "Please select Game Play")]
    public int GameplayTypeId { get; set; }
    /// <summary>
    /// Gets or sets the value of the game play type.
    /// </summary>
    /// <value>The game play type.</value>
    public virtual GameplayType? GameplayType { get; set; }

    /// <summary>
    /// Gets or sets the value of the skill id.
    /// </summary>
    /// <value>The skill id.</value>
    [Required]
    [Range(1, 999999999, ErrorMessage = "Please select Character Skill")]
    public int CharacterSkillId { get; set; }

    /// <summary>
    /// Gets or sets the value of the character skill.
    /// </summary>
    /// <value>The character skill.</value>
    public virtual CharacterSkill? CharacterSkill { get; set; }
    /// <summary>
    /// Gets or sets the custom user id.
    /// </summary>
    /// <value>The custom user id.</value>
    public string? CustomUserId { get; set; }
    /// <summary>
    /// Gets or sets the value of the custom user.
    /// </summary>
    /// <value>The custom user.</value>
    public virtual CustomUser? CustomUser { get; set; }
}
