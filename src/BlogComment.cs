namespace ZALVOTRO.Shared;

/// <summary>
/// The blog comment.
/// </summary>
public class BlogComment
{
}
