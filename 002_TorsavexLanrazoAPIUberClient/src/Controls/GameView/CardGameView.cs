/*
 * Keeps a card game view in step with channel snapshots. Each assignment to CurrentChannelSnapshot
 * stores the snapshot and calls _UpdateDisplay, which copies the first market's selections by
 * position. It repaints the title, cards and selection statuses when the round differs from the
 * last one seen active, then always refreshes the progress bar and prices. Subclasses build their
 * layout in the constructor through NewLabel, NewCard, AddSelection and AddSharedControls, and
 * paint cards from the protected gameData.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Torsavex.Lanrazo.API.UberClient.Classes;
using Torsavex.Lanrazo.API.Entities;

namespace Torsavex.Lanrazo.API.UberClient.Controls.GameView
{
	/// <summary>
	/// Shared by BlackjackView and BaccaratView: a game with one market whose selections each
	/// show a status and a back and a lay price, with a progress bar and a suspended notice.
	/// Each view lays out and paints its own cards.
	/// </summary>
	public abstract class CardGameView : GameViewBase, IGameControl
	{
		private Label GameTitleLabel;
		private Label SuspendedLabel;
		private PictureBox ProgressBar;
		private PictureBox ProgressGrey;
		/// <summary>
		/// These arrays are indexed like the market's selections and sized from selectionCount.
		/// </summary>
		private Label[] SelectionStatusLabels;
		private OddsPanel[] SelectionPrices;
		private OddsPanel[] SelectionLayPrices;

		private channelSnapshot channelSnapshot;
		private MainForm m_Parent;
		protected gameDataObject[] gameData;
		private marketSnapshot market;
		private selectionSnapshot[] selections;

		public event ShowBetPlaceHandler ShowBetPlacement;
		public event ClearBetsHandler ClearBets;

		/// <summary>
		/// This is the last round painted while its market was active; 0 until the first one.
		/// </summary>
		int roundId = 0;

		/// <summary>
		/// Every index from 0 to selectionCount - 1 needs an AddSelection call before a snapshot is
		/// assigned, because the paint methods read every entry.
		/// </summary>
		protected CardGameView(MainForm parent, int selectionCount)
		{
			this.m_Parent = parent;
			this.SelectionStatusLabels = new Label[selectionCount];
			this.SelectionPrices = new OddsPanel[selectionCount];
			this.SelectionLayPrices = new OddsPanel[selectionCount];
			this.selections = new selectionSnapshot[selectionCount];
		}

		/// <summary>
		/// The label is added to the view even when the caller drops the returned value, as fixed
		/// captions do.
		/// </summary>
		protected Label NewLabel(string text, Point location, Size size, Color backColor)
		{
			Label label = new Label();
			label.BackColor = backColor;
			label.Font = new Font("Tahoma", 6.75F);
			label.ForeColor = Color.Black;
			label.Location = location;
			label.Size = size;
			label.Text = text;
			label.TextAlign = ContentAlignment.MiddleCenter;
			this.Controls.Add(label);
			return label;
		}

		protected PictureBox NewCard(Point location, Size size)
		{
			PictureBox card = new PictureBox();
			card.BackColor = Color.White;
			card.Location = location;
			card.Size = size;
			card.SizeMode = PictureBoxSizeMode.StretchImage;
			this.Controls.Add(card);
			return card;
		}

		/// <summary>
		/// All price panels share SelectionClicked, which receives the clicked panel as sender.
		/// </summary>
		private OddsPanel NewOddsPanel(bool back, Point location)
		{
			OddsPanel panel = new OddsPanel();
			panel.Back = back;
			panel.ForeColor = Color.Black;
			panel.Location = location;
			panel.Size = new Size(50, 35);
			panel.Click += new EventHandler(SelectionClicked);
			this.Controls.Add(panel);
			return panel;
		}

		/// <summary>
		/// Adds a selection's status label at statusTop and its back and lay prices at priceTop.
		/// </summary>
		protected void AddSelection(int index, int left, int statusTop, int priceTop)
		{
			this.SelectionStatusLabels[index] = NewLabel("Active", new Point(left, statusTop), new Size(99, 14), Color.Green);
			this.SelectionStatusLabels[index].ForeColor = Color.White;
			this.SelectionPrices[index] = NewOddsPanel(true, new Point(left, priceTop));
			this.SelectionLayPrices[index] = NewOddsPanel(false, new Point(left + 49, priceTop));
		}

		/// <summary>
		/// Adds the title, the progress bar and the suspended notice, and sets the view's size.
		/// </summary>
		protected void AddSharedControls(string title, Point progressLocation, Point suspendedLocation)
		{
			this.GameTitleLabel = NewLabel(title, new Point(90, 10), new Size(223, 16), Color.Transparent);
			this.GameTitleLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
			this.ProgressBar = new PictureBox();
			this.ProgressBar.BackColor = Color.Green;
			this.ProgressBar.Location = progressLocation;
			this.ProgressBar.Size = new Size(7, 63);
			this.ProgressGrey = new PictureBox();
			this.ProgressGrey.BackColor = Color.Gray;
			this.ProgressGrey.Location = progressLocation;
			this.ProgressGrey.Size = new Size(7, 0);
			// Controls added first sit in front, so the grey box overlays the green bar at the
			// same spot; at height 0 it hides none of it.
			this.Controls.Add(this.ProgressGrey);
			this.Controls.Add(this.ProgressBar);
			this.SuspendedLabel = NewLabel("Suspended...", suspendedLocation, new Size(121, 28), Color.LightPink);
			this.SuspendedLabel.BorderStyle = BorderStyle.FixedSingle;
			this.SuspendedLabel.Font = new Font("Tahoma", 9.75F);
			this.SuspendedLabel.Visible = false;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.BackColor = SystemColors.Control;
			this.Location = new Point(-1, 40);
			this.Size = new Size(426, 393);
		}

		/// <summary>
		/// A card not sent in the hand shows as undealt.
		/// </summary>
		protected static string CardValue(gameDataObject hand, int index)
		{
			return hand.property != null && index < hand.property.Length ? hand.property[index].value : null;
		}

		public channelSnapshot CurrentChannelSnapshot
		{
			get { return this.channelSnapshot; }
			set
			{
				this.channelSnapshot = value;
				this._UpdateDisplay();
			}
		}

		private void _UpdateDisplay()
		{
			// gameData and market are read again from each snapshot, and only market[0] is shown.
			gameData = channelSnapshot.channel.game.gameData;
			market = channelSnapshot.channel.game.markets.market[0];

			if (market.selections.selection == null)
				return;

			// The market's selections map to the view's selections by position.
			for (int i = 0; i < selections.Length; i++)
			{
				selections[i] = market.selections.selection[i];
			}

			// The round-painting runs on any round number other than roundId.
			if (roundId != channelSnapshot.channel.game.round)
			{
				this._PaintGameInfoOnce();
				this._PaintCardsOnce();
				this._PaintMarketDataOnce();
			}

			// roundId moves only on an active market, so a new round repaints on every snapshot
			// until its first active one. For example, round 5 suspended, suspended, then active
			// paints three times, and later round 5 snapshots paint none.
			if (market.status == marketStatusEnum.ACTIVE)
				roundId = channelSnapshot.channel.game.round;

			UpdateProgressBar(channelSnapshot, this.ProgressGrey, this.ProgressBar);

			this._PaintMarketData();
		}

		private void _PaintGameInfoOnce()
		{
			GameTitleLabel.Text = channelSnapshot.channel.name;
		}

		/// <summary>
		/// Paints the round's cards and hand descriptions from gameData.
		/// </summary>
		protected abstract void _PaintCardsOnce();

		private void _PaintMarketDataOnce()
		{
			for (int i = 0; i < selections.Length; i++)
			{
				// Statuses are set only in this round-painting, so a selection's status change
				// after its round has gone active is not repainted.
				this.SetPlayerStatus(selections[i].status, SelectionStatusLabels[i], SelectionPrices[i], SelectionLayPrices[i]);
			}
		}

		private void _PaintMarketData()
		{
			// Market is not active - clear the bets and prices
			if (this.market.status != marketStatusEnum.ACTIVE)
			{
				// ClearBets is raised on every non-active snapshot, not just the first.
				this.OnClearBets();
				this._ToggleBetLayPanels(false);
				this.SuspendedLabel.Show();
			}
			else
			{
				this.SuspendedLabel.Hide();
				this._ToggleBetLayPanels(true);

				for (int i = 0; i < selections.Length; i++)
				{
					// Only active selections get new prices; the back and lay panels receive the
					// same market id and selection.
					if (selections[i].status == selectionStatusEnum.ACTIVE)
					{
						this.SetOddsPanel(SelectionPrices[i], market.id, selections[i]);
						this.SetOddsPanel(SelectionLayPrices[i], market.id, selections[i]);
					}
				}
			}
		}

		/// <summary>
		/// Disabling also clears each panel, while enabling leaves the old content until
		/// SetOddsPanel overwrites it.
		/// </summary>
		private void _ToggleBetLayPanels(bool enabled)
		{
			for (int i = 0; i < selections.Length; i++)
			{
				if (!enabled)
				{
					SelectionPrices[i].Clear();
					SelectionLayPrices[i].Clear();
				}
				SelectionPrices[i].Enabled = enabled;
				SelectionLayPrices[i].Enabled = enabled;
			}
		}

		private void SelectionClicked(object sender, EventArgs e)
		{
			// The base class receives the event, the clicked panel, the current snapshot and the
			// parent's account.
			this.SelectionClicked(this.ShowBetPlacement, sender, this.channelSnapshot, this.m_Parent.Account);
		}

		private void OnClearBets()
		{
			// The null check covers a view with no ClearBets subscriber.
			if (this.ClearBets != null)
				this.ClearBets();
		}
	}
}
