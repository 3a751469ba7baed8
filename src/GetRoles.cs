/*
 * Pairs a role name with its id.
 */
namespace ZALVOTRO.Shared
{
    public class GetRoles
    {
        public string Name { get; set; }
        public string Id { get; set; }
    }
}
