namespace ZALVOTRO.Shared;

/// <summary>
/// The ward.
/// </summary>
public class Ward
{
}
