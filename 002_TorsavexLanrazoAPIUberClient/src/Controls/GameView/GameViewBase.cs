/*
 * A base control for game views whose helpers copy snapshot data onto derived views' controls and
 * turn clicks into bets. SetOddsPanel stores the selection in the panel's Tag, and
 * SelectionClicked reads it back to build a Bet, so a panel must be filled before it is clicked.
 * Status handling sets the label and the elimination state of both odds panels. Card images come
 * from embedded resources in an assembly that is loaded once into a static field shared by every
 * instance, as are the two fonts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using Torsavex.Lanrazo.API.Entities;
using Torsavex.Lanrazo.API.UberClient.Classes;

namespace Torsavex.Lanrazo.API.UberClient.Controls.GameView
{
	public class GameViewBase : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components = null;

		protected static Font fn = new Font("Tahoma", 7, FontStyle.Regular);
		protected static Font fb = new Font("Tahoma", 7, FontStyle.Bold);

		public GameViewBase(): base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Only the top entry of the matching side's best-price list is shown; an empty list clears
		/// the panel.
		/// </summary>
		protected void SetOddsPanel(OddsPanel oddsPanel, int marketID, selectionSnapshot selection)
		{
			oddsPanel.MarketID = marketID;
			oddsPanel.Tag = selection;

			if (oddsPanel.Back)
			{
				if (selection.bestAvailableToBackPrices.Length > 0)
				{
					oddsPanel.Price = selection.bestAvailableToBackPrices[0].Value;
					oddsPanel.Available = selection.bestAvailableToBackPrices[0].amountUnmatched;
				}
				else
				{
					oddsPanel.Clear();
				}
			}
			else
			{
				if (selection.bestAvailableToLayPrices.Length > 0)
				{
					oddsPanel.Price = selection.bestAvailableToLayPrices[0].Value;
					oddsPanel.Available = selection.bestAvailableToLayPrices[0].amountUnmatched;
				}
				else
				{
					oddsPanel.Clear();
				}
			}
		}

		/// <summary>
		/// Tied changes only the label and leaves both panels' Eliminated flags as they were. Any
		/// status not listed, including Active, resets both panels to not eliminated.
		/// </summary>
		protected void SetPlayerStatus(selectionStatusEnum status, System.Windows.Forms.Label lblStatus, IOddsPanel backOddsPanel, IOddsPanel layOddsPanel)
		{
			switch(status)
			{
				case selectionStatusEnum.Winner:
					lblStatus.Text = "Winner";
					lblStatus.BackColor = Color.Navy;
					backOddsPanel.Eliminated = true;
					layOddsPanel.Eliminated = true;
					break;
				case selectionStatusEnum.Tied:
					lblStatus.Text = "Tied";
					lblStatus.BackColor = Color.Navy;
					break;
				case selectionStatusEnum.Eliminated:
					lblStatus.Text = "Eliminated";
					lblStatus.BackColor = Color.Red;
					backOddsPanel.Eliminated = true;
					layOddsPanel.Eliminated = true;
					break;
				case selectionStatusEnum.EliminatedCantWin:
					lblStatus.Text = "Can't Win";
					lblStatus.BackColor = Color.Red;
					backOddsPanel.Eliminated = true;
					layOddsPanel.Eliminated = true;
					break;
				case selectionStatusEnum.EliminatedCantLose:
					lblStatus.Text = "Can't Lose";
					lblStatus.BackColor = Color.Navy;
					backOddsPanel.Eliminated = true;
					layOddsPanel.Eliminated = true;
					break;
				default:
					lblStatus.Text = "Active";
					lblStatus.BackColor = Color.Green;
					backOddsPanel.Eliminated = false;
					layOddsPanel.Eliminated = false;
					break;
			}
		}

		/// <summary>
		/// The grey overlay's height is that percentage of the bar's height, rounded to a whole
		/// number through the "0." format. For example, 30% of a 48-pixel bar is 14.4, which
		/// becomes 14.
		/// </summary>
		protected void UpdateProgressBar(channelSnapshot channel, System.Windows.Forms.PictureBox progressGrey, System.Windows.Forms.PictureBox progressBar)
		{
			progressGrey.Height = int.Parse(string.Format("{0:0.}", (channel.channel.game.bettingWindowPercentageComplete / 100d)*progressBar.Height));
		}

		/// <summary>
		/// If no handler is attached, nothing happens. The sender is expected to be an OddsPanel
		/// whose Tag holds a selectionSnapshot. The bid type follows the panel's side, and the
		/// price is the one the panel currently shows.
		/// </summary>
		protected void SelectionClicked(ShowBetPlaceHandler handler, object sender, channelSnapshot channel, accountSnapshot account)
		{
			if (handler != null)
			{
				OddsPanel panel = sender as OddsPanel;
				selectionSnapshot selection = panel.Tag as selectionSnapshot;
				betBidTypeEnum bidType;

				if (panel.Back)
				{
					bidType = betBidTypeEnum.Back;
				}
				else
				{
					bidType = betBidTypeEnum.Lay;
				}

				handler(new Bet(bidType, selection.id, panel.MarketID, channel.channel.game.round, selection.name, account.currency, panel.Price));
			}
		}

		/// <summary>
		/// An empty description, or one containing "NOT AVAILABLE", blanks the label.
		/// </summary>
		protected void SetPlayerDescription(string description, System.Windows.Forms.Label lblDescription)
		{
			if (description.Length > 0 && (description.IndexOf("NOT AVAILABLE"))==-1)
			{
				lblDescription.Text = description;
			}
			else
			{
				lblDescription.Text = string.Empty;
			}
		}

		private static System.Reflection.Assembly ass;
		/// <summary>
		/// A null value, or one containing "NOT AVAILABLE", falls back to the card value "99". The
		/// name is built from the size and value; for example, large with "12" gives
		/// "...Cards.Large.card12.png", while small gives a .gif under Small.
		/// </summary>
		protected System.Drawing.Bitmap GetCardResourceImage(string propertyValue, bool large)
		{				
			string playerCardValue = "99";
			
			if (propertyValue != null && propertyValue.IndexOf("NOT AVAILABLE") == -1)
			{
				playerCardValue = propertyValue;
			}

			// This assembly loading has been added to prevent images being missing when the game view forms are not loaded with the main form e.g. reporting
			if (ass == null)
			{
				ass = Assembly.Load("Torsavex.Lanrazo.API.UberClient");
			}
			string resourceName = string.Format("Torsavex.Lanrazo.API.UberClient.Resources.Images.Cards.{0}.card{1}.{2}", large ? "Large" : "Small", playerCardValue, large ? "png" : "gif");

			return new Bitmap(ass.GetManifestResourceStream(resourceName));
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
		#endregion

	}
}
