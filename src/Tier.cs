namespace ZALVOTRO.Shared;

/// <summary>
/// The tier.
/// </summary>
public class Tier
{
}
