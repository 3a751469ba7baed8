namespace ZALVOTRO.Shared;

/// <summary>
/// The tournaments.
/// </summary>
public class Tournaments
{
}
