/*
 * Calls the Adapter API against StandInServer with no GUI, and supplies helpers the UI tests
 * reuse. Complete turns an asynchronous Begin/End pair into its result on the calling thread.
 * WaitForOpenMarket polls a channel until its first market opens, and Order and Place build bet
 * orders. The tests check account figures, a refused login, the game list, transfers both ways, a
 * channel snapshot, placing and cancelling bets, and settled bets reaching history and statement.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Torsavex.Lanrazo.API;
using Torsavex.Lanrazo.API.Entities;
using Xunit;

namespace Torsavex.Tests
{
	[Collection("StandIn")]
	public class AdapterTests
	{
		/// <summary>
		/// Runs a Begin/End pair as the client does: End is called from the callback's IAsyncResult,
		/// whose AsyncState must be the AsyncRequestState carrying the caller's state.
		/// </summary>
		internal static AsyncResponseState Complete(Func<AsyncCallback, object, IAsyncResult> begin, Func<IAsyncResult, AsyncResponseState> end, object state = null)
		{
			// The callback completes this source, handing the IAsyncResult over to the test thread
			// that waits on it.
			TaskCompletionSource<IAsyncResult> done = new TaskCompletionSource<IAsyncResult>();
			begin(asyncResult => done.SetResult(asyncResult), state);
			// A callback that never arrives fails the test after 20 seconds instead of hanging it.
			Assert.True(done.Task.Wait(20000));
			// The cast throws unless AsyncState is an AsyncRequestState, and Assert.Same demands
			// the very object passed in, so with the default null state it must be null.
			AsyncRequestState requestState = (AsyncRequestState)done.Task.Result.AsyncState;
			Assert.Same(state, requestState.UserAsyncState);
			// End runs on the test thread, so an exception it throws, such as the WebException of
			// a refused login, reaches the caller.
			return end(done.Task.Result);
		}

		internal static marketSnapshot WaitForOpenMarket(Adapter adapter, long channelId)
		{
			// Up to 200 reads 100 ms apart, about 20 seconds; each read fetches a new snapshot, so
			// the market returned carries current prices.
			for (int i = 0; i < 200; i++)
			{
				marketSnapshot market = adapter.GetChannelSnapshot(channelId).channel.game.markets.market[0];
				if (market.status == marketStatusEnum.ACTIVE)
					return market;
				Thread.Sleep(100);
			}
			throw new TimeoutException("market never opened");
		}

		internal static postBetOrder Order(marketSnapshot market, params postBetOrderBetPlace[] bets)
		{
			postBetOrder order = new postBetOrder();
			order.marketId = market.id;
			order.currency = "GBP";
			order.betPlace = bets;
			return order;
		}

		internal static postBetOrderBetPlace Place(betBidTypeEnum bidType, int selectionId, double price, double size)
		{
			postBetOrderBetPlace bet = new postBetOrderBetPlace();
			bet.bidType = bidType;
			bet.selectionId = selectionId;
			bet.price = price;
			bet.size = size;
			return bet;
		}

		[Fact]
		public void AccountSnapshotReadsTheFiveFiguresAndKeepsTheCallersState()
		{
			object state = new object();
			Adapter adapter = StandInServer.Connect("alice", "secret");
			AsyncResponseState response = Complete(adapter.BeginGetAccountSnapshot, adapter.EndGetAccountSnapshot, state);

			accountSnapshot account = (accountSnapshot)response.ReturnObject;
			Assert.Equal("GBP", account.currency);
			Assert.Equal(5, account.Items.Length);
			// Available to bet is the Games balance less exposure: a balance of 100 with 20
			// exposed leaves 80.
			Assert.Equal(account.torsavexGamesBalance - account.currentExposure, account.availableToBetBalance);
			Assert.Same(state, response.UserAsyncState);
			Assert.Equal(StandInServer.BaseUrl + "/account/snapshot", response.RequestedUrl);
			Assert.Contains("<accountSnapshot", response.ResponsedXml);
		}

		[Fact]
		public void RefusedLoginThrowsFromEnd()
		{
			// Connect accepts wrong credentials without complaint; the refusal surfaces only when
			// End reads the response.
			Adapter adapter = StandInServer.Connect("demo", "wrong");
			WebException error = Assert.Throws<WebException>(() => Complete(adapter.BeginGetAccountSnapshot, adapter.EndGetAccountSnapshot));
			Assert.Equal(HttpStatusCode.Unauthorized, ((HttpWebResponse)error.Response).StatusCode);
		}

		[Fact]
		public void ChannelLandingListsTheFiveGames()
		{
			Adapter adapter = StandInServer.Connect();
			channelLanding landing = (channelLanding)Complete(adapter.BeginGetChannelLanding, adapter.EndGetChannelLanding).ReturnObject;

			Assert.Equal(new[] { "BACCARAT", "BLACKJACK", "HILO", "OMAHA_POKER", "POKER" }, landing.channel.Select(c => c.gameType).OrderBy(t => t));
		}

		[Fact]
		public void TransferMovesMoneyBetweenTheWalletsAndRefusesMoreThanIsThere()
		{
			Adapter adapter = StandInServer.Connect("alice", "secret");
			double main = ((torsavexAvailableBalance)Complete(adapter.BeginGetAccountTorsavexSnapshot, adapter.EndGetAccountTorsavexSnapshot).ReturnObject).availableToTransferIn;
			double games = ((accountSnapshot)Complete(adapter.BeginGetAccountSnapshot, adapter.EndGetAccountSnapshot).ReturnObject).torsavexGamesBalance;

			// The boxed 5.0 passed as state passes Complete's identity check and is then compared
			// by value below.
			AsyncResponseState response = Complete((callback, state) => adapter.BeginSetAccountTransferOrder(5, "GBP", callback, state), adapter.EndSetAccountTransferOrder, 5.0);
			Assert.Equal(balanceResponseTypeEnum.ok, ((responseTransferOrder)response.ReturnObject).message);
			Assert.Equal(5.0, response.UserAsyncState);
			// The 5 leaves the main wallet and reaches Games: starting from, say, 500 and 100, the
			// figures become 495 and 105.
			Assert.Equal(main - 5, ((torsavexAvailableBalance)Complete(adapter.BeginGetAccountTorsavexSnapshot, adapter.EndGetAccountTorsavexSnapshot).ReturnObject).availableToTransferIn);
			Assert.Equal(games + 5, ((accountSnapshot)Complete(adapter.BeginGetAccountSnapshot, adapter.EndGetAccountSnapshot).ReturnObject).torsavexGamesBalance);

			// A negative amount moves money back to the main wallet; asking for 1000 more than
			// Games holds is refused with insufficientFunds.
			response = Complete((callback, state) => adapter.BeginSetAccountTransferOrder(-(games + 1000), "GBP", callback, state), adapter.EndSetAccountTransferOrder);
			Assert.Equal(balanceResponseTypeEnum.insufficientFunds, ((responseTransferOrder)response.ReturnObject).message);

			// The latest statement entry must still be the successful transfer of 5, so the
			// refused one added no entry.
			accountStatementItem last = StandInServer.Connect("alice", "secret").GetAccountStatement().item.Last();
			Assert.NotNull(last.accountStatementDescription.accountStatementTransferDescription);
			Assert.Equal(5, last.amount);
			Assert.Equal(games + 5, last.balance);
		}

		[Fact]
		public void ChannelSnapshotCarriesTheHandsCardsAndMarket()
		{
			// GetChannelSnapshot is the synchronous call; channel 1 is expected to hold four
			// two-card hands plus a fifth gameData entry.
			channelSnapshot snapshot = StandInServer.Connect().GetChannelSnapshot(1);

			Assert.Equal(1, snapshot.channel.id);
			Assert.Equal(5, snapshot.channel.game.gameData.Length);
			Assert.All(snapshot.channel.game.gameData.Take(4), hand => Assert.Equal(2, hand.property.Length));
			Assert.Equal(4, snapshot.channel.game.markets.market[0].selections.selection.Length);
		}

		[Fact]
		public void PlacedBetsShowInTheBetSnapshotAndOnlyOpenOnesCancel()
		{
			Adapter adapter = StandInServer.Connect("bettor7", "pw");
			marketSnapshot market = WaitForOpenMarket(adapter, 4);
			selectionSnapshot selection = market.selections.selection.First(s => s.status == selectionStatusEnum.ACTIVE);
			double best = selection.bestAvailableToBackPrices[0].Value;

			// Both bets back the same selection with stake 2: the one at the best back price is
			// expected to match, and the one at 50 to stay open.
			responseBetOrder placed = adapter.SetBetOrder(Order(market, Place(betBidTypeEnum.Back, selection.id, best, 2), Place(betBidTypeEnum.Back, selection.id, 50, 2)));
			Assert.All(placed.betPlacementResult, result => Assert.Equal(betResultEnum.Success, result.resultCode));
			long matched = placed.betPlacementResult[0].betId, open = placed.betPlacementResult[1].betId;

			// Only these two ids are kept, because the account may hold bets from earlier tests.
			Assert.Equal(new[] { matched }, adapter.GetBetSnapshot(BetSnapshotBetStatus.Matched, 4, BetSnapshotOrderBy.TIME).betSnapshotItem.Select(b => b.betId).Where(id => id == matched || id == open));
			Assert.Equal(new[] { open }, adapter.GetBetSnapshot(BetSnapshotBetStatus.UnmatchedOrPartiallyMatchedAndStillOpen, 4, BetSnapshotOrderBy.TIME).betSnapshotItem.Select(b => b.betId).Where(id => id == matched || id == open));

			postBetOrder cancel = Order(market);
			// Results come back in request order: the open bet is cancelled, and the matched one
			// reports BetNotOpen.
			cancel.betCancel = new[] { new postBetOrderBetCancel { betId = open }, new postBetOrderBetCancel { betId = matched } };
			responseBetOrder cancelled = adapter.SetBetOrder(cancel);
			Assert.Equal(betResultEnum.Cancelled, cancelled.betCancelResult[0].resultCode);
			Assert.Equal(betResultEnum.BetNotOpen, cancelled.betCancelResult[1].resultCode);
		}

		[Fact]
		public void SettledBetsReachTheHistoryAndTheStatement()
		{
			Adapter adapter = StandInServer.Connect("alice", "secret");
			marketSnapshot market = WaitForOpenMarket(adapter, 5);
			selectionSnapshot selection = market.selections.selection.First(s => s.status == selectionStatusEnum.ACTIVE);
			long betId = adapter.SetBetOrder(Order(market, Place(betBidTypeEnum.Back, selection.id, selection.bestAvailableToBackPrices[0].Value, 1))).betPlacementResult[0].betId;

			betHistoryItem settled = null;
			// Up to 300 polls 100 ms apart, about 30 seconds; the history stays null until
			// something has settled.
			for (int i = 0; i < 300 && settled == null; i++)
			{
				Thread.Sleep(100);
				betHistoryItem[] history = adapter.GetBetHistory().item;
				settled = history == null ? null : history.FirstOrDefault(b => b.betId == betId);
			}
			Assert.NotNull(settled);
			Assert.Contains(settled.status, new[] { "winner", "loser" });
			// The settled bet's profitAndLoss must appear as the amount of a bet entry in the
			// statement.
			Assert.Contains(adapter.GetAccountStatement().item, item => item.accountStatementDescription.accountStatementBetDescription != null && item.amount == settled.profitAndLoss);
		}
	}
}
