using System.Collections.Generic;

namespace ZALVOTRO.Shared;

/// <summary>
/// The city.
/// </summary>
public class City
{
    /// <summary>
    /// Initializes a new instance of the <see cref="City"/> class.
    /// </summary>
    public City()
    { Districts = []; }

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
    /// Gets or sets the phone_code.
    /// </summary>
    /// <value>The phone_code.</value>
    public int Phone_code { get; set; }

    /// <summary>
    /// Gets or sets the districts.
    /// </summary>
    /// <value>The districts.</value>
    public List<District> Districts { get; set; }
}
