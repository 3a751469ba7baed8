using System.ComponentModel.DataAnnotations;

namespace ZALVOTRO.Shared;

/// <summary>
/// The contact form.
/// </summary>
public class ContactForm
{
    /// <summary>
    /// Gets or sets the first name.
    /// </summary>
    /// <value>The first name.</value>
    [Required]
    [StringLength(50, ErrorMessage = "{0} phải ít nhất {2} và nhiều nhất {1} kí tự.", MinimumLength = 2)]
    public string FirstName { get; set; } = null!;

    /// <summary>
    /// Gets or sets the last name.
    /// </summary>
    /// <value>The last name.</value>
    [Required]
    [StringLength(50, ErrorMessage = "{0} phải ít nhất {2} và nhiều nhất {1} kí tự.", MinimumLength = 2)]
    public string LastName { get; set; } = null!;

    /// <summary>
    /// Gets or sets the email.
    /// </summary>
    /// <value>The email.</value>
    [Required]
    [StringLength(50, ErrorMessage = "{0} phải ít nhất {2} và nhiều nhất {1} kí tự.", MinimumLength = 6)]
    [EmailAddress]
    public string Email { get; set; } = null!;

    /// <summary>
    /// Gets or sets the subject.
    /// </summary>
    /// <value>The subject.</value>
    [Required]
    [StringLength(50, ErrorMessage = "{0} phải ít nhất {2} và nhiều nhất {1} kí tự.", MinimumLength = 2)]
    public string Subject { get; set; } = null!;

    /// <summary>
    /// Gets or sets the message.
    /// </summary>
    /// <value>The message.</value>
    [Required]
    [StringLength(500, ErrorMessage = "{0} phải ít nhất {2} và nhiều nhất {1} kí tự.", MinimumLength = 2)]
    public string Message { get; set; } = null!;
}
