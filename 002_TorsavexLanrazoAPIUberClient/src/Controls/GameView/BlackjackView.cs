using System;
using System.Drawing;
using System.Windows.Forms;
using Torsavex.Lanrazo.API.UberClient.Classes;
using Torsavex.Lanrazo.API.Entities;

namespace Torsavex.Lanrazo.API.UberClient.Controls.GameView
{
	/// <summary>
	/// Displays an exchange Blackjack game: four hands and the dealer's cards, with a price for
	/// each hand.
	/// </summary>
	public class BlackjackView : GameViewBase, IGameControl
	{
		private const int Hands = 4;
		private const int CardsPerHand = 5;

		private Label GameTitleLabel;
		private Label SuspendedLabel;
		private PictureBox ProgressBar;
		private PictureBox ProgressGrey;
		private PictureBox[] DealerCards = new PictureBox[CardsPerHand];
		private PictureBox[,] PlayerCards = new PictureBox[Hands, CardsPerHand];
		private Label[] PlayerStatusLabels = new Label[Hands];
		private Label[] PlayerDescriptionLabels = new Label[Hands];
		private OddsPanel[] PlayerPrices = new OddsPanel[Hands];
		private OddsPanel[] PlayerLayPrices = new OddsPanel[Hands];

		private channelSnapshot channelSnapshot;
		private MainForm m_Parent;
		private gameDataObject[] gameData;
		private marketSnapshot market;
		private selectionSnapshot[] playerSelections = new selectionSnapshot[Hands];

		public event ShowBetPlaceHandler ShowBetPlacement;
		public event ClearBetsHandler ClearBets;

		int roundId = 0;

		public BlackjackView(MainForm parent)
		{
			InitializeComponent();

			this.m_Parent = parent;
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.GameTitleLabel = NewLabel("Loading Exchange Blackjack...", new Point(90, 10), new Size(223, 16), Color.Transparent);
			this.GameTitleLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
			this.Controls.Add(NewLabel("Dealer:", new Point(90, 30), new Size(88, 14), Color.Transparent));
			for (int j = 0; j < CardsPerHand; j++)
			{
				this.DealerCards[j] = NewCard(new Point(92 + j * 48, 46), new Size(44, 60));
			}
			for (int i = 0; i < Hands; i++)
			{
				int left = 4 + i * 105;
				this.Controls.Add(NewLabel(string.Format("Hand {0}", i + 1), new Point(left, 124), new Size(99, 14), Color.White));
				// Added last card first, so each card lies over the one before it.
				for (int j = CardsPerHand - 1; j >= 0; j--)
				{
					this.PlayerCards[i, j] = NewCard(new Point(left + j * 17, 140), new Size(30, 35));
				}
				this.PlayerStatusLabels[i] = NewLabel("Active", new Point(left, 178), new Size(99, 14), Color.Green);
				this.PlayerStatusLabels[i].ForeColor = Color.White;
				this.PlayerDescriptionLabels[i] = NewLabel(string.Empty, new Point(left, 194), new Size(99, 29), Color.Transparent);
				this.PlayerPrices[i] = NewOddsPanel(true, new Point(left, 228));
				this.PlayerLayPrices[i] = NewOddsPanel(false, new Point(left + 49, 228));
			}
			this.ProgressBar = new PictureBox();
			this.ProgressBar.BackColor = Color.Green;
			this.ProgressBar.Location = new Point(347, 46);
			this.ProgressBar.Size = new Size(7, 63);
			this.ProgressGrey = new PictureBox();
			this.ProgressGrey.BackColor = Color.Gray;
			this.ProgressGrey.Location = new Point(347, 46);
			this.ProgressGrey.Size = new Size(7, 0);
			this.Controls.Add(this.ProgressGrey);
			this.Controls.Add(this.ProgressBar);
			this.SuspendedLabel = NewLabel("Suspended...", new Point(151, 280), new Size(121, 28), Color.LightPink);
			this.SuspendedLabel.BorderStyle = BorderStyle.FixedSingle;
			this.SuspendedLabel.Font = new Font("Tahoma", 9.75F);
			this.SuspendedLabel.Visible = false;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.BackColor = SystemColors.Control;
			this.Location = new Point(-1, 40);
			this.Name = "BlackjackView";
			this.Size = new Size(426, 393);
			this.ResumeLayout(false);
		}

