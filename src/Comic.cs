using System.ComponentModel.DataAnnotations.Schema;

namespace ZALVOTRO.Shared;

/// <summary>
/// The comic.
/// </summary>
public class Comic
{
    /// <summary>
    /// Gets or sets the value of the id.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Gets or sets the value of the name.
    /// </summary>
    public string Name { get; set; } = null!;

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
    /// Gets or sets the value of the chapters.
    /// </summary>
    public virtual ICollection<Chapter> Chapters { get; set; } = new HashSet<Chapter>();

    /// <summary>
    /// Gets or sets the value of the comic pages.
    /// </summary>
    public virtual ICollection<ComicPage> ComicPages { get; set; } = new HashSet<ComicPage>();
}
