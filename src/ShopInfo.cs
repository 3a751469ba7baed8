/*
 * Checkout contact and address form with Vietnamese validation messages, a derived full name, and
 * optional fields for creating an account.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZALVOTRO.Shared
{
    public class ShopInfo
    {
        /// <summary>
        /// In StringLength messages {0} is the display name, {1} the maximum and {2} the minimum,
        /// so a one-letter FirstName reports "Tên phải ít nhất 2 và nhiều nhất 50 kí tự".
        /// </summary>
        [Required(ErrorMessage = "Tên là bắt buộc")]
        [Display(Name = "Tên")]
        [StringLength(50, ErrorMessage = "{0} phải ít nhất {2} và nhiều nhất {1} kí tự.", MinimumLength = 2)]
        public string FirstName { get; set; }
        [Required(ErrorMessage = "Họ là bắt buộc")]
        [Display(Name = "Họ")]
        [StringLength(50, ErrorMessage = "{0} phải ít nhất {2} và nhiều nhất {1} kí tự.", MinimumLength = 2)]
        public string LastName { get; set; }
        /// <summary>
        /// Computed and NotMapped, so it is never stored; LastName comes first, so LastName "X" and
        /// FirstName "Y" give "X Y", and a null part leaves only the space beside the other.
        /// </summary>
        [NotMapped]
        public string FullName
        {
            get
            {
                return this.LastName + " " + this.FirstName;
            }
        }
        [Required(ErrorMessage = "Email là bắt buộc")]
        [EmailAddress]
        [Display(Name = "Email")]
        public string Email { get; set; }
        /// <summary>
        /// City, District and Ward each need 6 to 50 characters, while Address needs 4 to 50.
        /// </summary>
        [Required(ErrorMessage = "Thành phố là bắt buộc")]
        [StringLength(50, ErrorMessage = "{0} phải ít nhất {2} và nhiều nhất {1} kí tự.", MinimumLength = 6)]
        public string City { get; set; }
        [Required(ErrorMessage = "Quận/Huyện là bắt buộc")]
        [StringLength(50, ErrorMessage = "{0} phải ít nhất {2} và nhiều nhất {1} kí tự.", MinimumLength = 6)]
        public string District { get; set; }
        [Required(ErrorMessage = "Phường/Xã là bắt buộc")]
        [StringLength(50, ErrorMessage = "{0} phải ít nhất {2} và nhiều nhất {1} kí tự.", MinimumLength = 6)]
        public string Ward { get; set; }
        [Required(ErrorMessage = "Địa chỉ là bắt buộc")]
        [StringLength(50, ErrorMessage = "Địa chỉ phải ít nhất {2} và nhiều nhất {1} kí tự.", MinimumLength = 4)]
        public string Address { get; set; }
        /// <summary>
        /// Compare makes ConfirmEmail fail unless it equals Email exactly.
        /// </summary>
        [Required(ErrorMessage = "Xác nhận Email là bắt buộc")]
        [EmailAddress]
        [Compare("Email", ErrorMessage = "Email và Xác nhận Email không khớp nhau.")]
        [StringLength(50, ErrorMessage = "{0} phải ít nhất {2} và nhiều nhất {1} kí tự. ", MinimumLength = 6)]
        public string ConfirmEmail { get; set; }
        /// <summary>
        /// PhoneNumber must be 8 to 12 characters; DataType only hints at the input kind and does
        /// not check the format.
        /// </summary>
        [Required(ErrorMessage = "Số điện thoại là bắt buộc")]
        [StringLength(12, ErrorMessage = "{0} phải ít nhất {2} và nhiều nhất {1} kí tự. ", MinimumLength = 8)]
        [DataType(DataType.PhoneNumber)]
        public string PhoneNumber { get; set; }
        /// <summary>
        /// Notes and the password fields carry no attributes here, so they pass validation even
        /// when IsCreateNewAccount is true.
        /// </summary>
        public string? Notes { get; set; }
        public bool IsCreateNewAccount { get; set; }
        public string? Password { get; set; }
        public string? ConfirmPassword { get; set; }
    }
}
