/*
 * Shows the user's bets from a snapshot as a vertical, scrolling list of rows. Assigning a
 * non-null snapshot to Bets rebuilds the inner panel. Each snapshot item is copied into a Bet,
 * wrapped in a BetPanel and stacked under the rows already added. The Adapter property only holds
 * a reference that callers set and read.
 */
using System.Drawing;
using System.Windows.Forms;
using Torsavex.Lanrazo.API.Entities;
using Torsavex.Lanrazo.API.UberClient.Classes;
using Torsavex.Lanrazo.API;
using System.Drawing.Imaging;

namespace Torsavex.Lanrazo.API.UberClient.Controls
{
    public class MyBetsPanel : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Panel pnlBetPanel;

        private Adapter m_ApiAdapter;
        /// <summary>
        /// Holds the last snapshot assigned through Bets.
        /// </summary>
        private Torsavex.Lanrazo.API.Entities.betSnapshot m_Bets;

        public Adapter Adapter
        {
            get { return m_ApiAdapter; }
            set { m_ApiAdapter = value; }
        }

        public betSnapshot Bets
        {
            get { return m_Bets; }
            set
            {
                m_Bets = value;
                // Assigning null stores null but leaves the rows already on screen.
                if (m_Bets != null) DisplayBets();
            }
        }

        public MyBetsPanel()
        {
            InitializeComponent();
        }

        private void DisplayBets() 
        {
            // Clearing first stops rows piling up on each refresh, and DrawBet positions each row
            // by the current child count. The old rows are disposed, or each keeps its handles.
            Control[] rows = new Control[pnlBetPanel.Controls.Count];
            pnlBetPanel.Controls.CopyTo(rows, 0);
            pnlBetPanel.Controls.Clear();
            foreach (Control row in rows)
                row.Dispose();

            // A snapshot with no item array still clears the panel, so it shows no rows.
            if (m_Bets.betSnapshotItem != null)
            {
                foreach (betSnapshotBetSnapshotItem b in m_Bets.betSnapshotItem)
                {
                    DrawBet(b);
                }
            }
        }

        private void DrawBet(betSnapshotBetSnapshotItem bet)
        {
            Bet b = new Bet();
            b.bidType = bet.bidType;
            // The currency is fixed as GBP for every row, whatever the snapshot item holds.
            b.Currency = "GBP";
            // Each item's selectionReference and its marketReference are read directly, so both
            // must be set.
            b.MarketID = bet.selectionReference.marketReference.marketId;
            b.price = bet.price;
            b.selectionId = bet.selectionReference.selectionId;
            b.SelectionName = bet.selectionReference.selectionName;
            b.size = bet.size;

            BetPanel bp = new BetPanel(b);
    
            // Any bid type other than Back is shown as a lay row.
            if (b.bidType == betBidTypeEnum.Back)
            {
                bp.Back = true;
            }
            else
            {
                bp.Back = false;
            }

            // The count is read before Add, so the first row sits at y = 0 and, with two rows
            // already added, the third sits at 2 * bp.Height.
            bp.Location = new Point(0, pnlBetPanel.Controls.Count * bp.Height);
            pnlBetPanel.Controls.Add(bp);
            bp.ToggleControls(false);
        }

        private void InitializeComponent()
        {
            this.pnlBetPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlBetPanel
            // 
            this.pnlBetPanel.AutoScroll = true;
            this.pnlBetPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBetPanel.Location = new System.Drawing.Point(0, 0);
            this.pnlBetPanel.Name = "pnlBetPanel";
            this.pnlBetPanel.Size = new System.Drawing.Size(217, 351);
            this.pnlBetPanel.TabIndex = 0;
            // 
            // ctlMyBets
            // 
            this.BackColor = System.Drawing.Color.FromArgb(192, 215, 236);
            this.Controls.Add(this.pnlBetPanel);
            this.Location = new System.Drawing.Point(430, 46);
            this.Name = "ctlMyBets";
            this.Size = new System.Drawing.Size(217, 351);
            this.ResumeLayout(false);

        }

        
    }
}
