namespace ZALVOTRO.Shared;

/// <summary>
/// The blog post.
/// </summary>
public class BlogPost
{
}
