/*
 * Declares the callback signatures the client's window code uses to change its display, game list,
 * status line, labels and buttons.
 */
using System.Windows.Forms;
using Torsavex.Lanrazo.API.Entities;
using Torsavex.Lanrazo.API.UberClient.Classes;

namespace Torsavex.Lanrazo.API.UberClient
{
	// Delegates that marshal work onto the GUI thread through Invoke.
	public delegate void UpdateDisplay(MainDisplayMode displayMode);
	public delegate void ClearAvailableGames();
	public delegate void GetAvailableGames(channelLanding channels);
	public delegate void UpdateStatus(string status);
	public delegate void UpdateChannelSnapshot(channelSnapshot snapshot);
	/// <summary>
	/// The target label is an argument, so one delegate serves any label.
	/// </summary>
	public delegate void UpdateLabel(string text, Label label);
	public delegate void EnableButton(bool enabled);
}
