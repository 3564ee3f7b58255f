using System;
using System.Drawing;
using System.Windows.Forms;
using Torsavex.Lanrazo.API.UberClient.Classes;
using Torsavex.Lanrazo.API.Entities;

namespace Torsavex.Lanrazo.API.UberClient.Controls.GameView
{
	/// <summary>
	/// Displays an exchange Baccarat game: the Player and Banker hands, with prices for Player,
	/// Banker and Tie.
	/// </summary>
	public class BaccaratView : GameViewBase, IGameControl
	{
		private const int Hands = 2;
		private const int CardsPerHand = 3;
		private const int Selections = 3;

		private Label GameTitleLabel;
		private Label SuspendedLabel;
		private PictureBox ProgressBar;
		private PictureBox ProgressGrey;
		private PictureBox[,] HandCards = new PictureBox[Hands, CardsPerHand];
		private Label[] HandDescriptionLabels = new Label[Hands];
		private Label[] SelectionLabels = new Label[Selections];
		private Label[] SelectionStatusLabels = new Label[Selections];
		private OddsPanel[] SelectionPrices = new OddsPanel[Selections];
		private OddsPanel[] SelectionLayPrices = new OddsPanel[Selections];

		private channelSnapshot channelSnapshot;
		private MainForm m_Parent;
		private gameDataObject[] gameData;
		private marketSnapshot market;
		private selectionSnapshot[] selections = new selectionSnapshot[Selections];

		public event ShowBetPlaceHandler ShowBetPlacement;
		public event ClearBetsHandler ClearBets;

		int roundId = 0;

		public BaccaratView(MainForm parent)
		{
			InitializeComponent();

			this.m_Parent = parent;
		}

		private void InitializeComponent()
		{
			string[] handNames = { "Player", "Banker" };
			string[] selectionNames = { "Player", "Banker", "Tie" };
			this.SuspendLayout();
			this.GameTitleLabel = NewLabel("Loading Exchange Baccarat...", new Point(90, 10), new Size(223, 16), Color.Transparent);
			this.GameTitleLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
			for (int i = 0; i < Hands; i++)
			{
				int left = 20 + i * 170;
				NewLabel(handNames[i], new Point(left, 34), new Size(140, 14), Color.White);
				for (int j = 0; j < CardsPerHand; j++)
				{
					this.HandCards[i, j] = NewCard(new Point(left + j * 48, 52));
				}
				this.HandDescriptionLabels[i] = NewLabel(string.Empty, new Point(left, 116), new Size(140, 29), Color.Transparent);
			}
			for (int i = 0; i < Selections; i++)
			{
				int left = 20 + i * 130;
				this.SelectionLabels[i] = NewLabel(selectionNames[i], new Point(left, 170), new Size(99, 14), Color.White);
				this.SelectionStatusLabels[i] = NewLabel("Active", new Point(left, 186), new Size(99, 14), Color.Green);
				this.SelectionStatusLabels[i].ForeColor = Color.White;
				this.SelectionPrices[i] = NewOddsPanel(true, new Point(left, 204));
				this.SelectionLayPrices[i] = NewOddsPanel(false, new Point(left + 49, 204));
			}
			this.ProgressBar = new PictureBox();
			this.ProgressBar.BackColor = Color.Green;
			this.ProgressBar.Location = new Point(380, 52);
			this.ProgressBar.Size = new Size(7, 63);
			this.ProgressGrey = new PictureBox();
			this.ProgressGrey.BackColor = Color.Gray;
			this.ProgressGrey.Location = new Point(380, 52);
			this.ProgressGrey.Size = new Size(7, 0);
			this.Controls.Add(this.ProgressGrey);
			this.Controls.Add(this.ProgressBar);
			this.SuspendedLabel = NewLabel("Suspended...", new Point(151, 260), new Size(121, 28), Color.LightPink);
			this.SuspendedLabel.BorderStyle = BorderStyle.FixedSingle;
			this.SuspendedLabel.Font = new Font("Tahoma", 9.75F);
			this.SuspendedLabel.Visible = false;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.BackColor = SystemColors.Control;
			this.Location = new Point(-1, 40);
			this.Name = "BaccaratView";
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

		private PictureBox NewCard(Point location)
		{
			PictureBox card = new PictureBox();
			card.BackColor = Color.White;
			card.Location = location;
			card.Size = new Size(44, 60);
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

			// The market's selections are Player, Banker and Tie, in that order.
			for (int i = 0; i < Selections; i++)
			{
				selections[i] = market.selections.selection[i];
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
		/// The Player hand comes from gameData[0] and the Banker from gameData[1]; a card not sent
		/// shows as undealt.
		/// </summary>
		private void _PaintCardsOnce()
		{
			for (int i = 0; i < Hands; i++)
			{
				for (int j = 0; j < CardsPerHand; j++)
				{
					string value = gameData[i].property != null && j < gameData[i].property.Length ? gameData[i].property[j].value : null;
					HandCards[i, j].Image = GetCardResourceImage(value, true);
				}
				this.SetPlayerDescription(gameData[i].description ?? string.Empty, HandDescriptionLabels[i]);
			}
		}

		private void _PaintMarketDataOnce()
		{
			for (int i = 0; i < Selections; i++)
			{
				this.SetPlayerStatus(selections[i].status, SelectionStatusLabels[i], SelectionPrices[i], SelectionLayPrices[i]);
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

				for (int i = 0; i < Selections; i++)
				{
					if (selections[i].status == selectionStatusEnum.ACTIVE)
					{
						this.SetOddsPanel(SelectionPrices[i], market.id, selections[i]);
						this.SetOddsPanel(SelectionLayPrices[i], market.id, selections[i]);
					}
				}
			}
		}

		private void _ToggleBetLayPanels(bool enabled)
		{
			for (int i = 0; i < Selections; i++)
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
			this.SelectionClicked(this.ShowBetPlacement, sender, this.channelSnapshot, this.m_Parent.Account);
		}

		private void OnClearBets()
		{
			if (this.ClearBets != null)
				this.ClearBets();
		}
	}
}
