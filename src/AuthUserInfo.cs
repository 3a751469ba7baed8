/*
 * Carries a user id and email, which object initializers must set, plus an optional role.
 */
namespace ZALVOTRO.Shared
{
    public class AuthUserInfo
    {
        public required string UserId { get; set; }
        public required string Email { get; set; }
        public string? Role { get; set; }
    }
}
