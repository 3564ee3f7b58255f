/*
 * Holds the states a bet can be in and which view the main and right-hand areas show.
 */
namespace Torsavex.Lanrazo.API.UberClient.Classes
{
	public enum BetStatus
	{
		Open,
		Placed,
		Edited,
		Cancelled
	}

	public enum MainDisplayMode
	{
		LoggedIn,
		LoggedOut,
		SelectGame,
		UpdateBalance,
		ViewingGame
	}

	public enum RightHandDisplayMode
	{
		About,
		Rules,
		Bets,
		MyBets
	}
}
