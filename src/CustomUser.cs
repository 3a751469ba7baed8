using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZALVOTRO.Shared;
/// <summary>
/// The custom user.
/// </summary>
public class CustomUser
{
    /// <summary>
    /// Gets or sets the id.
    /// </summary>
    public string Id { get; set; } = default!;

    /// <summary>
    /// Gets or sets the email.
    /// </summary>
    [Required(ErrorMessage = "Email là bắt buộc")]
    [EmailAddress]
    [Display(Name = "Email")]
    public string Email { get; set; } = null!;

    /// <summary>
    /// Gets or sets the email for change email.
    /// </summary>
    [Required(ErrorMessage = "Email mới là bắt buộc")]
    [EmailAddress]
    [Display(Name = "Email mới")]
    public string? NewEmail { get; set; }

    /// <summary>
    /// Gets or sets the username.
    /// </summary>
    public string UserName { get; set; } = null!;

    /// <summary>
    /// Gets or sets the phone number.
    /// </summary>
    [Phone]
    [Display(Name = "Số điện thoại")]
    public string? PhoneNumber { get; set; }

    /// <summary>
    /// Gets or sets the password.
    /// </summary>
    [Required(ErrorMessage = "Mật khẩu là bắt buộc")]
    [StringLength(50, ErrorMessage = "{0} phải ít nhất {2} và nhiều nhất {1} kí tự. Phải chừa ít nhất một kí tự viết Hoa, một số, và một kí tự đặc biệt", MinimumLength = 6)]
    [DataType(DataType.Password)]
    [Display(Name = "Mật khẩu")]
    public string? Password { get; set; }

    /// <summary>
    /// Gets or sets the nick name.
    /// </summary>
    [Required(ErrorMessage = "Biệt danh là bắt buộc")]
    [Display(Name = "Biệt danh")]
    [StringLength(50, ErrorMessage = "{0} phải ít nhất {2} và nhiều nhất {1} kí tự.", MinimumLength = 2)]
    public string NickName { get; set; } = null!;

    /// <summary>
    /// Gets or sets the first name.
    /// </summary>
    [Required(ErrorMessage = "Tên là bắt buộc")]
    [Display(Name = "Tên")]
    [StringLength(50, ErrorMessage = "{0} phải ít nhất {2} và nhiều nhất {1} kí tự.", MinimumLength = 2)]
    public string FirstName { get; set; } = null!;

    /// <summary>
    /// Gets or sets the last name.
    /// </summary>
    [Required(ErrorMessage = "Họ là bắt buộc")]
    [Display(Name = "Họ")]
    [StringLength(50, ErrorMessage = "{0} phải ít nhất {2} và nhiều nhất {1} kí tự.", MinimumLength = 2)]
    public string LastName { get; set; } = null!;

    /// <summary>
    /// Gets or sets the new password.
    /// </summary>
    [Required(ErrorMessage = "Mật khẩu mới là bắt buộc")]
    [StringLength(50, ErrorMessage = "{0} phải ít nhất {2} và nhiều nhất {1} kí tự. Phải chừa ít nhất một kí tự viết Hoa, một số, và một kí tự đặc biệt", MinimumLength = 6)]
    [DataType(DataType.Password)]
    [Display(Name = "Mật khẩu mới")]
    public string? NewPassword { get; set; }

    /// <summary>
    /// Gets or sets the confirm password.
    /// </summary>
    [DataType(DataType.Password)]
    [Display(Name = "Xác nhận Mật khẩu mới")]
    [Compare("NewPassword", ErrorMessage = "Mật khẩu và Xác nhận mật khẩu không khớp nhau.")]
    public string? ConfirmPassword { get; set; }

    /// <summary>
    /// Gets or sets the address.
    /// </summary>
    public string Address { get; set; } = null!;

    /// <summary>
    /// Gets or sets the city.
    /// </summary>
    public string? City { get; set; }

    /// <summary>
    /// Gets or sets the district.
    /// </summary>
    public string? District { get; set; }

    /// <summary>
    /// Gets or sets the ward.
    /// </summary>
    public string? Ward { get; set; }

