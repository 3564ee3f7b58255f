/*
 * Drives the game views inside a MainForm hosted by ClientWindow. A test logs in and opens a game
 * by calling MainForm's GameLink_Clicked handler with the game's link. It then reaches the view's
 * private fields, including its channelSnapshot, OddsPanel prices and the slip's BetPanel rows, by
 * reflection inside ClientWindow.Do on the GUI thread. Betting tests wait for a fresh round, click
 * prices through Control.OnClick, fill in rows and press PostBetPanel buttons. They then compare
 * the slip with the bets StandInServer reports for the same user and channel.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Torsavex.Lanrazo.API.Entities;
using Torsavex.Lanrazo.API.UberClient.Classes;
using Torsavex.Lanrazo.API.UberClient.Controls;
using Xunit;

namespace Torsavex.Tests
{
	[Collection("StandIn")]
	public class GameTests
	{
		internal static UserControl OpenGame(ClientWindow window, string name)
		{
			// Single throws unless exactly one link has this text; the handler is called directly
			// with that link's first Link, as a real click would pass it.
			LinkLabel link = MainFormTests.Links(window).Single(l => l.Text == name);
			window.Call("GameLink_Clicked", link, new LinkLabelLinkClickedEventArgs(link.Links[0]));
			// _activeGameControl holds the new view once the handler returns, but its snapshot
			// arrives later, hence the wait.
			UserControl view = window.Get<UserControl>("_activeGameControl");
			ClientWindow.WaitUntil(() => Snapshot(window, view) != null);
			return view;
		}

		internal static channelSnapshot Snapshot(ClientWindow window, UserControl view)
		{
			// The view's channelSnapshot field stays null until its first snapshot has loaded.
			return (channelSnapshot)window.Do(() => ClientWindow.GetMember(view, "channelSnapshot"));
		}

		/// <summary>
		/// Logs in, opens the game and waits for a round whose betting window has just opened.
		/// </summary>
		internal static UserControl OpenFreshRound(ClientWindow window, string username, string game)
		{
			MainFormTests.LogInAndWaitForGames(window, username, "pw");
			UserControl view = OpenGame(window, game);
			WaitForFreshRound(window, view);
			return view;
		}

		/// <summary>
		/// Waits for a round whose betting window has just opened, so a test has time to bet.
		/// </summary>
		internal static void WaitForFreshRound(ClientWindow window, UserControl view)
		{
			ClientWindow.WaitUntil(() =>
			{
				channelSnapshot snapshot = Snapshot(window, view);
				// The first market must be ACTIVE with under 40% of its betting window used: a
				// round at 35% qualifies, while one at 60% is waited out until a new one opens,
				// within 30 seconds.
				return snapshot.channel.game.markets.market[0].status == marketStatusEnum.ACTIVE && snapshot.channel.game.bettingWindowPercentageComplete < 40;
			}, 30000);
		}

		internal static OddsPanel Price(UserControl view, string name, int index = -1)
		{
			object member = ClientWindow.GetMember(view, name);
			// A negative index means the field is a single OddsPanel; otherwise the field is an
			// array, such as Blackjack's SelectionPrices, and index picks the hand.
			return index < 0 ? (OddsPanel)member : ((OddsPanel[])member)[index];
		}

		internal static void Click(ClientWindow window, Control control)
		{
			// OnClick is protected, so it is called by reflection; it raises Click as a mouse
			// click would, on the GUI thread.
			window.Do(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty }));
		}

		internal static BetPanel[] Slip(ClientWindow window)
		{
			// Slip rows are the BetPanel controls inside pnlBetPanel of MainForm's pnlPostBet, in
			// display order.
			return (BetPanel[])window.Do(() => ((Panel)ClientWindow.GetMember(window.Get<PostBetPanel>("pnlPostBet"), "pnlBetPanel")).Controls.Cast<BetPanel>().ToArray());
		}

		internal static string Text(ClientWindow window, object owner, string control)
		{
			return (string)window.Do(() => ((Control)ClientWindow.GetMember(owner, control)).Text);
		}

		internal static void PressPostBetButton(ClientWindow window, string button)
		{
			// Do waits for the click handler to return, so whatever the submit sends to the server
			// is done when this returns; tests whose click raises a message box use BeginInvoke
			// instead.
			window.Do(() => { ((Button)ClientWindow.GetMember(window.Get<PostBetPanel>("pnlPostBet"), button)).PerformClick(); return null; });
		}

		/// <summary>
		/// The first of the panels that is open for bets: a panel of an eliminated selection stays
		/// disabled.
		/// </summary>
		internal static OddsPanel Live(ClientWindow window, params OddsPanel[] panels)
		{
			// Enabled is read on the GUI thread; First throws if no panel is open.
			return (OddsPanel)window.Do(() => panels.First(panel => panel.Enabled));
		}

		internal static OddsPanel[] Panels(UserControl view, params string[] names)
		{
			return names.Select(name => Price(view, name)).ToArray();
		}

		internal static betSnapshotBetSnapshotItem[] StandInBets(string username, BetSnapshotBetStatus status, int channelId)
		{
			// A separate Adapter reads the server directly, and a null item list becomes an empty
			// array.
			return StandInServer.Connect(username, "pw").GetBetSnapshot(status, channelId, BetSnapshotOrderBy.TIME).betSnapshotItem ?? new betSnapshotBetSnapshotItem[0];
		}

		[Theory]
		[InlineData("Texas Hold'em", "TexasHoldemView")]
		[InlineData("Omaha Poker", "OmahaView")]
		[InlineData("Hi Lo", "HiLoView")]
		[InlineData("Blackjack", "BlackjackView")]
		[InlineData("Baccarat", "BaccaratView")]
		public void EachGameShowsItsCardsPricesAndRules(string name, string viewType)
		{
			using (ClientWindow window = new ClientWindow())
			{
				MainFormTests.LogInAndWaitForGames(window);
				UserControl view = OpenGame(window, name);
				Assert.Equal(viewType, view.GetType().Name);
				Assert.True(window.Visible("pnlRules"));
				// The rules text begins with the game's first word: "Texas Hold'em" gives "Texas".
				Assert.StartsWith(name.Split(' ')[0], window.Text("rtbRules"));

				WaitForFreshRound(window, view);
				// A price above 1 shows that the round's odds have reached the panels.
				ClientWindow.WaitUntil(() => (bool)window.Do(() => view.Controls.OfType<OddsPanel>().Any(panel => panel.Price > 1)));
				Assert.Equal(name, Text(window, view, "GameTitleLabel"));
				Assert.True((int)window.Do(() => view.Controls.OfType<PictureBox>().Count(card => card.Image != null)) > 2);
				Assert.Equal("Market commission: 5.00%", window.Text("lblCommissionRate"));
				Assert.StartsWith("Total amount matched: ", window.Text("lblTotalMatched"));
				// The grey progress bar's height is sampled once; a later, larger height shows the
				// betting window advancing on screen.
				int grey = (int)window.Do(() => ((PictureBox)ClientWindow.GetMember(view, "ProgressGrey")).Height);
				ClientWindow.WaitUntil(() => (int)window.Do(() => ((PictureBox)ClientWindow.GetMember(view, "ProgressGrey")).Height) > grey);
			}
		}

		[Fact]
		public void AClosedMarketClearsTheSlipAndSuspendsThePrices()
		{
			using (ClientWindow window = new ClientWindow())
			{
				UserControl view = OpenFreshRound(window, "bettor1", "Texas Hold'em");
				OddsPanel panel = Live(window, Panels(view, "Player1Price", "Player2Price", "Player3Price", "Player4Price"));
				// The click adds one row; once the market leaves ACTIVE, the slip must empty and
				// the panel must turn disabled and read Ask, with the suspended label shown.
				Click(window, panel);
				Assert.Single(Slip(window));

				ClientWindow.WaitUntil(() => Snapshot(window, view).channel.game.markets.market[0].status != marketStatusEnum.ACTIVE);
				ClientWindow.WaitUntil(() => Slip(window).Length == 0);
				Assert.True((bool)window.Do(() => ((Control)ClientWindow.GetMember(view, "SuspendedLabel")).Visible));
				Assert.False((bool)window.Do(() => panel.Enabled));
				Assert.Equal("Ask", Text(window, panel, "lblOdds"));
			}
		}

		[Fact]
		public void OpeningAnotherGameReplacesTheViewAndItsPoller()
		{
			using (ClientWindow window = new ClientWindow())
			{
				MainFormTests.LogInAndWaitForGames(window, "bettor1", "pw");
				UserControl first = OpenGame(window, "Texas Hold'em");
				// The first view's update thread is captured before switching, so the test can
				// check below that it ends.
				Thread poller = window.Get<Thread>("_gameUpdateThread");
				window.Do(() => { window.Get<Button>("btnViewGames").PerformClick(); return null; });
				// btnViewGames returns to the game list; all five links must be back before the
				// next game can be found.
				ClientWindow.WaitUntil(() => MainFormTests.Links(window).Length == 5);
				UserControl second = OpenGame(window, "Baccarat");

				Assert.True(first.IsDisposed);
				Assert.False((bool)window.Do(() => window.Form.Controls.Contains(first)));
				Assert.True((bool)window.Do(() => window.Form.Controls.Contains(second)));
				// The replaced view's thread must end within 5 seconds, and the new view's
				// snapshot must be for channel 5.
				Assert.True(poller.Join(5000));
				Assert.Equal(5, Snapshot(window, second).channel.id);
			}
		}

		[Fact]
		public void APriceClickAddsABetWhoseProfitAndLiabilityFollowTheStake()
		{
			using (ClientWindow window = new ClientWindow())
			{
				UserControl view = OpenFreshRound(window, "bettor2", "Blackjack");
				OddsPanel[] hands = (OddsPanel[])ClientWindow.GetMember(view, "SelectionPrices");
				// The first enabled hand is used so an eliminated hand is never clicked; both its
				// back price and its lay price go on the slip.
				int hand = Array.IndexOf(hands, Live(window, hands));
				double price = (double)window.Do(() => Price(view, "SelectionPrices", hand).Price);
				Click(window, Price(view, "SelectionPrices", hand));
				Click(window, Price(view, "SelectionLayPrices", hand));
				BetPanel[] rows = Slip(window);

				Assert.Equal(2, rows.Length);
				Assert.Equal("Hand " + (hand + 1), rows[0].bet.SelectionName);
				Assert.Equal(price, rows[0].bet.price);
				Assert.Equal(betBidTypeEnum.Lay, rows[1].bet.bidType);
				window.Do(() => ((TextBox)ClientWindow.GetMember(rows[0], "txtSize")).Text = "10");
				window.Do(() => ((TextBox)ClientWindow.GetMember(rows[1], "txtSize")).Text = "10");
				// At stake 10, a back at 2.5 shows a profit of 10 × 1.5 = 15 and a liability of
				// 10; a lay at 2.6 shows a profit of 10 and a liability of 10 × 1.6 = 16, both
				// rounded to 2 places.
				string risk = Math.Round(10 * (rows[1].bet.price - 1), 2).ToString();
				Assert.Equal(Math.Round(10 * (price - 1), 2).ToString(), Text(window, rows[0], "lblProfit"));
				Assert.Equal("10", Text(window, rows[0], "lblLiability"));
				Assert.Equal("10", Text(window, rows[1], "lblProfit"));
				Assert.Equal(risk, Text(window, rows[1], "lblLiability"));
				Assert.Equal(10, rows[0].bet.size);
			}
		}

		[Fact]
		public void SubmitPlacesNewBetsThenEditsChangedOnesAndShowsTheStandInsBets()
		{
			using (ClientWindow window = new ClientWindow())
			{
				UserControl view = OpenFreshRound(window, "bettor3", "Texas Hold'em");
				OddsPanel[] panels = Panels(view, "Player1Price", "Player2Price", "Player3Price", "Player4Price");
				Click(window, Live(window, panels));
				// One live panel is taken from each end of the list.
				Click(window, Live(window, panels.Reverse().ToArray()));
				BetPanel[] rows = Slip(window);
				// A price of 50 is expected to leave the second bet unmatched, while the first, at
				// the offered price, matches.
				window.Do(() => ((NumericUpDown)ClientWindow.GetMember(rows[1], "txtPrice")).Value = 50);
				window.Do(() => ((TextBox)ClientWindow.GetMember(rows[0], "txtSize")).Text = "2");
				window.Do(() => ((TextBox)ClientWindow.GetMember(rows[1], "txtSize")).Text = "3");
				PressPostBetButton(window, "btnSubmit");

				// The server's newest matched bet and newest open bet for channel 1 must be these
				// two, with the stakes set above.
				betSnapshotBetSnapshotItem matched = StandInBets("bettor3", BetSnapshotBetStatus.Matched, 1).Last();
				betSnapshotBetSnapshotItem open = StandInBets("bettor3", BetSnapshotBetStatus.UnmatchedOrPartiallyMatchedAndStillOpen, 1).Last();
				Assert.Equal(rows.Select(r => r.bet.SelectionName), new[] { matched.selectionReference.selectionName, open.selectionReference.selectionName });
				Assert.Equal(new[] { 2.0, 3.0 }, new[] { matched.size, open.size });
				// Submitting rebuilds the slip: old rows are disposed, and the new ones carry the
				// server's bet ids and are marked Placed.
				Assert.All(rows, r => Assert.True(r.IsDisposed));
				rows = Slip(window);
				Assert.Equal(new[] { matched.betId, open.betId }, rows.Select(r => r.bet.BetID));
				Assert.All(rows, r => Assert.Equal(BetStatus.Placed, r.bet.Status));

				// Changing a placed row's price marks it Edited, and the next submit changes the
				// open bet on the server to 40.
				window.Do(() => ((NumericUpDown)ClientWindow.GetMember(rows[1], "txtPrice")).Value = 40);
				Assert.Equal(BetStatus.Edited, rows[1].bet.Status);
				PressPostBetButton(window, "btnSubmit");
				Assert.Equal(40, StandInBets("bettor3", BetSnapshotBetStatus.UnmatchedOrPartiallyMatchedAndStillOpen, 1).Single(b => b.betId == open.betId).price);

				// An edit that the service refuses outright is reported, and the slip still reloads.
				PostBetPanel slip = window.Get<PostBetPanel>("pnlPostBet");
				window.Do(() => ((NumericUpDown)ClientWindow.GetMember(Slip(window)[1], "txtPrice")).Value = 30);
				// The slip is given an Adapter with a wrong password, so the edit is refused with
				// 401.
				window.Do(() => slip.Adapter = StandInServer.Connect("bettor3", "wrong"));
				window.Form.BeginInvoke(new Action(() => PressPostBetButton(window, "btnSubmit")));
				// This Do is queued behind the click; the message box's modal loop processes it,
				// so the real Api is back in place before the box closes and the slip reloads.
				window.Do(() => slip.Adapter = window.Form.Api);
				Assert.StartsWith("The remote server returned an error: (401)", ClientWindow.CloseMessageBox());
				// After the refused edit, the reloaded row is Placed again at the server's price
				// of 40.
				ClientWindow.WaitUntil(() => Slip(window)[1].bet.Status == BetStatus.Placed && Slip(window)[1].bet.price == 40);
			}
		}

		[Fact]
		public void ARefusedBetIsReported()
		{
			using (ClientWindow window = new ClientWindow())
			{
				UserControl view = OpenFreshRound(window, "bettor4", "Texas Hold'em");
				Click(window, Live(window, Panels(view, "Player1LayPrice", "Player2LayPrice", "Player3LayPrice", "Player4LayPrice")));
				// A lay with stake 9999 is refused for lack of funds; BeginInvoke keeps the test
				// thread free to read the message box, whose market id varies.
				window.Do(() => ((TextBox)ClientWindow.GetMember(Slip(window)[0], "txtSize")).Text = "9999");
				window.Form.BeginInvoke(new Action(() => PressPostBetButton(window, "btnSubmit")));

				Assert.Matches("^Bet not placed - Market: [0-9]+, BetId: 0 - InsufficientFunds$", ClientWindow.CloseMessageBox());
			}
		}

		[Fact]
		public void BetsOnTwoMarketsGoAsOneOrderEach()
		{
			using (ClientWindow window = new ClientWindow())
			{
				UserControl view = OpenFreshRound(window, "bettor5", "Omaha Poker");
				Click(window, Live(window, Panels(view, "Player1Price", "Player2Price", "Player3Price", "Player4Price")));
				// One bet goes on a player and one on a hand type, two different Omaha Poker
				// markets; before counts the older matched bets so that only the new ones are
				// compared.
				Click(window, Live(window, Panels(view, "FullHouseBack", "FlushBack", "StraightBack", "ThreeOfAKindBack", "TwoPairBack")));
				int before = StandInBets("bettor5", BetSnapshotBetStatus.Matched, 2).Length;
				PressPostBetButton(window, "btnSubmit");

				betSnapshotBetSnapshotItem[] placed = StandInBets("bettor5", BetSnapshotBetStatus.Matched, 2).Skip(before).ToArray();
				Assert.Equal(Slip(window).Select(r => r.bet.SelectionName), placed.Select(b => b.selectionReference.selectionName));
				Assert.NotEqual(placed[0].selectionReference.marketReference.marketId, placed[1].selectionReference.marketReference.marketId);
			}
		}

		[Fact]
		public void TheCloseBoxDropsAnUnsentRowAndCancelsAnOpenBetAndClearEmptiesTheSlip()
		{
			using (ClientWindow window = new ClientWindow())
			{
				UserControl view = OpenFreshRound(window, "bettor6", "Blackjack");
				OddsPanel[] panels = (OddsPanel[])ClientWindow.GetMember(view, "SelectionPrices");
				Click(window, Live(window, panels));
				// A price of 60 keeps this bet open after submit, so it can be cancelled later.
				window.Do(() => ((NumericUpDown)ClientWindow.GetMember(Slip(window)[0], "txtPrice")).Value = 60);
				window.Do(() => ((TextBox)ClientWindow.GetMember(Slip(window)[0], "txtSize")).Text = "1");
				PressPostBetButton(window, "btnSubmit");
				long betId = Slip(window).Single().bet.BetID;
				Click(window, Live(window, panels.Reverse().ToArray()));
				Assert.Equal(2, Slip(window).Length);

				// Closing the unsent second row only drops it; closing the placed row also cancels
				// its open bet on the server.
				Click(window, (Control)ClientWindow.GetMember(Slip(window)[1], "pbClose"));
				Assert.Equal(new[] { betId }, Slip(window).Select(r => r.bet.BetID));
				Click(window, (Control)ClientWindow.GetMember(Slip(window)[0], "pbClose"));
				Assert.Empty(Slip(window));
				Assert.DoesNotContain(StandInBets("bettor6", BetSnapshotBetStatus.UnmatchedOrPartiallyMatchedAndStillOpen, 4), b => b.betId == betId);

				Click(window, Live(window, panels));
				// Clear empties the slip, which here holds one unsent row.
				PressPostBetButton(window, "btnClear");
				Assert.Empty(Slip(window));
			}
		}

		[Fact]
		public void MatchedListsThisGamesMatchedBets()
		{
			using (ClientWindow window = new ClientWindow())
			{
				MainFormTests.LogInAndWaitForGames(window, "bettor7", "pw");
				UserControl view = OpenGame(window, "Baccarat");
				// The bet is placed straight on the server, outside the window, for the last
				// ACTIVE selection of channel 5.
				marketSnapshot market = AdapterTests.WaitForOpenMarket(StandInServer.Connect(), 5);
				selectionSnapshot tie = market.selections.selection.Last(selection => selection.status == selectionStatusEnum.ACTIVE);
				StandInServer.Connect("bettor7", "pw").SetBetOrder(AdapterTests.Order(market, AdapterTests.Place(betBidTypeEnum.Back, tie.id, tie.bestAvailableToBackPrices[0].Value, 1)));
				window.Do(() => { window.Get<Button>("btnMyBets").PerformClick(); return null; });

				Assert.True(window.Visible("pnlMyBets"));
				BetPanel[] rows = (BetPanel[])window.Do(() => ((Panel)ClientWindow.GetMember(window.Get<MyBetsPanel>("pnlMyBets"), "pnlBetPanel")).Controls.Cast<BetPanel>().ToArray());
				// My Bets lists this game's matched bets in the order the server reports them.
				Assert.Equal(StandInBets("bettor7", BetSnapshotBetStatus.Matched, 5).Select(b => b.selectionReference.selectionName), rows.Select(r => r.bet.SelectionName));
				Assert.Contains(rows, r => r.bet.SelectionName == tie.name);
				// A second press closes My Bets and disposes its rows.
				window.Do(() => { window.Get<Button>("btnMyBets").PerformClick(); return null; });
				Assert.All(rows, r => Assert.True(r.IsDisposed));
			}
		}
	}
}
