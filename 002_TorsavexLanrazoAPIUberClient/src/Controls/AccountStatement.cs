/*
 * Shows the account statement in a fixed dialog. The constructor fetches the statement once
 * through the adapter and adds one AccountItem row per item. The type and details text for each
 * row come from whichever description the item carries.
 */
using System.Drawing;
using System.Windows.Forms;
using Torsavex.Lanrazo.API.Entities;

namespace Torsavex.Lanrazo.API.UberClient.Controls
{
	/// <summary>
	/// Dialog listing the account statement, one AccountItem row per statement item, oldest
	/// first.
	/// </summary>
	public class AccountStatement : Form
	{
		private Panel pnlItems;

		public AccountStatement(Adapter apiAdapter)
		{
			this.InitializeComponent();

			accountStatement statement = apiAdapter.GetAccountStatement();
			// An absent item list leaves the panel empty.
			if (statement.item != null)
			{
				foreach (accountStatementItem item in statement.item)
				{
					AccountItem row = new AccountItem(_GetType(item), item.placedDate, item.settledDate, _GetDetails(item), item.amount, item.balance);
					// Rows are stacked by count, so the third row goes at 2 × its Height.
					row.Location = new Point(0, this.pnlItems.Controls.Count * row.Height);
					this.pnlItems.Controls.Add(row);
				}
			}
		}

		private static string _GetType(accountStatementItem item)
		{
			// Checks run in order bet, transfer, commission, and anything else counts as Game.
			accountStatementItemAccountStatementDescription description = item.accountStatementDescription;
			if (description.accountStatementBetDescription != null) return "Bet";
			if (description.accountStatementTransferDescription != null) return "Transfer";
			if (description.accountStatementCommissionDescription != null) return "Commission";
			return "Game";
		}

		private static string _GetDetails(accountStatementItem item)
		{
			accountStatementBetDescription bet = item.accountStatementDescription.accountStatementBetDescription;
			if (bet != null)
			{
				// Stake is shown with two decimals, for example 5 becomes "5.00".
				return string.Format("{0}: {1} {2} {3:0.00} @ {4}", bet.channelName, bet.bidType, bet.selectionName, bet.size, bet.price);
			}
			if (item.accountStatementDescription.accountStatementTransferDescription != null)
			{
				// The direction comes from the amount's sign: a negative amount is money sent out.
				return item.amount < 0 ? "Transfer to Torsavex" : "Transfer from Torsavex";
			}
			// Commission and game items get no details text.
			return string.Empty;
		}

		private void InitializeComponent()
		{
			this.pnlItems = new System.Windows.Forms.Panel();
			Label lblHeader = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblHeader
			// 
			lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
			lblHeader.Location = new System.Drawing.Point(8, 8);
			lblHeader.Name = "lblHeader";
			lblHeader.Size = new System.Drawing.Size(490, 16);
			lblHeader.Text = "Type            Placed            Settled              Details                                              Amount      Balance";
			// 
			// pnlItems
			// 
			this.pnlItems.AutoScroll = true;
			this.pnlItems.Location = new System.Drawing.Point(8, 26);
			this.pnlItems.Name = "pnlItems";
			this.pnlItems.Size = new System.Drawing.Size(494, 300);
			// 
			// AccountStatement
			// 
			this.ClientSize = new System.Drawing.Size(510, 334);
			this.Controls.Add(this.pnlItems);
			this.Controls.Add(lblHeader);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AccountStatement";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Account Statement";
			this.ResumeLayout(false);
		}
	}
}
