using System.Text.Json.Serialization;

namespace ZALVOTRO.Shared;

/// <summary>
/// The combo item.
/// </summary>
public class ComboItem
{
    /// <summary>
    /// Gets or sets the amount.
    /// </summary>
    /// <value>The amount.</value>
    public int? Amount { get; set; }

    /// <summary>
    /// Gets or sets the collectionOrder.
    /// </summary>
    /// <value>The collectionOrder.</value>
    [JsonPropertyName("collection_order")]
    public int Collection_Order { get; set; }

    /// <summary>
    /// Gets or sets the description.
    /// </summary>
    /// <value>The description.</value>
    public string? Description { get; set; }

    /// <summary>
    /// Gets or sets the foldState.
    /// </summary>
    /// <value>The foldState.</value>
    public string? foldState { get; set; }

    /// <summary>
    /// Gets or sets the id.
    /// </summary>
    /// <value>The id.</value>
    public int Id { get; set; }

    /// <summary>
    /// Gets or sets the image url.
    /// </summary>
    /// <value>The image url.</value>
    public string? ImageUrl { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether is extra.
    /// </summary>
    /// <value>The isExtra.</value>
    public bool IsExtra { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether is monster.
    /// </summary>
    /// <value>The isMonster.</value>
    public bool IsMonster { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether is stack.
    /// </summary>
    /// <value>The isST.</value>
    public bool IsST { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether is spell.
    /// </summary>
    /// <value>The isSpell.</value>
    public bool IsSpell { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether is trap.
    /// </summary>
    /// <value>The isTrap.</value>
    public bool IsTrap { get; set; }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    public string? Name { get; set; }

    /// <summary>
    /// Gets or sets the order.
    /// </summary>
    /// <value>The order.</value>
    public int Order { get; set; }

    /// <summary>
    /// Gets or sets the position.
    /// </summary>
    /// <value>The position.</value>
    public string? Position { get; set; }

    /// <summary>
    /// Gets or sets the switchState.
    /// </summary>
    /// <value>The switchState.</value>
    public string? SwitchState { get; set; }

    /// <summary>
    /// Gets sets itemsBefore
    /// </summary>
    /// <value>The itemsBefore.</value>
    public ComboBefore ItemsBefore { get; set; } = new();

    /// <summary>
    /// The combo before.
    /// </summary>
    public class ComboBefore
    {
    }

}