    /// <summary>
    /// Gets or sets the concurrency stamp.
    /// </summary>
    /// <value>The concurrency stamp.</value>
    public string? ConcurrencyStamp { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the email confirmed.
    /// </summary>
    public bool EmailConfirmed { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the lockout end.
    /// </summary>
    public bool LockoutEnabled { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the two factor enabled.
    /// </summary>
    public bool TwoFactorEnabled { get; set; }

    /// <summary>
    /// Gets or sets the normalized email.
    /// </summary>
    public string? NormalizedEmail { get; set; }

    /// <summary>
    /// Gets or sets the normalized user name.
    /// </summary>
    public string? NormalizedUserName { get; set; }

    /// <summary>
    /// Gets or sets the password hash.
    /// </summary>
    /// <value>The password hash.</value>
    public string? PasswordHash { get; set; }

    /// <summary>
    /// Gets or sets the security stamp.
    /// </summary>
    /// <value>The security stamp.</value>
    public string? SecurityStamp { get; set; }

    /// <summary>
    /// Gets or sets the access failed count.
    /// </summary>
    /// <value>The access failed count.</value>
    public int AccessFailedCount { get; set; }

    /// <summary>
    /// Gets the full name.
    /// </summary>
    /// <value>The full name.</value>
    [NotMapped]
    public string FullName => FirstName + " " + LastName;

    /// <summary>
    /// Gets or sets the image path
    /// </summary>
    public string? Image { get; set; }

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
    /// Gets or sets a value indicating whether can write post.
    /// </summary>
    /// <value>can write post.</value>
    public bool CanWritePost { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether can write guide.
    /// </summary>
    /// <value>can write guide.</value>
    public bool CanWriteGuide { get; set; }

    /// <summary>
    /// Gets or sets the deck count.
    /// </summary>
    /// <value>The deck count.</value>
    public int DeckCount { get; set; }

    /// <summary>
    /// Gets or sets the max deck.
    /// </summary>
    /// <value>The max deck.</value>
    public int MaxDeck { get; set; }

    /// <summary>
    /// Gets or sets the role.
    /// </summary>
    /// <value>The role.</value>
    [NotMapped]
    public string? Role { get; set; }

    /// <summary>
    /// Gets or sets the duel point.
    /// </summary>
    /// <value>The duel point.</value>
    public int DuelPoint { get; set; }

    /// <summary>
    /// Gets or sets the showing role.
    /// </summary>
    /// <value>The showing role.</value>
    public string? ShowingRole { get; set; }

    /// <summary>
    /// Gets or sets the random custom user id.
    /// </summary>
    /// <value>The random custom user id.</value>
    public string? RandomCustomUserId { get; set; }

    /// <summary>
    /// Gets the show name.
    /// </summary>
    /// <value>The show name.</value>
    [NotMapped]
    public string ShowName
    {
        // Computed on every read and not mapped, so it cannot be used in database queries or
        // sorting.
        get
        {
            string name = string.Empty;

            // A null, empty or whitespace-only nickname falls back to FullName.
            if (string.IsNullOrEmpty(this.NickName) || string.IsNullOrWhiteSpace(this.NickName)) {
                // FullName joins with a single space, so missing first and last names give " "
                // rather than an empty string.
                name = FullName;
            }
            else {
                name = NickName;
            }

            // The random id is appended in parentheses, for example nickname "Ace" with id "X12"
            // shows as "Ace (X12)".
            if (!string.IsNullOrEmpty(RandomCustomUserId)) {
                name += $" ({this.RandomCustomUserId})";
            }

            // Both branches assign a string, so the fallback only guards against a null NickName
            // or FullName reaching here.
            return name ?? "";
        }
    }

    /// <summary>
    /// Gets or sets the value of the deck.
    /// </summary>
    public virtual ICollection<Deck> Deck { get; set; } = new HashSet<Deck>();

    /// <summary>
    /// Gets or sets the value of the post.
    /// </summary>
    public virtual ICollection<GuideTopic> GuideTopic { get; set; } = new HashSet<GuideTopic>();
    /// <summary>
    /// Gets or sets the value of the post comment.
    /// </summary>
    public virtual ICollection<BlogComment> BlogComment { get; set; } = new HashSet<BlogComment>();
    /// <summary>
    /// Gets or sets the value of the post.
    /// </summary>
    public virtual ICollection<BlogPost> BlogPost { get; set; } = new HashSet<BlogPost>();
}
