using Torsavex.Lanrazo.API.Entities;

namespace Torsavex.Lanrazo.API.UberClient.Classes
{
	public delegate void ShowBetPlaceHandler(Bet bet);
	public delegate void ClearBetsHandler();
	public delegate void CancelBetHandler(Bet bet);

	/// <summary>
	/// A game view: it shows each snapshot it is given and raises ShowBetPlacement when a price
	/// is clicked and ClearBets while the market is closed.
	/// </summary>
	public interface IGameControl
	{
		event ShowBetPlaceHandler ShowBetPlacement;
		event ClearBetsHandler ClearBets;
		channelSnapshot CurrentChannelSnapshot { get; set; }
	}

	public interface IOddsPanel
	{
		bool Eliminated { get; set; }
	}

	public interface IBetPanel
	{
		Bet bet { get; set; }
	}
}
