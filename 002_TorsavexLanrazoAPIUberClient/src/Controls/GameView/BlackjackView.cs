using System.Drawing;
using System.Windows.Forms;
using Torsavex.Lanrazo.API.Entities;

namespace Torsavex.Lanrazo.API.UberClient.Controls.GameView
{
	/// <summary>
	/// Displays an exchange Blackjack game: four hands and the dealer's cards, with a price for
	/// each hand.
	/// </summary>
	public class BlackjackView : CardGameView
	{
		private const int Hands = 4;
		private const int CardsPerHand = 5;

		private PictureBox[] DealerCards = new PictureBox[CardsPerHand];
		private PictureBox[,] PlayerCards = new PictureBox[Hands, CardsPerHand];
		private Label[] PlayerDescriptionLabels = new Label[Hands];

		public BlackjackView(MainForm parent) : base(parent, Hands)
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			NewLabel("Dealer:", new Point(90, 30), new Size(88, 14), Color.Transparent);
			for (int j = 0; j < CardsPerHand; j++)
			{
				this.DealerCards[j] = NewCard(new Point(92 + j * 48, 46), new Size(44, 60));
			}
			for (int i = 0; i < Hands; i++)
			{
				int left = 4 + i * 105;
				NewLabel(string.Format("Hand {0}", i + 1), new Point(left, 124), new Size(99, 14), Color.White);
				// Added last card first, so each card lies over the one before it.
				for (int j = CardsPerHand - 1; j >= 0; j--)
				{
					this.PlayerCards[i, j] = NewCard(new Point(left + j * 17, 140), new Size(30, 35));
				}
				this.PlayerDescriptionLabels[i] = NewLabel(string.Empty, new Point(left, 194), new Size(99, 29), Color.Transparent);
				this.AddSelection(i, left, 178, 228);
			}
			this.AddSharedControls("Loading Exchange Blackjack...", new Point(347, 46), new Point(151, 280));
			this.Name = "BlackjackView";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Hands come from gameData[0] to gameData[3] and the dealer from gameData[4].
		/// </summary>
		protected override void _PaintCardsOnce()
		{
			for (int j = 0; j < CardsPerHand; j++)
			{
				DealerCards[j].Image = GetCardResourceImage(CardValue(gameData[Hands], j), true);
				for (int i = 0; i < Hands; i++)
				{
					PlayerCards[i, j].Image = GetCardResourceImage(CardValue(gameData[i], j), false);
				}
			}
			for (int i = 0; i < Hands; i++)
			{
				this.SetPlayerDescription(gameData[i].description ?? string.Empty, PlayerDescriptionLabels[i]);
			}
		}
	}
}
