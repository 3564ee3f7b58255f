/*
 * UI tests drive a ClientWindow against the games server fixture and check panels, labels and game
 * links after login, refresh, view and logout. Tests run one at a time because of the assembly
 * attribute. ExitLast moves the "Exit" collection to the end, because exiting ends the GUI thread
 * that the other windows use. LogInAndWaitForGames and Links are internal so other test classes
 * can reuse them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Torsavex.Lanrazo.API;
using Xunit;
using Xunit.Abstractions;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("Torsavex.Tests.ExitLast", "Torsavex.Tests")]

namespace Torsavex.Tests
{
	/// <summary>
	/// Joining the "StandIn" collection gives these tests one shared StandInServer process, started
	/// before the first test and killed after the last.
	/// </summary>
	[Collection("StandIn")]
	public class MainFormTests
	{
		/// <summary>
		/// Blocks until five game links exist, so callers can open a game right away without racing
		/// the game list as it loads.
		/// </summary>
		internal static void LogInAndWaitForGames(ClientWindow window, string username = "demo", string password = "demo")
		{
			window.LogIn(username, password);
			ClientWindow.WaitUntil(() => Links(window).Length == 5);
		}

		internal static LinkLabel[] Links(ClientWindow window)
		{
			// window.Do returns object, so the array is cast back; a wrong type fails here with an
			// InvalidCastException.
			return (LinkLabel[])window.Do(() => window.Get<GroupBox>("gpbGames").Controls.OfType<LinkLabel>().ToArray());
		}

		[Fact]
		public void StartsOnTheLoginPanel()
		{
			using (ClientWindow window = new ClientWindow())
			{
				Assert.True(window.Visible("pnlLogin"));
				Assert.False(window.Get<Panel>("pnlNavigation").Enabled);
			}
		}

		[Fact]
		public void LoggingInShowsTheAccountAndLoadsTheGames()
		{
			using (ClientWindow window = new ClientWindow())
			{
				LogInAndWaitForGames(window);

				Assert.False(window.Visible("pnlLogin"));
				Assert.Equal("Balance: 100.00", window.Text("lblBalance"));
				Assert.Equal("Currency: GBP", window.Get<StatusBarPanel>("statusBarPanelCurrency").Text);
				Assert.Equal("Logged in as: demo", window.Get<StatusBarPanel>("statusBarPanelVerbose").Text);
				Assert.Equal(new[] { "Texas Hold'em", "Omaha Poker", "Hi Lo", "Blackjack", "Baccarat" }, Links(window).Select(l => l.Text));
			}
		}

		[Fact]
		public void AnEmptyFieldWarnsAndAWrongPasswordIsRefused()
		{
			using (ClientWindow window = new ClientWindow())
			{
				// BeginInvoke posts the click and returns at once, so this thread can go on to
				// close the warning box that the empty fields raise.
				window.Form.BeginInvoke(new Action(() => window.Call("Login_Click", window.Form, EventArgs.Empty)));
				Assert.Equal("Please enter both a username and password", ClientWindow.CloseMessageBox());

				window.LogIn("demo", "wrong");
				Assert.StartsWith("Either your username or password is incorrect.", ClientWindow.CloseMessageBox());
				// Waiting for "Idle" lets the failed login finish before the login panel is
				// checked.
				ClientWindow.WaitUntil(() => window.Get<StatusBarPanel>("statusBarPanelAction").Text == "Idle");
				Assert.True(window.Visible("pnlLogin"));
			}
		}

		[Fact]
		public void TheRefreshIconReloadsTheBalance()
		{
			using (ClientWindow window = new ClientWindow())
			{
				window.LogIn("alice", "secret");
				ClientWindow.WaitUntil(() => window.Text("lblBalance") != "Balance: Unknown");
				string before = window.Text("lblBalance");
				// A second session as the same account places a transfer order, so the server
				// balance changes while the window still shows the old one.
				Adapter adapter = StandInServer.Connect("alice", "secret");
				AdapterTests.Complete((callback, state) => adapter.BeginSetAccountTransferOrder(1, "GBP", callback, state), adapter.EndSetAccountTransferOrder);

				window.Call("BalanceRefresh_Click", window.Form, EventArgs.Empty);
				ClientWindow.WaitUntil(() => window.Text("lblBalance") != before);
			}
		}

		[Fact]
		public void ViewGamesListsTheChannelsAgain()
		{
			using (ClientWindow window = new ClientWindow())
			{
				LogInAndWaitForGames(window);
				window.Do(() => { window.Get<Button>("btnViewGames").PerformClick(); return null; });

				// Both conditions are needed: the links can still be the old five while the
				// loading label is visible.
				ClientWindow.WaitUntil(() => !window.Visible("lblGamesLoading") && Links(window).Length == 5);
				Assert.True(window.Visible("pnlGameSelect"));
			}
		}

		[Fact]
		public void LogoutReturnsToTheLoginPanel()
		{
			using (ClientWindow window = new ClientWindow())
			{
				LogInAndWaitForGames(window);
				UserControl view = GameTests.OpenGame(window, "Hi Lo");
				// The poll thread is taken before logout so Join can show that logout stops it
				// within five seconds.
				Thread poller = window.Get<Thread>("_gameUpdateThread");
				window.Do(() => { window.Get<Button>("btnLogout").PerformClick(); return null; });

				Assert.True(window.Visible("pnlLogin"));
				Assert.Null(window.Form.Account);
				Assert.Equal(string.Empty, window.Text("tbPassword"));
				Assert.True(poller.Join(5000));
				Assert.False((bool)window.Do(() => window.Form.Controls.Contains(view)));
			}
		}
	}

	/// <summary>
	/// File > Exit ends the GUI thread that every window shares, so this collection runs last.
	/// </summary>
	[Collection("Exit")]
	public class ExitTests
	{
		[Fact]
		public void AboutShowsTheAboutPaneAndExitCloses()
		{
			using (ClientWindow window = new ClientWindow())
			{
				window.Do(() => { window.Get<MenuItem>("menuItemAbout").PerformClick(); return null; });
				Assert.True(window.Visible("ctlAbout"));
				Assert.False(window.Visible("pnlMyBets"));

				window.Do(() => { window.Get<MenuItem>("menuExit").PerformClick(); return null; });
				ClientWindow.WaitUntil(() => window.Form.IsDisposed);
			}
		}
	}

	public class ExitLast : ITestCollectionOrderer
	{
		public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
		{
			// OrderBy on a bool puts false before true and keeps input order among equals, so with
			// collections A, Exit, B the result is A, B, Exit.
			return testCollections.OrderBy(collection => collection.DisplayName == "Exit");
		}
	}
}
