namespace ZALVOTRO.Shared;

/// <summary>
/// The world.
/// </summary>
public class World
{
}
