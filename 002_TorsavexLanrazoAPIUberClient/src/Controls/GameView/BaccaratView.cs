using System.Drawing;
using System.Windows.Forms;
using Torsavex.Lanrazo.API.Entities;

namespace Torsavex.Lanrazo.API.UberClient.Controls.GameView
{
	/// <summary>
	/// Displays an exchange Baccarat game: the Player and Banker hands, with prices for Player,
	/// Banker and Tie.
	/// </summary>
	public class BaccaratView : CardGameView
	{
		private const int Hands = 2;
		private const int CardsPerHand = 3;
		private const int Selections = 3;

		private PictureBox[,] HandCards = new PictureBox[Hands, CardsPerHand];
		private Label[] HandDescriptionLabels = new Label[Hands];

		public BaccaratView(MainForm parent) : base(parent, Selections)
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			string[] handNames = { "Player", "Banker" };
			string[] selectionNames = { "Player", "Banker", "Tie" };
			this.SuspendLayout();
			for (int i = 0; i < Hands; i++)
			{
				int left = 20 + i * 170;
				NewLabel(handNames[i], new Point(left, 34), new Size(140, 14), Color.White);
				for (int j = 0; j < CardsPerHand; j++)
				{
					this.HandCards[i, j] = NewCard(new Point(left + j * 48, 52), new Size(44, 60));
				}
				this.HandDescriptionLabels[i] = NewLabel(string.Empty, new Point(left, 116), new Size(140, 29), Color.Transparent);
			}
			// The market's selections are Player, Banker and Tie, in that order.
			for (int i = 0; i < Selections; i++)
			{
				int left = 20 + i * 130;
				NewLabel(selectionNames[i], new Point(left, 170), new Size(99, 14), Color.White);
				this.AddSelection(i, left, 186, 204);
			}
			this.AddSharedControls("Loading Exchange Baccarat...", new Point(380, 52), new Point(151, 260));
			this.Name = "BaccaratView";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The Player hand comes from gameData[0] and the Banker from gameData[1].
		/// </summary>
		protected override void _PaintCardsOnce()
		{
			for (int i = 0; i < Hands; i++)
			{
				for (int j = 0; j < CardsPerHand; j++)
				{
					HandCards[i, j].Image = GetCardResourceImage(CardValue(gameData[i], j), true);
				}
				this.SetPlayerDescription(gameData[i].description ?? string.Empty, HandDescriptionLabels[i]);
			}
		}
	}
}
