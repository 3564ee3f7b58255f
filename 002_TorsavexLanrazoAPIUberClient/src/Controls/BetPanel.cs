/*
 * A one-row control that shows a single Bet and keeps it in step with the price spin box and stake
 * box, recomputing profit and liability. The constructor stores the bet, then updateDisplay writes
 * its values into the boxes with their change handlers detached. When the user edits either box,
 * the handler writes the value back into the same Bet, marks a Placed bet as Edited and
 * recalculates. The close image raises CancelBet with the bet. Back must be set before Load,
 * because the Load handler uses it to choose the background.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Configuration;

using Torsavex.Lanrazo.API.Entities;
using Torsavex.Lanrazo.API.UberClient.Classes;

namespace Torsavex.Lanrazo.API.UberClient.Controls
{
	public class BetPanel : System.Windows.Forms.UserControl, IBetPanel
	{
		private System.Windows.Forms.Label lblLiability;
		private System.Windows.Forms.Label lblSelection;
		private bool back = true;
		private Bet m_bet = null;
		private System.Windows.Forms.Label lblProfit;
		private System.Windows.Forms.PictureBox pbClose;
		private System.Reflection.Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
		private System.Windows.Forms.NumericUpDown txtPrice;
		private NumericEdit txtSize;

		public event CancelBetHandler CancelBet ;

		public BetPanel(Bet bet)
		{
			InitializeComponent();

			m_bet = bet;
			// A zero price is replaced by the spin box's designer-set starting value, so the bet
			// never carries a zero price into the display.
			if ( m_bet.price == 0) 
			{
				m_bet.price = double.Parse(txtPrice.Value.ToString());
			}
			
			this.updateDisplay();

			if (string.IsNullOrEmpty(txtSize.Text)) 
				txtSize.Text = ConfigurationManager.AppSettings["DefaultStake"];
		}

		public bool Back
		{
			get
			{
				return this.back;
			}
			set
			{
				this.back = value;
			}
		}

		private void updateDisplay()
		{
			lblSelection.Text = m_bet.SelectionName;

			this.Tag = m_bet.selectionId;

			// The handlers are detached while the code writes the bet's own values, so this sync
			// cannot flip a Placed bet to Edited.
			this.txtPrice.ValueChanged -= new EventHandler(txtPrice_ValueChanged);
			txtPrice.Text = m_bet.price.ToString("0.00");
			this.txtPrice.ValueChanged += new EventHandler(txtPrice_ValueChanged);

			this.txtSize.TextChanged -= new EventHandler(txtSize_TextChanged);
			txtSize.Text = m_bet.size.ToString("0.00");
			this.txtSize.TextChanged += new EventHandler(txtSize_TextChanged);

			// The labels are computed only when both boxes hold text, because the calculation
			// converts both.
			if (!(string.IsNullOrEmpty(this.txtPrice.Text) || string.IsNullOrEmpty(this.txtSize.Text)))
			{
				this._UpdateProfitAndLiability();
			}
		}

		private void InitializeComponent()
		{
			System.Windows.Forms.Label label1;
			System.Windows.Forms.Label label2;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BetPanel));
			this.lblSelection = new System.Windows.Forms.Label();
			this.lblLiability = new System.Windows.Forms.Label();
			this.lblProfit = new System.Windows.Forms.Label();
			this.txtPrice = new System.Windows.Forms.NumericUpDown();
			this.pbClose = new System.Windows.Forms.PictureBox();
			this.txtSize = new Torsavex.Lanrazo.API.UberClient.Controls.NumericEdit();
			label1 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.txtPrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
			this.SuspendLayout();
			// 
			// lblSelection
			// 
			this.lblSelection.BackColor = System.Drawing.Color.Transparent;
			this.lblSelection.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSelection.ForeColor = System.Drawing.Color.Black;
			this.lblSelection.Location = new System.Drawing.Point(0, 0);
			this.lblSelection.Name = "lblSelection";
			this.lblSelection.Size = new System.Drawing.Size(63, 40);
			this.lblSelection.TabIndex = 15;
			this.lblSelection.Text = "Selection";
			this.lblSelection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.BackColor = System.Drawing.Color.Transparent;
			label1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label1.ForeColor = System.Drawing.Color.Black;
			label1.Location = new System.Drawing.Point(64, 2);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(25, 11);
			label1.TabIndex = 16;
			label1.Text = "Price";
			label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.BackColor = System.Drawing.Color.Transparent;
			label2.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label2.ForeColor = System.Drawing.Color.Black;
			label2.Location = new System.Drawing.Point(116, 2);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(29, 11);
			label2.TabIndex = 17;
			label2.Text = "Stake";
			label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblLiability
			// 
			this.lblLiability.AutoSize = true;
			this.lblLiability.BackColor = System.Drawing.Color.Transparent;
			this.lblLiability.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLiability.ForeColor = System.Drawing.Color.Red;
			this.lblLiability.Location = new System.Drawing.Point(153, 23);
			this.lblLiability.Name = "lblLiability";
			this.lblLiability.Size = new System.Drawing.Size(23, 12);
			this.lblLiability.TabIndex = 18;
			this.lblLiability.Text = "0.00";
			this.lblLiability.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblProfit
			// 
			this.lblProfit.AutoSize = true;
			this.lblProfit.BackColor = System.Drawing.Color.Transparent;
			this.lblProfit.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblProfit.ForeColor = System.Drawing.Color.Green;
			this.lblProfit.Location = new System.Drawing.Point(153, 6);
			this.lblProfit.Name = "lblProfit";
			this.lblProfit.Size = new System.Drawing.Size(23, 11);
			this.lblProfit.TabIndex = 19;
			this.lblProfit.Text = "0.00";
			this.lblProfit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPrice
			// 
			this.txtPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPrice.DecimalPlaces = 2;
			this.txtPrice.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPrice.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.txtPrice.Location = new System.Drawing.Point(65, 15);
			this.txtPrice.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.txtPrice.Minimum = new decimal(new int[] {
            101,
            0,
            0,
            131072});
			this.txtPrice.Name = "txtPrice";
			this.txtPrice.Size = new System.Drawing.Size(48, 19);
			this.txtPrice.TabIndex = 21;
			this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtPrice.Value = new decimal(new int[] {
            101,
            0,
            0,
            131072});
			// 
			// pbClose
			// 
			this.pbClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pbClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbClose.Image = ((System.Drawing.Image)(resources.GetObject("pbClose.Image")));
			this.pbClose.Location = new System.Drawing.Point(188, 3);
			this.pbClose.Name = "pbClose";
			this.pbClose.Size = new System.Drawing.Size(10, 8);
			this.pbClose.TabIndex = 23;
			this.pbClose.TabStop = false;
			this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
			// 
			// txtSize
			// 
			this.txtSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSize.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSize.InputType = Torsavex.Lanrazo.API.UberClient.Controls.NumericEdit.NumEditType.Currency;
			this.txtSize.Location = new System.Drawing.Point(115, 15);
			this.txtSize.Max = 10000F;
			this.txtSize.Name = "txtSize";
			this.txtSize.Size = new System.Drawing.Size(34, 19);
			this.txtSize.TabIndex = 22;
			this.txtSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// BetPanel
			// 
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.pbClose);
			this.Controls.Add(this.txtSize);
			this.Controls.Add(this.txtPrice);
			this.Controls.Add(this.lblProfit);
			this.Controls.Add(this.lblLiability);
			this.Controls.Add(label2);
			this.Controls.Add(this.lblSelection);
			this.Controls.Add(label1);
			this.Name = "ctlBetPanel";
			this.Size = new System.Drawing.Size(201, 40);
			this.Load += new System.EventHandler(this.ctlBetBackPanel_Load);
			((System.ComponentModel.ISupportInitialize)(this.txtPrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		[Browsable(false)]
		public double BetSize
		{
			// Reading the size re-parses the stake text and stores it in the bet, so a non-numeric
			// stake throws here.
			get
			{
				m_bet.size = double.Parse(this.txtSize.Text);
				return m_bet.size;
			}
			set
			{
				m_bet.size = value;
				this.txtSize.Text = value.ToString();
			}
		}

		public Bet bet
		{
			get
			{
				return m_bet;
			}
			set
			{
				m_bet = value;
			}
		}


		private void pbClose_Click(object sender, System.EventArgs e)
		{
			if (this.CancelBet != null)
				this.CancelBet(this.bet);

		}

		private void txtSize_TextChanged(object sender, System.EventArgs e)
		{
			if (string.IsNullOrEmpty(this.txtPrice.Text) || string.IsNullOrEmpty(this.txtSize.Text)) 
			{
				this.lblProfit.Text = "0.00";
				this.lblLiability.Text = "0.00";
			}
			else
			{
				m_bet.size = double.Parse(this.txtSize.Text);
				// Only Placed changes to Edited; any other status is left as it is.
				if (m_bet.Status == BetStatus.Placed)
				{
					m_bet.Status = BetStatus.Edited;
				}
				this._UpdateProfitAndLiability();
			}

		}

		private void txtPrice_ValueChanged(object sender, System.EventArgs e)
		{
			if (string.IsNullOrEmpty(this.txtPrice.Text) || string.IsNullOrEmpty(this.txtSize.Text)) 
			{
				this.lblProfit.Text = "0.00";
				this.lblLiability.Text = "0.00";
			}
			else
			{
				m_bet.price = Convert.ToDouble(txtPrice.Value);
				if (m_bet.Status == BetStatus.Placed)
				{
					m_bet.Status = BetStatus.Edited;
				}
				this._UpdateProfitAndLiability();
			}


		}

		/// <summary>
		/// Both sides use stake × (price − 1), rounded to 2 places; for a back bet that is the
		/// profit and the stake is the liability, and for a lay bet the two swap. For example, a
		/// stake of 10 at 2.50 gives 15: back shows profit 15 and liability 10, while lay shows
		/// profit 10 and liability 15.
		/// </summary>
		private void _UpdateProfitAndLiability()
		{
			if (m_bet.bidType == betBidTypeEnum.Back)
			{
				double Profit = Math.Round ( Convert.ToDouble(this.txtSize.Text) * ((Convert.ToDouble(txtPrice.Value))-1),2);
				this.lblProfit.Text = Convert.ToString (Profit);
				this.lblLiability.Text = this.txtSize.Text;
			}
			else
			{
				this.lblProfit.Text = this.txtSize.Text;
				this.lblLiability.Text = Convert.ToString ( Math.Round(Convert.ToDouble(this.txtSize.Text) * ((Convert.ToDouble(txtPrice.Value))-1),2));
			}
			
		}

		/// <summary>
		/// When disabled, the price and stake are locked and the close image is hidden, so the bet
		/// can be neither edited nor cancelled.
		/// </summary>
		public void ToggleControls(bool enabled)
		{
			this.txtPrice.Enabled = enabled;
			this.txtSize.Enabled = enabled;
			this.pbClose.Visible = enabled ;
		}
		
		private void ctlBetBackPanel_Load(object sender, System.EventArgs e)
		{
			if(back)
			{
				this.BackgroundImage = new Bitmap(thisExe.GetManifestResourceStream("Torsavex.Lanrazo.API.UberClient.Images.bgBackBig.gif"));
			}
			else
			{
				this.BackgroundImage = new Bitmap(thisExe.GetManifestResourceStream("Torsavex.Lanrazo.API.UberClient.Images.bgLayBig.gif"));
			}

		}
	}
}
