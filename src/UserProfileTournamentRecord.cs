namespace ZALVOTRO.Shared;

/// <summary>
/// The user profile tournament record.
/// </summary>
public class UserProfileTournamentRecord
{
}
