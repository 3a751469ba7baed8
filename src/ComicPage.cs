using System.ComponentModel.DataAnnotations.Schema;

namespace ZALVOTRO.Shared;

/// <summary>
/// The comic page.
/// </summary>
public class ComicPage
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
    public string Name { get; set; } = default!;

    /// <summary>
    /// Gets or sets the value of the sort order.
    /// </summary>
    /// <value>The sort order.</value>
    public int SortOrder { get; set; }

    /// <summary>
    /// Gets or sets the image path
    /// </summary>
    public string? Image { get; set; }

    /// <summary>
    /// Gets or sets the value of the created.
    /// </summary>
    public DateTime Created { get; set; }

    /// <summary>
    /// Gets or sets the value of the updated.
    /// </summary>
    public DateTime Updated { get; set; }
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
    /// Gets or sets the value of the comic id.
    /// </summary>
    /// <value>The comic id.</value>
    public int ComicId { get; set; }
    /// <summary>
    /// Gets or sets the value of the comic.
    /// </summary>
    /// <value>The comic.</value>
    public Comic Comic { get; set; } = default!;

    /// <summary>
    /// Gets or sets the value of the chapter id.
    /// </summary>
    /// <value>The chapter id.</value>
    public int ChapterId { get; set; }
    /// <summary>
    /// Gets or sets the value of the chapter.
    /// </summary>
    /// <value>The chapter.</value>
    public Chapter Chapter { get; set; } = default!;
}
