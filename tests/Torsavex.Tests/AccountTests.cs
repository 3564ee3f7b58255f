/*
 * Drives the client's account dialogs from the test thread. Each test logs a user into a MainForm
 * hosted by ClientWindow and presses a MainForm button to open a dialog. It then reads and sets
 * the dialog's private controls by reflection inside Invoke on the GUI thread, and checks the
 * outcome against figures a separate Adapter reads from StandInServer. Submit clicks with
 * BeginInvoke so the test thread stays free to close the message box the click raises.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Torsavex.Lanrazo.API;
using Torsavex.Lanrazo.API.Entities;
using Torsavex.Lanrazo.API.UberClient.Controls;
using Xunit;

namespace Torsavex.Tests
{
	/// <summary>
	/// Classes in one xunit collection never run in parallel, which both the single shared GUI
	/// thread and the per-user balances these tests count on need.
	/// </summary>
	[Collection("StandIn")]
	public class AccountTests
	{
		/// <summary>
		/// Presses a MainForm button that opens a modal dialog and returns the dialog.
		/// </summary>
		internal static T OpenDialog<T>(ClientWindow window, string button) where T : Form
		{
			// BeginInvoke, not Invoke: the click shows a modal dialog, and Invoke would not return
			// until that dialog closed.
			window.Form.BeginInvoke(new Action(() => window.Get<Button>(button).PerformClick()));
			T dialog = null;
			// OpenForms is copied to an array before filtering, and the first open form of type T
			// is taken; the assignment inside the lambda carries it out of the wait.
			ClientWindow.WaitUntil(() => (dialog = Application.OpenForms.Cast<Form>().ToArray().OfType<T>().FirstOrDefault()) != null);
			return dialog;
		}

		internal static string Text(Form dialog, object owner, string control)
		{
			// owner may be the dialog itself or a child control on it, such as a statement row;
			// either way the read runs on the dialog's thread.
			return (string)dialog.Invoke(new Func<string>(() => ((Control)ClientWindow.GetMember(owner, control)).Text));
		}

		internal static void Transfer(Adapter adapter, double amount)
		{
			// A positive amount moves money into Torsavex Games and a negative one moves it back:
			// from 100.00, 30 then -20 leave 130.00 and then 110.00, as the statement test checks.
			AdapterTests.Complete((callback, state) => adapter.BeginSetAccountTransferOrder(amount, "GBP", callback, state), adapter.EndSetAccountTransferOrder);
		}

		internal static string Submit(FundsTransfer dialog, string amount, bool fromTorsavex)
		{
			dialog.Invoke(new Action(() =>
			{
				((RadioButton)ClientWindow.GetMember(dialog, fromTorsavex ? "rdFromTorsavex" : "rdToTorsavex")).Checked = true;
				((TextBox)ClientWindow.GetMember(dialog, "tbTransferAmount")).Text = amount;
			}));
			// A refusal writes the amount box after its message box closes, so the next step waits
			// for the click to return.
			bool clicked = false;
			dialog.BeginInvoke(new Action(() => { ((Button)ClientWindow.GetMember(dialog, "btnOk")).PerformClick(); clicked = true; }));
			string message = ClientWindow.CloseMessageBox();
			ClientWindow.WaitUntil(() => clicked);
			return message;
		}

		/// <summary>
		/// Logs in a saver (500.00 at Torsavex, 100.00 in Torsavex Games) and opens Transfer.
		/// </summary>
		private static FundsTransfer OpenTransfer(ClientWindow window, string username)
		{
			MainFormTests.LogInAndWaitForGames(window, username, "pw");
			FundsTransfer dialog = OpenDialog<FundsTransfer>(window, "btnTransfer");
			// Matching the exact label text waits for the dialog to have loaded both balances from
			// the server, not merely to have opened.
			ClientWindow.WaitUntil(() => Text(dialog, dialog, "lblTorsavexBalance") == "Torsavex: 500.00" && Text(dialog, dialog, "lblTorsavexGamesBalance") == "Torsavex Games: 100.00");
			return dialog;
		}

		[Fact]
		public void TransfersMoveMoneyBothWaysAndRefreshTheBalance()
		{
			using (ClientWindow window = new ClientWindow())
			{
				FundsTransfer dialog = OpenTransfer(window, "saver1");

				Assert.Equal("25.00 transferred successfully.", Submit(dialog, "25", true));
				// After a success the dialog hides and MainForm refreshes its own balance label:
				// 100.00 + 25 = 125.00.
				ClientWindow.WaitUntil(() => !dialog.Visible && window.Text("lblBalance") == "Balance: 125.00");

				// The wait makes sure the new dialog shows the 125.00 reached above before the
				// second transfer starts from it.
				dialog = OpenDialog<FundsTransfer>(window, "btnTransfer");
				ClientWindow.WaitUntil(() => Text(dialog, dialog, "lblTorsavexGamesBalance") == "Torsavex Games: 125.00");
				Assert.Equal("10.00 transferred successfully.", Submit(dialog, "10", false));
				ClientWindow.WaitUntil(() => !dialog.Visible && window.Text("lblBalance") == "Balance: 115.00");
				Adapter adapter = StandInServer.Connect("saver1", "pw");
				// The server side must agree: 500 - 25 + 10 = 485.
				Assert.Equal(485, ((torsavexAvailableBalance)AdapterTests.Complete(adapter.BeginGetAccountTorsavexSnapshot, adapter.EndGetAccountTorsavexSnapshot).ReturnObject).availableToTransferIn);
			}
		}

		[Fact]
		public void TooMuchTextAndZeroAreRefused()
		{
			using (ClientWindow window = new ClientWindow())
			{
				FundsTransfer dialog = OpenTransfer(window, "saver2");

				// Each refusal leaves the dialog open, so the next Submit reuses it: 600 exceeds
				// the 500.00 at Torsavex, 150 exceeds the 100.00 in Games, and 1.2.3 does not
				// parse.
				Assert.Equal("You can't transfer more than 500.00GBP to your Torsavex Games account.", Submit(dialog, "600", true));
				Assert.Equal("A maximum of 100.00GBP can be transferred back to your Torsavex account.", Submit(dialog, "150", false));
				Assert.Equal("Please enter a valid number to transfer", Submit(dialog, "1.2.3", true));

				// Zero goes through a blocking Invoke rather than Submit, which returns here only
				// because no message box comes up.
				dialog.Invoke(new Action(() => ((TextBox)ClientWindow.GetMember(dialog, "tbTransferAmount")).Text = "0"));
				dialog.Invoke(new Action(() => ((Button)ClientWindow.GetMember(dialog, "btnOk")).PerformClick()));
				Assert.True(dialog.Visible);
				Assert.Equal("Torsavex: 500.00", Text(dialog, dialog, "lblTorsavexBalance"));
				Adapter adapter = StandInServer.Connect("saver2", "pw");
				// None of the four refusals may have moved money, so the Games balance on the
				// server is still 100.
				Assert.Equal(100, ((accountSnapshot)AdapterTests.Complete(adapter.BeginGetAccountSnapshot, adapter.EndGetAccountSnapshot).ReturnObject).torsavexGamesBalance);
				dialog.Invoke(new Action(dialog.Close));
			}
		}

		[Fact]
		public void TheStatementListsTransfersWithNegativeAmountsInRed()
		{
			// The transfers are made through the Adapter before logging in, so the statement loads
			// with both rows already present.
			Adapter adapter = StandInServer.Connect("player1", "pw");
			Transfer(adapter, 30);
			Transfer(adapter, -20);
			using (ClientWindow window = new ClientWindow())
			{
				MainFormTests.LogInAndWaitForGames(window, "player1", "pw");
				AccountStatement dialog = OpenDialog<AccountStatement>(window, "btnAccountStatement");
				AccountItem[] rows = (AccountItem[])dialog.Invoke(new Func<AccountItem[]>(() => ((Panel)ClientWindow.GetMember(dialog, "pnlItems")).Controls.Cast<AccountItem>().ToArray()));

				Assert.Equal(new[] { "Transfer", "Transfer" }, rows.Select(r => Text(dialog, r, "lblType")));
				Assert.Equal(new[] { "Transfer from Torsavex", "Transfer to Torsavex" }, rows.Select(r => Text(dialog, r, "lblDetails")));
				Assert.Equal(new[] { "30.00", "-20.00" }, rows.Select(r => Text(dialog, r, "lblAmount")));
				Assert.Equal(new[] { "130.00", "110.00" }, rows.Select(r => Text(dialog, r, "lblBalance")));
				Assert.Equal(Color.Red, ((Label)ClientWindow.GetMember(rows[1], "lblAmount")).ForeColor);
				Assert.NotEqual(Color.Red, ((Label)ClientWindow.GetMember(rows[0], "lblAmount")).ForeColor);
				dialog.Invoke(new Action(dialog.Close));
			}
		}

		[Fact]
		public void TheBetHistoryColoursWinnersGreenAndLosersRed()
		{
			Adapter adapter = StandInServer.Connect("player1", "pw");
			marketSnapshot market = AdapterTests.WaitForOpenMarket(adapter, 5);
			// One back bet of 1 goes on each ACTIVE selection, at that selection's best back
			// price.
			postBetOrderBetPlace[] bets = market.selections.selection.Where(s => s.status == selectionStatusEnum.ACTIVE).Select(s => AdapterTests.Place(betBidTypeEnum.Back, s.id, s.bestAvailableToBackPrices[0].Value, 1)).ToArray();
			adapter.SetBetOrder(AdapterTests.Order(market, bets));
			// A null item array counts as no settled bets yet; settlement is given up to 40
			// seconds.
			ClientWindow.WaitUntil(() => (adapter.GetBetHistory().item ?? new betHistoryItem[0]).Length == bets.Length, 40000);

			using (ClientWindow window = new ClientWindow())
			{
				MainFormTests.LogInAndWaitForGames(window, "player1", "pw");
				BetHistory dialog = OpenDialog<BetHistory>(window, "btnBetHistory");
				DataGridViewRow[] rows = (DataGridViewRow[])dialog.Invoke(new Func<DataGridViewRow[]>(() => ((DataGridView)ClientWindow.GetMember(dialog, "dgvBets")).Rows.Cast<DataGridViewRow>().ToArray()));

				Assert.Equal(bets.Length, rows.Length);
				// Column 8 holds the settled status; exactly one bet must have won, shown in
				// green, and every other must have lost, shown in red.
				Assert.Single(rows, r => (string)r.Cells[8].Value == "winner" && r.DefaultCellStyle.ForeColor == Color.Green);
				Assert.Equal(bets.Length - 1, rows.Count(r => (string)r.Cells[8].Value == "loser" && r.DefaultCellStyle.ForeColor == Color.Red));
				dialog.Invoke(new Action(dialog.Close));
			}
		}
	}
}
