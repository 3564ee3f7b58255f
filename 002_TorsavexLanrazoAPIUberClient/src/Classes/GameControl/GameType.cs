namespace Torsavex.Lanrazo.API.UberClient.Classes.GameControl
{
	/// <summary>
	/// The kinds of game the client can show. NONE means no game view is loaded.
	/// </summary>
	public enum GameType
	{
		NONE,
		BLACKJACK,
		TEXAS,
		OMAHA,
		BACCARAT,
		HILO
	}
}
