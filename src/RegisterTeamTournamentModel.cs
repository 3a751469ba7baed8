/*
 * Registration request for a tournament; the team variant adds a competitor id.
 */
namespace ZALVOTRO.Shared
{
    /// <summary>
    /// Inherits the user, tournament and duelist ids and adds only CompetitorId.
    /// </summary>
    public class RegisterTeamTournamentModel : RegisterTournamentModel
    {
        public int CompetitorId { get; set; }
    }
    public class RegisterTournamentModel
    {
        public string CustomUserId { get; set; }
        public int TournamentId { get; set; }
        public int DuelistId { get; set; }
    }
}
