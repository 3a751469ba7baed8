/*
 * Query options for fetching posts: an optional user filter and two flags.
 */
namespace ZALVOTRO.Shared
{
    public class GetPostModel
    {
        public string? UserId { get; set; }
        public bool IsInclude { get; set; }
        public bool IsProductionReady { get; set; }
    }
}
