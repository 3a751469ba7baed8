using System.Collections.Generic;

namespace ZALVOTRO.Shared;

/// <summary>
/// The district.
/// </summary>
public class District
{
    /// <summary>
    /// Initializes a new instance of the <see cref="District"/> class.
    /// </summary>
    public District()
    {
        // Wards starts as an empty list so it can be added to without a null check; a deserializer
        // may still replace it with null if the source sends null.
        Wards = [];
    }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    public string Name { get; set; } = default!;

    /// <summary>
    /// Gets or sets the code.
    /// </summary>
    /// <value>The code.</value>
    public int Code { get; set; }

    /// <summary>
    /// Gets or sets the codename.
    /// </summary>
    /// <value>The codename.</value>
    public string? Codename { get; set; }

    /// <summary>
    /// Gets or sets the division_type.
    /// </summary>
    /// <value>The division_type.</value>
    public string? Division_type { get; set; }

    /// <summary>
    /// Gets or sets the short_codename.
    /// </summary>
    /// <value>The short_codename.</value>
    public string? Short_codename { get; set; }

    /// <summary>
    /// Gets or sets the wards.
    /// </summary>
    /// <value>The wards.</value>
    public List<Ward> Wards { get; set; }
}
