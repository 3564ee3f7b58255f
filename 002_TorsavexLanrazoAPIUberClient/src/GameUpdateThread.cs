/*
 * Polls the snapshot for one channel in an endless loop and passes each usable snapshot to the
 * main form. A snapshot is used only if its first market has at least one selection. After each
 * update the loop waits two seconds when that market is active and one second otherwise.
 */
using System;

using Torsavex.Lanrazo.API.Entities;
using Torsavex.Lanrazo.API.UberClient.Classes;

namespace Torsavex.Lanrazo.API.UberClient
{
	internal class GameUpdateThread
	{
		private Adapter m_Adapter;
		private long m_ChannelId;
		private MainForm m_MainForm;

		public GameUpdateThread(Adapter adapter, long channelId, MainForm mainForm)
		{
			m_Adapter = adapter;
			m_ChannelId = channelId;
			m_MainForm = mainForm;
		}

		public void Run()
		{
			while (true)
			{
				channelSnapshot snapshot = null;
				try
				{
					snapshot = m_Adapter.GetChannelSnapshot(m_ChannelId);

					// An incomplete snapshot is skipped, and the loop fetches again at once
					// without pausing.
					if (snapshot == null || snapshot.channel == null || snapshot.channel.game == null ||
						snapshot.channel.game.markets == null || snapshot.channel.game.markets.market == null ||
						snapshot.channel.game.markets.market.Length == 0 ||
						snapshot.channel.game.markets.market[0].selections == null ||
						snapshot.channel.game.markets.market[0].selections.selection == null ||
						snapshot.channel.game.markets.market[0].selections.selection.Length == 0)
						continue;

					// Runs on the polling thread, so the snapshot is handed over from here.
					m_MainForm.UpdateGameData(snapshot);
				}
				catch (System.Exception ex)
				{
					// Errors go to debug output only, and the next fetch follows immediately with
					// no pause.
					System.Diagnostics.Debug.WriteLine(ex.Message);
					continue;
				}

				// While the market is active, retrieve game updates less frequently.
				if (snapshot.channel.game.markets.market[0].status == marketStatusEnum.ACTIVE)
				{
					// Pause 2 seconds.
					System.Threading.Thread.Sleep(2000);
				}
				else
				{
					// Pause 1 second.
					System.Threading.Thread.Sleep(1000);
				}
			}
		}
	}
}
