/*
 * Hosts a stack of bet rows for one channel and sends their place, edit and cancel orders through
 * the adapter. Rows come from two sources: AddBet, which callers use for new bets with status
 * Open, and the bet snapshot, which DrawBet turns into Placed rows. Submit gathers the rows into
 * place and edit orders grouped by market, posts them, then clears the panel and rebuilds it from
 * a fresh snapshot. Cancel posts a single-bet cancel for rows already sent and removes the row
 * only when the server reports it cancelled. Adapter and CurrentChannelID must be set before
 * Initialise, Refresh, Submit or any cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Torsavex.Lanrazo.API.Entities;
using Torsavex.Lanrazo.API.UberClient.Classes;

namespace Torsavex.Lanrazo.API.UberClient.Controls
{
	public class PostBetPanel : System.Windows.Forms.UserControl
	{
		#region Declarations

		private System.Windows.Forms.Panel pnlBetPanel;
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.Button btnSubmit;

		/// <summary>
		/// Every server call made by the panel goes through this adapter; it is set from outside
		/// through the Adapter property.
		/// </summary>
		private Adapter m_ApiAdapter;
		private System.Windows.Forms.Button btnRefresh;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Used as the channel for both the bet snapshot and the channel snapshot when the rows are
		/// rebuilt.
		/// </summary>
		private long m_CurrentChannelID;

		#endregion Declarations

		#region Constructor

		public PostBetPanel()
		{
			InitializeComponent();
		}

		#endregion Constructor

		#region Public Methods/Properties

		public Adapter Adapter
		{
			get
			{
				return m_ApiAdapter;
			}
			set
			{
				m_ApiAdapter = value;
			}
		}

		public long CurrentChannelID
		{
			get
			{
				return m_CurrentChannelID;
			}
			set
			{
				m_CurrentChannelID = value;
			}
		}

		/// <summary>
		/// Loads the rows for the current channel, so it belongs after Adapter and CurrentChannelID
		/// have been set.
		/// </summary>
		public void Initialise()
		{
			UpdateBettingControlsFromSnapshot();
		}

		public void AddBet(Bet bet)
		{
			// A bet whose selectionId and bidType match an existing row is ignored, so each
			// selection has at most one Back row and one Lay row.
			foreach (IBetPanel control in this.pnlBetPanel.Controls)
				if (control.bet.selectionId == bet.selectionId && control.bet.bidType == bet.bidType) return;

			BetPanel newBetPanel = new BetPanel(bet);
			if (bet.bidType == betBidTypeEnum.Back)
			{
				newBetPanel.Back = true;
			}
			else
			{
				newBetPanel.Back = false;
			}

			// Rows are stacked by count, so with two rows of height 40 already present the new row
			// is placed at y = 80.
			newBetPanel.Location = new Point(0, pnlBetPanel.Controls.Count * newBetPanel.Height);
			// Cancel clicks on the row are routed back here, where Bet_OnCancel decides whether
			// the server must be told.
			newBetPanel.CancelBet += new CancelBetHandler(Bet_OnCancel);
			pnlBetPanel.Controls.Add(newBetPanel);
		}

		/// <summary>
		/// The rows are disposed as they are taken off, or each keeps its handles.
		/// </summary>
		public void Clear()
		{
			// The rows are copied out first so they can still be reached for disposal once the
			// collection is emptied.
			Control[] rows = new Control[this.pnlBetPanel.Controls.Count];
			this.pnlBetPanel.Controls.CopyTo(rows, 0);
			this.pnlBetPanel.Controls.Clear();
			foreach (Control row in rows)
				row.Dispose();
		}

		#endregion Public Methods/Properties
		
		#region Private Methods
		private void btnClear_Click(object sender, System.EventArgs e)
		{
			this.Clear();
		}

		#endregion Private Methods

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostBetPanel));
			this.pnlBetPanel = new System.Windows.Forms.Panel();
			this.btnSubmit = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// pnlBetPanel
			// 
			this.pnlBetPanel.AutoScroll = true;
			this.pnlBetPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBetPanel.Location = new System.Drawing.Point(0, 0);
			this.pnlBetPanel.Name = "pnlBetPanel";
			this.pnlBetPanel.Size = new System.Drawing.Size(217, 323);
			this.pnlBetPanel.TabIndex = 0;
			// 
			// btnSubmit
			// 
			this.btnSubmit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSubmit.BackgroundImage")));
			this.btnSubmit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSubmit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSubmit.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSubmit.ForeColor = System.Drawing.Color.White;
			this.btnSubmit.Image = ((System.Drawing.Image)(resources.GetObject("btnSubmit.Image")));
			this.btnSubmit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSubmit.Location = new System.Drawing.Point(156, 326);
			this.btnSubmit.Name = "btnSubmit";
			this.btnSubmit.Size = new System.Drawing.Size(59, 24);
			this.btnSubmit.TabIndex = 7;
			this.btnSubmit.Text = "Submit";
			this.btnSubmit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolTip1.SetToolTip(this.btnSubmit, "Submit bets and bet edits for this game");
			this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
			// 
			// btnClear
			// 
			this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
			this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnClear.ForeColor = System.Drawing.Color.White;
			this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
			this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnClear.Location = new System.Drawing.Point(100, 326);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(52, 24);
			this.btnClear.TabIndex = 8;
			this.btnClear.Text = "Clear";
			this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolTip1.SetToolTip(this.btnClear, "Clears all unmatched and unplaced bets on this game");
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnRefresh
			// 
			this.btnRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.BackgroundImage")));
			this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnRefresh.ForeColor = System.Drawing.Color.White;
			this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
			this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnRefresh.Location = new System.Drawing.Point(32, 326);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(64, 24);
			this.btnRefresh.TabIndex = 9;
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolTip1.SetToolTip(this.btnRefresh, "Updates view with all unmatched bets on this game");
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// PostBetPanel
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(215)), ((System.Byte)(236)));
			this.Controls.Add(this.btnRefresh);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btnSubmit);
			this.Controls.Add(this.pnlBetPanel);
			this.Location = new System.Drawing.Point(430, 46);
			this.Name = "PostBetPanel";
			this.Size = new System.Drawing.Size(217, 351);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Matches on SelectionName and bidType and removes only the first matching row, then
		/// restacks the rest.
		/// </summary>
		private void Remove(Bet bet)
		{
			for (int i = 0; i < this.pnlBetPanel.Controls.Count; ++i)
			{
				IBetPanel control = this.pnlBetPanel.Controls[i] as IBetPanel;
				if (control != null)
				{
					if (control.bet.SelectionName == bet.SelectionName && control.bet.bidType == bet.bidType)
					{
						this.pnlBetPanel.Controls.RemoveAt(i);
						break;
					}
				}
			}
			this.RedrawBets();
		}

		/// <summary>
		/// Places each row at its index times its own height, closing the gap left by a removed
		/// row; with rows of height 40, the row at index 1 moves to y = 40.
		/// </summary>
		private void RedrawBets()
		{
			for (int i = 0; i < this.pnlBetPanel.Controls.Count; ++i)
			{
				IBetPanel control = this.pnlBetPanel.Controls[i] as IBetPanel;
				if (control != null)
				{
					this.pnlBetPanel.Controls[i].Location = new Point(0, i * this.pnlBetPanel.Controls[i].Height);
				}
			}
		}

		/// <summary>
		/// Finds the row by BetID and returns null when no row has that id.
		/// </summary>
		private IBetPanel GetBetPanel(Bet bet)
		{
			for (int i = 0; i < this.pnlBetPanel.Controls.Count; ++i)
			{
				IBetPanel control = this.pnlBetPanel.Controls[i] as IBetPanel;
				if (control != null)
				{
					if (control.bet.BetID == bet.BetID)
					{
						return control;
					}
				}
			}
			return null;
		}

		private void Bet_OnCancel(Bet bet)
		{
			IBetPanel control = this.GetBetPanel(bet);
			// An Open bet has not been sent to the server, so its row is simply removed; any other
			// status needs a cancel order naming its BetID.
			if (control.bet.Status != BetStatus.Open)
			{
				postBetOrder postBetOrder = new postBetOrder();
				List<postBetOrderBetCancel> betCancel = new List<postBetOrderBetCancel>();
				postBetOrderBetCancel item = new postBetOrderBetCancel();
				item.betId = bet.BetID;

				betCancel.Add(item);
				postBetOrder.betCancel = betCancel.ToArray();
				postBetOrder.marketId = bet.MarketID;
				postBetOrder.round = bet.Round;
				postBetOrder.currency = bet.Currency;
				responseBetOrder responseBetOrder = m_ApiAdapter.SetBetOrder(postBetOrder);
				if (responseBetOrder.betCancelResult.Length > 0)
				{
					betCancelResultType betCancelResultType = responseBetOrder.betCancelResult[0];
					// The row is removed only when the bet was cancelled; any other code is reported
					// and the row stays. If the response holds no cancel results, the row stays too.
					if (betCancelResultType.resultCode != betResultEnum.Cancelled)
					{
						MessageBox.Show(String.Format("Bet not cancelled - {0}", betCancelResultType.resultCode));
						return;
					}
					Remove(bet);
				}
			}
			else
			{
				Remove(bet);
			}
		}

		private void btnSubmit_Click(object sender, System.EventArgs e)
		{
			// Open bets become placement requests and Edited bets become edit requests, each
			// collected in a list keyed by market id so that one order is posted per market.
			Dictionary<int, List<postBetOrderBetPlace>> bets = new Dictionary<int, List<postBetOrderBetPlace>>();
			Dictionary<int, List<postBetOrderBetEdit>> editBets = new Dictionary<int, List<postBetOrderBetEdit>>();
			int round = 0;
			string currency = String.Empty;

			foreach (Control controlContainer in this.pnlBetPanel.Controls)
			{
				IBetPanel control = controlContainer as IBetPanel;
				if (control != null)
				{
					Bet bet = control.bet as Bet;
					// Round and currency come from whichever row is read last, and those values
					// are used for every order posted below.
					round = bet.Round;
					currency = bet.Currency;

					switch (bet.Status)
					{
						case BetStatus.Open:
							List<postBetOrderBetPlace> placeBets = null;
							if (!bets.ContainsKey(bet.MarketID))
							{
								placeBets = new List<postBetOrderBetPlace>();
								bets.Add(bet.MarketID, placeBets);
							}
							else
							{
								placeBets = bets[bet.MarketID];
							}

							postBetOrderBetPlace betPlace = new postBetOrderBetPlace();
							betPlace.bidType = bet.bidType;
							betPlace.price = bet.price;
							betPlace.selectionId = bet.selectionId;
							betPlace.size = bet.size;
							placeBets.Add(betPlace);
							break;
						case BetStatus.Edited:
							List<postBetOrderBetEdit> editBets2 = null;
							if (!editBets.ContainsKey(bet.MarketID))
							{
								editBets2 = new List<postBetOrderBetEdit>();
								editBets.Add(bet.MarketID, editBets2);
							}
							else
							{
								editBets2 = editBets[bet.MarketID];
							}

							postBetOrderBetEdit betEdit = new postBetOrderBetEdit();
							// The edit names the bet by its original placed price and carries the
							// current price and size as the new values.
							betEdit.price = bet.OriginalPlacedPrice;
							betEdit.newUnmatchedSize = bet.size;
							betEdit.newPrice = bet.price;
							betEdit.bidType = bet.bidType;
							betEdit.selectionId = bet.selectionId;
							editBets2.Add(betEdit);
							break;
						// Placed and Cancelled rows are not part of the submission.
						case BetStatus.Placed:
							break;
						case BetStatus.Cancelled:
							break;
					}



				}
			}

			// Placements are posted before edits; the panel is then rebuilt from the server, which
			// discards all local rows, including any that failed.
			this.PlaceBet(bets, round, currency);
			this.EditBet(editBets, round, currency);
			this.UpdateBettingControlsFromSnapshot();
		}

		/// <summary>
		/// Posts one order per market; a failed request is shown and the loop moves on to the next
		/// market.
		/// </summary>
		private void PlaceBet(Dictionary<int, List<postBetOrderBetPlace>> bets, int round, string currency)
		{
			foreach (KeyValuePair<int, List<postBetOrderBetPlace>> bet in bets)
			{
				if (bets.Count == 0)
					break;
				postBetOrder postBetOrder = new postBetOrder();
				postBetOrder.betPlace = bet.Value.ToArray();
				postBetOrder.marketId = bet.Key;
				postBetOrder.round = round;
				postBetOrder.currency = currency;

				try
				{
					responseBetOrder responseBetOrder = m_ApiAdapter.SetBetOrder(postBetOrder);
					if (responseBetOrder.betPlacementResult.Length > 0)
					{
						foreach (betPlacementResultType betPlacementResult in responseBetOrder.betPlacementResult)
						{
							// Only the first failing result for a market is reported, and the rest
							// of that market's results are skipped.
							if (betPlacementResult.resultCode != betResultEnum.Success)
							{
								MessageBox.Show(String.Format("Bet not placed - Market: {0}, BetId: {1} - {2}", bet.Key, betPlacementResult.betId, betPlacementResult.resultCode));
								break;
							}
						}
					}
				}
				catch (System.Exception ex)
				{
					// The exception message is shown, and the remaining markets are still posted.
					MessageBox.Show(ex.Message);
				}
			}
		}

		/// <summary>
		/// Works like PlaceBet but for edit orders, one per market.
		/// </summary>
		private void EditBet(Dictionary<int, List<postBetOrderBetEdit>> bets, int round, string currency)
		{
			foreach (KeyValuePair<int, List<postBetOrderBetEdit>> bet in bets)
			{
				if (bets.Count == 0)
					break;
				postBetOrder postBetOrder = new postBetOrder();
				postBetOrder.betEdit = bet.Value.ToArray();
				postBetOrder.marketId = bet.Key;
				postBetOrder.round = round;
				postBetOrder.currency = currency;

				try
				{
					responseBetOrder responseBetOrder = m_ApiAdapter.SetBetOrder(postBetOrder);
					if (responseBetOrder.betEditResult.Length > 0)
					{
						foreach (betEditResultType betEditResult in responseBetOrder.betEditResult)
						{
							// A partially successful edit counts as accepted, so it produces no
							// message.
							if (betEditResult.resultCode != betResultEnum.Success && betEditResult.resultCode != betResultEnum.PartialSuccess)
							{
								MessageBox.Show(String.Format("Bet not placed - Market: {0}, BetId: {1} - {2}", bet.Key, betEditResult.betId, betEditResult.resultCode));
								break;
							}
						}
					}
				}
				catch (System.Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		private void UpdateBettingControlsFromSnapshot()
		{
			try
			{
				// The channel id is narrowed to int for this call, and Convert.ToInt32 throws
				// above int range. That exception, like any other here, is shown and the rows are
				// left as they were.
				betSnapshot betSnapshot = m_ApiAdapter.GetBetSnapshot(BetSnapshotBetStatus.Matched | BetSnapshotBetStatus.UnmatchedOrPartiallyMatchedAndStillOpen, Convert.ToInt32(m_CurrentChannelID), BetSnapshotOrderBy.GameId);
				// The channel snapshot is read only to find the current game round for the rebuilt
				// rows.
				channelSnapshot channelSnapshot = m_ApiAdapter.GetChannelSnapshot(m_CurrentChannelID);

				// The rows are cleared only after both fetches succeed, so a failed fetch leaves
				// the old rows in place.
				this.Clear();
				// A snapshot with no items leaves the panel empty.
				if (betSnapshot.betSnapshotItem != null)
				{
					foreach (betSnapshotBetSnapshotItem bet in betSnapshot.betSnapshotItem)
					{
						this.DrawBet(bet, channelSnapshot.channel.game.round);
					}
				}
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Turns one snapshot item into a Placed row, with round taken from the channel snapshot
		/// and everything else from the item.
		/// </summary>
		private void DrawBet(betSnapshotBetSnapshotItem bet, int roundID)
		{
			Bet drawnBet = new Bet();
			drawnBet.BetID = bet.betId;
			drawnBet.bidType = bet.bidType;
			// Every rebuilt row gets this fixed currency, whatever the item holds.
			drawnBet.Currency = "GBP";
			drawnBet.MarketID = bet.selectionReference.marketReference.marketId;
			drawnBet.price = bet.price;
			drawnBet.Round = roundID;
			drawnBet.selectionId = bet.selectionReference.selectionId;
			drawnBet.SelectionName = bet.selectionReference.selectionName;
			drawnBet.size = bet.size;
			// Setting the original price and size to the current values means that a later edit
			// posts the price the server already holds.
			drawnBet.Status = BetStatus.Placed;
			drawnBet.OriginalPlacedPrice = bet.price;
			drawnBet.OriginalPlacedSize = bet.size;

			// Through AddBet, a second snapshot item with the same selection and side as an
			// earlier one gets no row of its own.
			this.AddBet(drawnBet);
		}

		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			this.UpdateBettingControlsFromSnapshot();
		}
	}
}