		private Label NewLabel(string text, Point location, Size size, Color backColor)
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

		private PictureBox NewCard(Point location, Size size)
		{
			PictureBox card = new PictureBox();
			card.BackColor = Color.White;
			card.Location = location;
			card.Size = size;
			card.SizeMode = PictureBoxSizeMode.StretchImage;
			this.Controls.Add(card);
			return card;
		}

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
			gameData = channelSnapshot.channel.game.gameData;
			market = channelSnapshot.channel.game.markets.market[0];

			if (market.selections.selection == null)
				return;

			// The market's four selections map to hands 1 to 4 by position.
			for (int i = 0; i < Hands; i++)
			{
				playerSelections[i] = market.selections.selection[i];
			}

			if (roundId != channelSnapshot.channel.game.round)
			{
				this._PaintGameInfoOnce();
				this._PaintCardsOnce();
				this._PaintMarketDataOnce();
			}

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
		/// Hands come from gameData[0] to gameData[3] and the dealer from gameData[4]; a card not
		/// sent shows as undealt.
		/// </summary>
		private void _PaintCardsOnce()
		{
			for (int j = 0; j < CardsPerHand; j++)
			{
				DealerCards[j].Image = GetCardResourceImage(CardValue(gameData[Hands], j), true);
				for (int i = 0; i < Hands; i++)
				{
					PlayerCards[i, j].Image = GetCardResourceImage(CardValue(gameData[i], j), false);
				}
			}
		}

		private static string CardValue(gameDataObject hand, int index)
		{
			return hand.property != null && index < hand.property.Length ? hand.property[index].value : null;
		}

		private void _PaintMarketDataOnce()
		{
			for (int i = 0; i < Hands; i++)
			{
				this.SetPlayerStatus(playerSelections[i].status, PlayerStatusLabels[i], PlayerPrices[i], PlayerLayPrices[i]);
				this.SetPlayerDescription(gameData[i].description ?? string.Empty, PlayerDescriptionLabels[i]);
			}
		}

		private void _PaintMarketData()
		{
			// Market is not active - clear the bets and prices
			if (this.market.status != marketStatusEnum.ACTIVE)
			{
				this.OnClearBets();
				this._ToggleBetLayPanels(false);
				this.SuspendedLabel.Show();
			}
			else
			{
				this.SuspendedLabel.Hide();
				this._ToggleBetLayPanels(true);

				for (int i = 0; i < Hands; i++)
				{
					if (playerSelections[i].status == selectionStatusEnum.ACTIVE)
					{
						this.SetOddsPanel(PlayerPrices[i], market.id, playerSelections[i]);
						this.SetOddsPanel(PlayerLayPrices[i], market.id, playerSelections[i]);
					}
				}
			}
		}

		private void _ToggleBetLayPanels(bool enabled)
		{
			for (int i = 0; i < Hands; i++)
			{
				if (!enabled)
				{
					PlayerPrices[i].Clear();
					PlayerLayPrices[i].Clear();
				}
				PlayerPrices[i].Enabled = enabled;
				PlayerLayPrices[i].Enabled = enabled;
			}
		}

		private void SelectionClicked(object sender, EventArgs e)
		{
			this.SelectionClicked(this.ShowBetPlacement, sender, this.channelSnapshot, this.m_Parent.Account);
		}

		private void OnClearBets()
		{
			if (this.ClearBets != null)
				this.ClearBets();
		}
	}
}
