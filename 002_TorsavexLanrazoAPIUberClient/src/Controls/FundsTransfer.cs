/*
 * The constructor starts two asynchronous adapter requests whose callbacks cache each transfer
 * limit and the currency in fields and update labels through Invoke. OK checks the typed amount
 * against the cached limit for the chosen direction and sends one signed transfer order, and the
 * button stays disabled until that order's callback answers. On success the callback refreshes the
 * main form and closes the dialog; otherwise it re-enables OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Torsavex.Lanrazo.API.Entities;
using Torsavex.Lanrazo.API.UberClient.Classes;

namespace Torsavex.Lanrazo.API.UberClient.Controls
{
	/// <summary>
	/// Dialog that moves money between the Torsavex and Torsavex Games balances. After a successful
	/// transfer it asks the main form to refresh and then closes.
	/// </summary>
	public class FundsTransfer : Form
	{
		#region private fields
		private TextBox tbTransferAmount;
		private RadioButton rdFromTorsavex;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblTorsavexBalance;
		private System.Windows.Forms.Label lblTorsavexGamesBalance;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.RadioButton rdToTorsavex;

		private Adapter m_Adapter;
		private MainForm m_MainForm;

		private string m_Currency;
		/// <summary>
		/// Holds 0 until its load callback finishes and -1 after a failed load. In both cases any
		/// positive amount fails the limit check in btnOk_Click.
		/// </summary>
		private double m_TorsavexBalance = 0;
		private double m_TorsavexGamesBalance = 0;
		#endregion

		public FundsTransfer(Adapter apiAdapter, MainForm main)
		{
			this.InitializeComponent();
			this.m_MainForm = main;
			this.m_Adapter = apiAdapter;
			// The callbacks Invoke on this form, which needs its handle even when an answer comes
			// before ShowDialog.
			this.CreateHandle();
			this._LoadBalances();
		}

		private void InitializeComponent()
		{
			System.Windows.Forms.GroupBox gbFundsTransfer;
			System.Windows.Forms.Label lblAmount;
			System.Windows.Forms.Label lblTransfer;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FundsTransfer));
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblTorsavexGamesBalance = new System.Windows.Forms.Label();
			this.lblTorsavexBalance = new System.Windows.Forms.Label();
			this.tbTransferAmount = new System.Windows.Forms.TextBox();
			this.rdFromTorsavex = new System.Windows.Forms.RadioButton();
			this.rdToTorsavex = new System.Windows.Forms.RadioButton();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			gbFundsTransfer = new System.Windows.Forms.GroupBox();
			lblAmount = new System.Windows.Forms.Label();
			lblTransfer = new System.Windows.Forms.Label();
			gbFundsTransfer.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbFundsTransfer
			// 
			gbFundsTransfer.BackColor = System.Drawing.Color.Transparent;
			gbFundsTransfer.Controls.Add(lblAmount);
			gbFundsTransfer.Controls.Add(this.lblTitle);
			gbFundsTransfer.Controls.Add(this.lblTorsavexGamesBalance);
			gbFundsTransfer.Controls.Add(this.lblTorsavexBalance);
			gbFundsTransfer.Controls.Add(this.tbTransferAmount);
			gbFundsTransfer.Controls.Add(this.rdFromTorsavex);
			gbFundsTransfer.Controls.Add(this.rdToTorsavex);
			gbFundsTransfer.Controls.Add(this.btnOk);
			gbFundsTransfer.Controls.Add(this.btnCancel);
			gbFundsTransfer.Controls.Add(lblTransfer);
			gbFundsTransfer.Location = new System.Drawing.Point(8, 0);
			gbFundsTransfer.Name = "gbFundsTransfer";
			gbFundsTransfer.Size = new System.Drawing.Size(216, 160);
			gbFundsTransfer.TabIndex = 6;
			gbFundsTransfer.TabStop = false;
			// 
			// lblAmount
			// 
			lblAmount.Location = new System.Drawing.Point(9, 90);
			lblAmount.Name = "lblAmount";
			lblAmount.Size = new System.Drawing.Size(48, 16);
			lblAmount.TabIndex = 15;
			lblAmount.Text = "Amount:";
			// 
			// lblTitle
			// 
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitle.Location = new System.Drawing.Point(8, 10);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(100, 16);
			this.lblTitle.TabIndex = 14;
			this.lblTitle.Text = "Balances:";
			// 
			// lblTorsavexGamesBalance
			// 
			this.lblTorsavexGamesBalance.Location = new System.Drawing.Point(8, 47);
			this.lblTorsavexGamesBalance.Name = "lblTorsavexGamesBalance";
			this.lblTorsavexGamesBalance.Size = new System.Drawing.Size(216, 16);
			this.lblTorsavexGamesBalance.TabIndex = 13;
			this.lblTorsavexGamesBalance.Text = "Torsavex Games: Unknown";
			// 
			// lblTorsavexBalance
			// 
			this.lblTorsavexBalance.Location = new System.Drawing.Point(8, 28);
			this.lblTorsavexBalance.Name = "lblTorsavexBalance";
			this.lblTorsavexBalance.Size = new System.Drawing.Size(216, 16);
			this.lblTorsavexBalance.TabIndex = 12;
			this.lblTorsavexBalance.Text = "Torsavex: Unknown";
			// 
			// tbTransferAmount
			// 
			this.tbTransferAmount.Location = new System.Drawing.Point(58, 87);
			this.tbTransferAmount.Name = "tbTransferAmount";
			this.tbTransferAmount.Size = new System.Drawing.Size(142, 20);
			this.tbTransferAmount.TabIndex = 7;
			this.tbTransferAmount.Text = "0";
			this.tbTransferAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTransferAmount.TextChanged += new System.EventHandler(this.tbTransferAmount_TextChanged);
			this.tbTransferAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTransferAmount_KeyDown);
			// 
			// rdFromTorsavex
			// 
			this.rdFromTorsavex.BackColor = System.Drawing.Color.Transparent;
			this.rdFromTorsavex.Checked = true;
			this.rdFromTorsavex.ForeColor = System.Drawing.Color.Black;
			this.rdFromTorsavex.Location = new System.Drawing.Point(13, 112);
			this.rdFromTorsavex.Name = "rdFromTorsavex";
			this.rdFromTorsavex.Size = new System.Drawing.Size(88, 24);
			this.rdFromTorsavex.TabIndex = 8;
			this.rdFromTorsavex.TabStop = true;
			this.rdFromTorsavex.Text = "From Torsavex";
			this.rdFromTorsavex.UseVisualStyleBackColor = false;
			// 
			// rdToTorsavex
			// 
			this.rdToTorsavex.BackColor = System.Drawing.Color.Transparent;
			this.rdToTorsavex.ForeColor = System.Drawing.Color.Black;
			this.rdToTorsavex.Location = new System.Drawing.Point(13, 129);
			this.rdToTorsavex.Name = "rdToTorsavex";
			this.rdToTorsavex.Size = new System.Drawing.Size(88, 27);
			this.rdToTorsavex.TabIndex = 9;
			this.rdToTorsavex.Text = "To Torsavex";
			this.rdToTorsavex.UseVisualStyleBackColor = false;
			// 
			// btnOk
			// 
			this.btnOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOk.BackgroundImage")));
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOk.ForeColor = System.Drawing.Color.White;
			this.btnOk.Location = new System.Drawing.Point(168, 122);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(31, 23);
			this.btnOk.TabIndex = 11;
			this.btnOk.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.ForeColor = System.Drawing.Color.White;
			this.btnCancel.Location = new System.Drawing.Point(112, 122);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(53, 23);
			this.btnCancel.TabIndex = 10;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// lblTransfer
			// 
			lblTransfer.BackColor = System.Drawing.Color.Transparent;
			lblTransfer.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblTransfer.ForeColor = System.Drawing.Color.Black;
			lblTransfer.Location = new System.Drawing.Point(9, 65);
			lblTransfer.Name = "lblTransfer";
			lblTransfer.Size = new System.Drawing.Size(205, 16);
			lblTransfer.TabIndex = 6;
			lblTransfer.Text = "How much would you like to transfer?";
			lblTransfer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FundsTransfer
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(231, 166);
			this.Controls.Add(gbFundsTransfer);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FundsTransfer";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Transferring Funds";
			gbFundsTransfer.ResumeLayout(false);
			gbFundsTransfer.PerformLayout();
			this.ResumeLayout(false);

		}
		#region private methods

		/// <summary>
		/// Both requests go out at once and either may finish first. Each callback fills only its
		/// own balance and label, and both keep the currency.
		/// </summary>
		private void _LoadBalances()
		{
            this.m_Adapter.BeginGetAccountTorsavexSnapshot(new AsyncCallback(this._AsyncGetTorsavexBalance), null);
            this.m_Adapter.BeginGetAccountSnapshot(new AsyncCallback(this._AsyncGetAccountSnapshot), null);
		}

		private void _AsyncGetTorsavexBalance(IAsyncResult asyncResult)
		{
			try
			{
				AsyncRequestState state = (AsyncRequestState)asyncResult.AsyncState;

                AsyncResponseState response = this.m_Adapter.EndGetAccountTorsavexSnapshot(asyncResult);
				torsavexAvailableBalance balance = (torsavexAvailableBalance)response.ReturnObject;

				// Transfers from Torsavex are bounded by the amount available to transfer in, not by
				// the total balance.
				this.m_TorsavexBalance = balance.availableToTransferIn;
				this.m_Currency = balance.currency;

				// The total is shown as the transfer-in limit, and the title also takes the
				// currency from this response.
				this.Invoke(new UpdateLabel(this._SetLabelText), new object[]{string.Format("Torsavex: {0}", Util.FormatMoney(balance.availableToTransferIn)), this.lblTorsavexBalance});
				this.Invoke(new UpdateLabel(this._SetLabelText), new object[]{string.Format("Balances ({0}):", balance.currency), this.lblTitle});
			}
			catch
			{
				this.m_TorsavexBalance = -1;
			}
		}

		private void _AsyncGetAccountSnapshot(IAsyncResult asyncResult)
		{
			try
			{
				AsyncRequestState state = (AsyncRequestState)asyncResult.AsyncState;

				AsyncResponseState response = this.m_Adapter.EndGetAccountSnapshot(asyncResult);
				// this in terms of available to transfer
				accountSnapshot balance = (accountSnapshot)response.ReturnObject;

				// Money leaving Torsavex Games is limited by availableToTransferOut, which is what
				// the "To Torsavex" check compares against.
				this.m_TorsavexGamesBalance = balance.availableToTransferOut;
				// Both callbacks write the currency, so the value from whichever finishes last is
				// kept.
				this.m_Currency = balance.currency;

				this.Invoke(new UpdateLabel(this._SetLabelText), new object[]{string.Format("Torsavex Games: {0}", Util.FormatMoney(balance.availableToTransferOut)), this.lblTorsavexGamesBalance});
			}
			catch 
			{
				this.m_TorsavexGamesBalance = -1;
			}
		}

		private void _SetLabelText(string s, System.Windows.Forms.Label lbl)
		{
			lbl.Text = s;
		}

		#endregion


		#region UI EventHandlers

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			bool exit = false;

			try
			{
				// The input filter lets digits, dots and commas through, so text like "1.2.3"
				// still reaches here, makes Parse throw and lands in the catch below.
				double amount = double.Parse(this.tbTransferAmount.Text);

				// Zero is rejected quietly with OK left enabled. A minus sign cannot be typed, so
				// the amount is never negative here.
				if(amount > 0)
				{
					if(this.rdFromTorsavex.Checked)
					{
						if(amount > this.m_TorsavexBalance)
						{
							if(this.m_TorsavexBalance <= 0)
							{
								MessageBox.Show(string.Format("Your Torsavex balance is 0.\n\nNo transfer can take place."),
									"Transfer error",
									MessageBoxButtons.OK,
									MessageBoxIcon.Error);
							}
							else
							{
								MessageBox.Show(string.Format("You can't transfer more than {0}{1} to your Torsavex Games account.", Util.FormatMoney(this.m_TorsavexBalance), this.m_Currency),
									"Transfer error",
									MessageBoxButtons.OK,
									MessageBoxIcon.Error);
							}
							// Puts the limit in the box, e.g. 250.5 becomes "250.5", which
							// TextChanged then filters.
							this.tbTransferAmount.Text = this.m_TorsavexBalance.ToString();

							exit = true;
						}
						else
						{
							// A positive amount moves money into Torsavex Games. The unsigned amount
							// is passed as the async state for the success message.
							this.m_Adapter.BeginSetAccountTransferOrder(amount, this.m_Currency, new AsyncCallback(this._AsyncSetBalance), amount);
						}
					}
					else
					{
						if(amount > this.m_TorsavexGamesBalance)
						{
							if(this.m_TorsavexGamesBalance <= 0)
							{
								MessageBox.Show(string.Format("You have no available funds in your Torsavex Games account to transfer."),
									"Transfer error",
									MessageBoxButtons.OK,
									MessageBoxIcon.Error);
							}
							else
							{
								MessageBox.Show(string.Format("A maximum of {0}{1} can be transferred back to your Torsavex account.", Util.FormatMoney(this.m_TorsavexGamesBalance), this.m_Currency),
									"Transfer error",
									MessageBoxButtons.OK,
									MessageBoxIcon.Error);
							}
							this.tbTransferAmount.Text = this.m_TorsavexGamesBalance.ToString();

							exit = true;
						}
						else
						{
							// The amount is negated to move money back to Torsavex.
							this.m_Adapter.BeginSetAccountTransferOrder(amount * -1, this.m_Currency, new AsyncCallback(this._AsyncSetBalance), amount);
						}
					}
				}
				else
				{
					exit = true;
				}
			}
			catch
			{
				MessageBox.Show("Please enter a valid number to transfer",
					"Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				this.tbTransferAmount.Text = "0";
				exit = true;
			}

			// The name is reversed: true means no order went out and OK stays usable. False
			// disables OK and shows "..." until _AsyncSetBalance re-enables it.
			this._UpdateOKButton(exit);
		}

		private void _UpdateOKButton(bool enabled)
		{
			this.btnOk.Text = enabled ? "Ok" : "...";
			this.btnOk.Enabled = enabled;
		}

		/// <summary>
		/// OK is re-enabled at the end unless the transfer went through and the dialog closed. This
		/// goes through Invoke because the callback may run off the UI thread, as do the refresh
		/// and the close.
		/// </summary>
		private void _AsyncSetBalance(IAsyncResult asyncResult)
		{
			AsyncRequestState state = (AsyncRequestState)asyncResult.AsyncState;
			try
			{
				AsyncResponseState response = this.m_Adapter.EndSetAccountTransferOrder(asyncResult);
				responseTransferOrder transferResult = (responseTransferOrder)response.ReturnObject;

				switch(transferResult.message)
				{
					case balanceResponseTypeEnum.ok:
						// UserAsyncState carries the unsigned amount given to
						// BeginSetAccountTransferOrder, so both directions report a positive
						// figure.
						MessageBox.Show(string.Format("{0} transferred successfully.", Util.FormatMoney((double)response.UserAsyncState)),
							"Transfer complete",
							MessageBoxButtons.OK,
							MessageBoxIcon.Information);

						// Runs the main form's refresh handler on this form's thread, with this
						// dialog as sender.
						this.Invoke(new EventHandler(this.m_MainForm.BalanceRefresh_Click), new object[]{this, null});

						this.Invoke(new MethodInvoker(this.Close));
						// Returning here skips the re-enable at the end, because the dialog is
						// closing.
						return;
					case balanceResponseTypeEnum.insufficientFunds:
						// Reloads both limits so the next OK is checked against fresh figures.
						this._LoadBalances();
						MessageBox.Show("Insufficient funds to complete your transfer.  Please try again.",
							"Transfer error",
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
						break;
					case balanceResponseTypeEnum.unknown:
						MessageBox.Show("Unknown error has occurred.");
						break;
				}
			}
			catch
			{
				MessageBox.Show("There was an error.  Your transfer could not be completed.\n\nPlease try again later.", "Transfer error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			// Every path that does not close the dialog reaches this line, including the catch and
			// any message not matched above.
			this.Invoke(new EnableButton(this._UpdateOKButton), new object[]{true});
		}

		private void tbTransferAmount_TextChanged(object sender, System.EventArgs e)
		{
			// Strips anything but digits, dots and commas, and an empty box becomes "0". The
			// filtered text passes through ParseNumericValue unchanged, so the reassignment
			// settles on the same value.
			this.tbTransferAmount.Text = Util.ParseNumericValue(this.tbTransferAmount.Text);
		}

		private void tbTransferAmount_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            // Enter (13) submits and Escape (27) closes, but only while OK is enabled. This stops
            // the keyboard from sending a second order while one is pending.
            if (this.btnOk.Enabled)
            {
                if (e.KeyValue == 13)
                {
                    this.btnOk_Click(this, null);
                }
                else if (e.KeyValue == 27)
                {
                    this.Close();
                }
            }
		}
		#endregion
	}
}
