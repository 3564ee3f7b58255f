/*
 * Fetches the bet history once at construction and fills a read-only grid with one row per item.
 */
using System.Windows.Forms;
using Torsavex.Lanrazo.API.Entities;
using Torsavex.Lanrazo.API.UberClient.Classes;

namespace Torsavex.Lanrazo.API.UberClient.Controls
{
	/// <summary>
	/// Dialog listing the settled bets in a grid, each row coloured by the bet's status.
	/// </summary>
	public class BetHistory : Form
	{
		private DataGridView dgvBets;

		public BetHistory(Adapter apiAdapter)
		{
			this.InitializeComponent();

			betHistory history = apiAdapter.GetBetHistory();
			// A null item list leaves the grid empty.
			if (history.item != null)
			{
				foreach (betHistoryItem bet in history.item)
				{
					// The values are added in the order of the nine column headers set in
					// InitializeComponent.
					int row = this.dgvBets.Rows.Add(bet.placedDate, bet.settledDate, bet.channelName, bet.selectionName, bet.bidType, Util.FormatOdds(bet.price), Util.FormatMoney(bet.size), Util.FormatMoney(bet.profitAndLoss), bet.status);
					// The text colour of the whole row follows the bet's status.
					this.dgvBets.Rows[row].DefaultCellStyle.ForeColor = Util.GetStatusColour(bet.status);
				}
			}
		}

		private void InitializeComponent()
		{
			this.dgvBets = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize)(this.dgvBets)).BeginInit();
			this.SuspendLayout();
			// 
			// dgvBets
			// 
			this.dgvBets.AllowUserToAddRows = false;
			this.dgvBets.AllowUserToDeleteRows = false;
			this.dgvBets.ColumnCount = 9;
			this.dgvBets.Columns[0].HeaderText = "Placed";
			this.dgvBets.Columns[1].HeaderText = "Settled";
			this.dgvBets.Columns[2].HeaderText = "Game";
			this.dgvBets.Columns[3].HeaderText = "Selection";
			this.dgvBets.Columns[4].HeaderText = "Type";
			this.dgvBets.Columns[5].HeaderText = "Price";
			this.dgvBets.Columns[6].HeaderText = "Stake";
			this.dgvBets.Columns[7].HeaderText = "Profit/Loss";
			this.dgvBets.Columns[8].HeaderText = "Status";
			this.dgvBets.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvBets.Name = "dgvBets";
			this.dgvBets.ReadOnly = true;
			this.dgvBets.RowHeadersVisible = false;
			// 
			// BetHistory
			// 
			this.ClientSize = new System.Drawing.Size(640, 320);
			this.Controls.Add(this.dgvBets);
			this.Name = "BetHistory";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Bet History";
			((System.ComponentModel.ISupportInitialize)(this.dgvBets)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
