/*
 * One user-to-role link, given by both ids.
 */
namespace ZALVOTRO.Shared
{
    public class GetUserRoles
    {
        public string UserId { get; set; }
        public string RoleId { get; set; }
    }
}
