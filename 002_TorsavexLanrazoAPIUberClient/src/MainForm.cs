/*
 * Main window of a Windows Forms client for a remote betting-game API. Logging in builds an
 * Adapter and fetches an account snapshot asynchronously; the client then lists channels and opens
 * a view control for the game the user picks. API calls use the Begin/End async pattern, so their
 * callbacks run off the UI thread and reach controls only through Invoke or BeginInvoke. Session
 * state lives in private fields: the adapter, the logged-in flag, the account snapshot, the
 * current game type, the active view and the channel id. Opening a game starts a background
 * polling thread, which is stopped again when the game changes or the user logs out.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Torsavex.Lanrazo.API;
using Torsavex.Lanrazo.API.Entities;
using Torsavex.Lanrazo.API.UberClient.Classes;
using Torsavex.Lanrazo.API.UberClient.Classes.GameControl;
using Torsavex.Lanrazo.API.UberClient.Controls;
using Torsavex.Lanrazo.API.UberClient.Controls.GameView;
using System.Configuration;

namespace Torsavex.Lanrazo.API.UberClient
{
	/// <summary>
	/// Developer example UberClient
	/// </summary>	
	public class MainForm : Form
	{
		#region Public Members
		/// <summary>
		/// Holds the adapter created at login. It is null until the first login, and each later
		/// login replaces it, since logout does not clear it.
		/// </summary>
		public Adapter Api
		{
			get
			{
				return _api;
			}
		}
		/// <summary>
		/// Holds the last fetched account snapshot. It is null before login and after logout, and
		/// each balance refresh replaces it.
		/// </summary>
		public accountSnapshot Account
		{
			get
			{
				return _accountSnapshot;
			}
		}
		#endregion
		#region Event handlers
		// Login process	
		private void Login_Click(object sender, EventArgs e)
		{
			// Both fields must be non-empty; otherwise no request is sent and a warning is shown.
			if (tbUsername.Text.Length > 0 && tbPassword.Text.Length > 0)
			{
				_SetStatusAction("Logging in...");
                // A new adapter is built for each login attempt from the configured base URL and
                // the typed credentials.
                _api = new Adapter(_baseUrl, "UberClient", tbUsername.Text, tbPassword.Text);
                // The snapshot request serves as the credential check. Its callback runs on a
                // worker thread and decides whether login succeeded.
                _api.BeginGetAccountSnapshot(new AsyncCallback(_AsyncLoginProcess), null);
				// The bet panel is handed the same adapter at once, before the async reply
				// arrives.
				pnlPostBet.Adapter = _api;
			}
			else
			{
				MessageBox.Show("Please enter both a username and password", "Login", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		/// <summary>
		/// Completion callback for the login request, running off the UI thread.
		/// </summary>
		private void _AsyncLoginProcess(IAsyncResult asyncResult)
		{
			try
			{
				AsyncRequestState rs = (AsyncRequestState)asyncResult.AsyncState;
				// Any exception thrown from here until _loggedIn is set is reported to the user as
				// a bad username or password.
				AsyncResponseState response = (AsyncResponseState)_api.EndGetAccountSnapshot(asyncResult);
				_accountSnapshot = (accountSnapshot)response.ReturnObject;
				_loggedIn = true;
				// Update the user intefaces 
				this.Invoke(new UpdateDisplay(_SetDisplay), new object[]{MainDisplayMode.LoggedIn});
				// Called on this worker thread; _LoadAvailableGames marshals its own UI work
				// through Invoke.
				_LoadAvailableGames();
			}
			catch(Exception ex)
			{
				// Once the snapshot has come the login went through, so a later error is shown as
				// it is, not as the credentials message.
				if(_loggedIn)
					_ProcessGeneralException(ex);
				else
					MessageBox.Show("Either your username or password is incorrect.\n\nPlease ensure you do not have caps lock on.", "Error logging in", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				// Returns the status to Idle on success and failure alike.
				_SafeSetStatusAction("Idle");
			}
		}
		private void _LoadAvailableGames()
		{
			// Callable from either thread: the status update and the list clearing both go through
			// Invoke, and the reply is handled in _AsyncLoadAvailableGames.
			_SafeSetStatusAction("Loading available games...");
			this.Invoke(new ClearAvailableGames(_ClearAvailableGames));
			_api.BeginGetChannelLanding(new AsyncCallback(_AsyncLoadAvailableGames), null);
		}
		private void _AsyncLoadAvailableGames(IAsyncResult asyncResult)
		{
			try
			{
				AsyncRequestState requestState = (AsyncRequestState)asyncResult.AsyncState;
				AsyncResponseState response = (AsyncResponseState)_api.EndGetChannelLanding(asyncResult);
				channelLanding channelset = (channelLanding)response.ReturnObject;
				// Update the gui thread with the available games
				this.Invoke(new GetAvailableGames(_DisplayAvailableGames), new object[]{channelset});
			}
			catch(Exception ex)
			{
				_ProcessGeneralException(ex);
			}
			finally
			{
				_SafeSetStatusAction("Idle");
			}
		}
		/// <summary>
		/// Runs on the UI thread and removes game links left by an earlier listing before the
		/// loading label is shown again.
		/// </summary>
		private void _ClearAvailableGames()
		{
			for(int i = 0; i < gpbGames.Controls.Count; i++)
			{
				// Only controls whose exact type is LinkLabel are removed, so the designer's plain
				// labels in the group box stay.
				if(gpbGames.Controls[i].GetType() == typeof(LinkLabel))
				{
					gpbGames.Controls.Remove(gpbGames.Controls[i]);
					i = 0;
				}
			}
			// Show the loading lblMessage
			lblGamesLoading.Show();
		}
		/// <summary>
		/// Runs on the UI thread through Invoke. Switching to SelectGame first also clears the bet
		/// panel.
		/// </summary>
		private void _DisplayAvailableGames(channelLanding channels)
		{
			_SetDisplay(MainDisplayMode.SelectGame);
			// Hide the loading lblMessage
			lblGamesLoading.Hide();
			int displayedGames = 0;
			for(int i = 0; i < channels.channel.Length; i++)
			{
				// Only channels whose gameType is one of the five names _ShowGame maps to a view
				// get a link. A result above -1 means the name was found.
				if(Util.ArrayIndexOf(channels.channel[i].gameType, new string[]{"POKER", "BLACKJACK", "BACCARAT", "HILO", "OMAHA_POKER"}, true) > -1)
				{
					LinkLabel link = new LinkLabel();
					link.Text = channels.channel[i].name;
					// The link data packs id and type as "id|type", for example "42|POKER", which
					// GameLink_Clicked splits apart again.
					link.Links.Add(0, link.Text.Length, string.Format("{0}|{1}", channels.channel[i].id, channels.channel[i].gameType));
					// Position comes from displayedGames, so skipped channels leave no gaps. For
					// example, the third link shown is placed at 48 + 2*17 = 82. The first row sits
					// where the hidden loading label was.
					link.Top = 48 + (displayedGames * 17);
					link.Left = 40;
					link.Width = 225;
					link.Height = 16;
					link.LinkClicked += new LinkLabelLinkClickedEventHandler(GameLink_Clicked);
					gpbGames.Controls.Add(link);
					displayedGames++;
				}
			}
			// When no channel matched, the selection panel is closed again after the message.
			if(displayedGames == 0)
			{
				MessageBox.Show("No games are currently available.\n\nPlease try again later.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				pnlGameSelect.Hide();
			}
		}
		/// <summary>
		/// Unlike _SafeSetStatusAction, this sets the status directly, so it must be called on the
		/// UI thread, as BalanceRefresh_Click does.
		/// </summary>
		private void _LoadAccountDetails()
		{
			_SetStatusAction("Loading account details...");
			_api.BeginGetAccountSnapshot(new AsyncCallback(_AsyncLoadAccountDetails), null);		
		}
		private void _AsyncLoadAccountDetails(IAsyncResult asyncResult)
		{
			try
			{
				AsyncRequestState requestState = (AsyncRequestState)asyncResult.AsyncState;
				AsyncResponseState response = (AsyncResponseState)_api.EndGetAccountSnapshot(asyncResult);
				// The LoggedIn display mode invoked next re-reads currency and balance from this
				// new snapshot.
				_accountSnapshot = (accountSnapshot)response.ReturnObject;
				// Update the user interface with the new balance
				this.Invoke(new UpdateDisplay(_SetDisplay), new object[]{MainDisplayMode.LoggedIn});
			}
			catch(Exception ex)
			{
				_ProcessGeneralException(ex);
			}
			finally
			{
				_SafeSetStatusAction("Idle");
			}
		}
		/// <summary>
		/// Touches a control directly, so callers must already be on the UI thread.
		/// </summary>
		private void _SetStatusAction(string status)
		{
			// Set the action panel text
			statusBarPanelAction.Text = status;
		}
		/// <summary>
		/// Marshals _SetStatusAction onto the UI thread with a blocking Invoke, so worker threads
		/// can update the status bar; the form's window handle must already exist.
		/// </summary>
		public void _SafeSetStatusAction(string status)
		{
			// Update the status bar
			this.Invoke(new UpdateStatus(_SetStatusAction), new object[]{status});
		}
		/// <summary>
		/// LoggedIn and UpdateBalance read _accountSnapshot, so it must be non-null when either
		/// mode is requested.
		/// </summary>
		private void _SetDisplay(MainDisplayMode displayMode)
		{
			switch(displayMode)
			{
				case MainDisplayMode.LoggedIn:
					// Hide the login panes
					pnlLogin.Hide();
					pnlNavigation.Enabled = true;
					statusBarPanelCurrency.Text = string.Format("Currency: {0}", _accountSnapshot.currency);
					statusBarPanelVerbose.Text = string.Format("Logged in as: {0}", tbUsername.Text);
					// Recurses once so the balance label is formatted in a single place.
					_SetDisplay(MainDisplayMode.UpdateBalance);
					break;
				case MainDisplayMode.LoggedOut:
					pnlLogin.Show();
					pnlGameSelect.Hide();
					// Clear the statusbar
					pnlNavigation.Enabled = false;
					statusBarPanelCurrency.Text = string.Empty;
					statusBarPanelVerbose.Text = "Please login";
					// The password is cleared on logout, while the username is kept for the next
					// login.
					tbPassword.Text = string.Empty;
					pnlBetManagerButtons.Enabled = false;
					_SetRightHandDisplay(RightHandDisplayMode.About);
					break;
				case MainDisplayMode.SelectGame:
					// This will stop any errors on swapping games whilst bets are loading on the pnlPostBet
					pnlPostBet.Clear();
					pnlGameSelect.Show();
					pnlBetManagerButtons.Enabled = false;
					break;
				case MainDisplayMode.UpdateBalance:
					lblBalance.Text = string.Format("Balance: {0}", Util.FormatMoney(_accountSnapshot.availableToBetBalance));
					break;
				case MainDisplayMode.ViewingGame:
					_SetRightHandDisplay(RightHandDisplayMode.Rules);
					pnlGameSelect.Hide();
					// The bet buttons are enabled only in this mode; LoggedOut and SelectGame
					// disable them.
					pnlBetManagerButtons.Enabled = true;
					break;
			}
		}
		/// <summary>
		/// Shows exactly one of the four right-hand panels per mode; the designer places them over
		/// the same area.
		/// </summary>
		private void _SetRightHandDisplay(RightHandDisplayMode displayMode)
		{
			switch(displayMode)
			{
				case RightHandDisplayMode.About:
					ctlAbout.Show();
					pnlRules.Hide();
					pnlPostBet.Hide();
					pnlMyBets.Hide();
					break;
				case RightHandDisplayMode.Rules:
					ctlAbout.Hide();
					pnlRules.Show();
					pnlPostBet.Hide();
					pnlMyBets.Hide();
					break;
				case RightHandDisplayMode.Bets:
					ctlAbout.Hide();
					pnlRules.Hide();
					pnlPostBet.Show();
					pnlMyBets.Hide();
					break;
				case RightHandDisplayMode.MyBets:
					ctlAbout.Hide();
					pnlRules.Hide();
					pnlPostBet.Hide();
					pnlMyBets.Show();
					break;
			}
		}
		/// <summary>
		/// Maps the server's game name to a GameType, replaces any previous view with a new one,
		/// wires its events, loads the rules and restarts polling. An unknown name leaves the
		/// current view in place but still restarts polling for the given channel.
		/// </summary>
		private void _ShowGame(long channelID, string gameName)
		{
			GameType gameType = GameType.NONE;
			// POKER maps to TEXAS and OMAHA_POKER to OMAHA; any name not listed leaves NONE.
			switch(gameName)
			{
				case "BLACKJACK":
					gameType = GameType.BLACKJACK;
					break;
				case "POKER":
					gameType = GameType.TEXAS;
					break;
				case "OMAHA_POKER":
					gameType = GameType.OMAHA;
					break;
				case "BACCARAT":
					gameType = GameType.BACCARAT;
					break;
				case "HILO":
					gameType = GameType.HILO;
					break;
			}
			// If we have a valid game loaded
			if(gameType != GameType.NONE)
			{
				// If we've got a game control loaded, remove it
				if(_currentlyViewing != GameType.NONE)
				{
					// The old view is detached from the form and disposed before its replacement
					// is created.
					this.Controls.Remove((UserControl)_activeGameControl);
					UserControl control = (UserControl)_activeGameControl;
					control.Dispose();
				}
				// Stand up the new game view
				switch(gameType)
				{
					case GameType.BLACKJACK:
						_activeGameControl = new BlackjackView(this);
						break;
					case GameType.TEXAS:
						_activeGameControl = new TexasHoldemView(this);
						break;
					case GameType.OMAHA:
						_activeGameControl = new OmahaView(this);
						break;
					case GameType.BACCARAT:
						_activeGameControl = new BaccaratView(this);
						break;
					case GameType.HILO:
						_activeGameControl = new HiLoView(this);
						break;
				}
				// Wire up the bet handler
				_activeGameControl.ShowBetPlacement += new ShowBetPlaceHandler(LoadBetsPanel);
				_activeGameControl.ClearBets += new ClearBetsHandler(this.ActiveGameControl_ClearBets);
				// Add the control to the form
				this.Controls.Add((UserControl)_activeGameControl);
				// Set only after the control is added, so the removal check above treats the value
				// as NONE only when no view is attached.
				_currentlyViewing = gameType;
				_currentChannelId = channelID;
				_SetDisplay(MainDisplayMode.ViewingGame);
				_LoadGameRules(gameType);
				// The bet panel must know the channel before Initialise runs.
				pnlPostBet.CurrentChannelID = channelID;
				// Re-initialise the bet panel
				pnlPostBet.Initialise();
			}
			// Start polling for the current game type
			if(_gameUpdateThread != null)
			{
				// Only one poller is kept: the previous thread is aborted before a new one is
				// started for this channel.
				_gameUpdateThread.Abort();
				_gameUpdateThread = null;
			}
			GameUpdateThread gut = new GameUpdateThread(_api, channelID, this);
			_gameUpdateThread = new Thread(new ThreadStart(gut.Run));
			// As a background thread, it does not keep the process alive once the foreground
			// threads end.
			_gameUpdateThread.IsBackground = true;
			_gameUpdateThread.Name = "GameUpdateThread";
			_gameUpdateThread.Start();
		}
		/// <summary>
		/// Reads a game's rules text from a resource embedded in the client assembly. A type with
		/// no case, or a resource that is not found, leaves the old text in the rules box.
		/// </summary>
		private void _LoadGameRules(GameType gameType)
		{
			Stream rulesStream = null;
			Assembly assembly = Assembly.Load("Torsavex.Lanrazo.API.UberClient");
			switch(gameType)
			{
				case GameType.TEXAS:
					rulesStream = assembly.GetManifestResourceStream("Torsavex.Lanrazo.API.UberClient.Resources.Files.pokerRules.txt");
					break;
				case GameType.OMAHA:
					rulesStream = assembly.GetManifestResourceStream("Torsavex.Lanrazo.API.UberClient.Resources.Files.omahaRules.txt");
					break;
				case GameType.BLACKJACK:
					rulesStream = assembly.GetManifestResourceStream("Torsavex.Lanrazo.API.UberClient.Resources.Files.blackjackRules.txt");
					break;
				case GameType.BACCARAT:
					rulesStream = assembly.GetManifestResourceStream("Torsavex.Lanrazo.API.UberClient.Resources.Files.bacarratRules.txt");
					break;
				case GameType.HILO:
					rulesStream = assembly.GetManifestResourceStream("Torsavex.Lanrazo.API.UberClient.Resources.Files.hiLoRules.txt");
					break;
			}
			if(rulesStream != null)
			{
				// Disposing the reader also closes the underlying resource stream.
				using(StreamReader reader = new StreamReader(rulesStream))
				{
					rtbRules.Text = reader.ReadToEnd();
				}
			}
		}
		/// <summary>
		/// Meant for callers off the UI thread. Status updates block with Invoke, while the
		/// snapshot is queued with BeginInvoke and applied later by _UpdateChannelData.
		/// </summary>
		public void UpdateGameData(channelSnapshot snapshot)
		{
			// A ThreadAbortException in the calling thread is swallowed silently; any other error
			// is shown with its stack trace.
			try
			{
				// Update the game data in the GUI thread
				_SafeSetStatusAction("Refreshing game data...");
				UpdateChannelSnapshot updateSnapshot = new UpdateChannelSnapshot(_UpdateChannelData);
				this.BeginInvoke(updateSnapshot, new object[]{snapshot});				
			}
			catch(ThreadAbortException)
			{
				// Do nothing, its just closed.
			}
			catch(Exception ex)
			{
				MessageBox.Show("Error: " + ex.Message + "\n\n" + ex.StackTrace);
			}
			finally
			{
				// Because BeginInvoke does not wait, Idle is shown right after the update is
				// queued, possibly before the display changes.
				_SafeSetStatusAction("Idle");
			}
		}
		/// <summary>
		/// Runs on the UI thread. The commission comes from the first market only, so the snapshot
		/// must hold at least one market.
		/// </summary>
		private void _UpdateChannelData(channelSnapshot snapshot)
		{
			_activeGameControl.CurrentChannelSnapshot = snapshot;
			pnlPostBet.CurrentChannelID = snapshot.channel.id;
			lblTotalMatched.Text = string.Format("Total amount matched: {0}", Util.FormatMoney(_CalculateAmountMatched(snapshot)));
			// The 0.00 format keeps two decimals, so a rate of 5 shows as "5.00%".
			lblCommissionRate.Text = string.Format("Market commission: {0:0.00}%", snapshot.channel.game.markets.market[0].commissionRate);
		}
		/// <summary>
		/// Sums amountMatched over every selection of every market; a market whose selection array
		/// is null adds nothing. For example, markets holding 10 and 2.5 plus one with no
		/// selections give 12.5.
		/// </summary>
		private double _CalculateAmountMatched(channelSnapshot snapshot)
		{
			double amountMatched = 0.0D;
			for(int i = 0; i < snapshot.channel.game.markets.market.Length; i++)
			{
				marketSnapshot ms = snapshot.channel.game.markets.market[i];
				if(ms.selections.selection != null)
				{
					for(int j = 0; j < ms.selections.selection.Length; j++)
					{
						amountMatched += ms.selections.selection[j].amountMatched;
					}
				}
			}
			return amountMatched;
		}
		/// <summary>
		/// A null bet, as sent by the Place Bets button, only switches to the bet panel without
		/// adding anything.
		/// </summary>
		public void LoadBetsPanel(Bet bet)
		{
			_SetRightHandDisplay(RightHandDisplayMode.Bets);
			if(bet != null)
			{
				pnlPostBet.AddBet(bet);
			}
		}
		private void linkLbCreateAccount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this._GoToUrl("http://www.games.example");
		}
		private void menuExit_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}
		private void menuItemGotoBFG_Click(object sender, EventArgs e)
		{
			this._GoToUrl("http://www.games.example");
		}
		private void tbUsername_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Key code 13 is Enter, which submits the login as a click would. Passing null as the
			// event arguments works because Login_Click does not read them.
			if(Convert.ToInt32(e.KeyChar) == 13)
			{
				Login_Click(this, null);
			}
		}
		private void tbPassword_KeyPress(object sender, KeyPressEventArgs e)
		{
			if(Convert.ToInt32(e.KeyChar) == 13)
			{
				Login_Click(this, null);
			}
		}
		private void btnTransfer_Click(object sender, EventArgs e)
		{
			FundsTransfer transferWindow = new FundsTransfer(_api, this);
			transferWindow.ShowDialog();
		}
		private void btnViewGames_Click(object sender, EventArgs e)
		{
			// Ignored until a login has succeeded.
			if(_loggedIn)
			{
				_SetDisplay(MainDisplayMode.SelectGame);
				_LoadAvailableGames();
			}
		}
		private void btnAccountStatement_Click(object sender, EventArgs e)
		{
			AccountStatement statement = new AccountStatement(_api);
			statement.ShowDialog();
		}
		private void btnBetHistory_Click(object sender, EventArgs e)
		{
			BetHistory history = new BetHistory(_api);
			history.ShowDialog();
		}
		private void GameLink_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Split the game link info into channelID and gameType values
			string linkData = e.Link.LinkData.ToString();
			// Data that does not split into exactly two parts is ignored. A non-numeric id makes
			// long.Parse throw.
			string[] linkDataItems = linkData.Split("|".ToCharArray());
			if(linkDataItems.Length == 2)
			{
				_ShowGame(long.Parse(linkDataItems[0]), linkDataItems[1]);
			}
		}
		private void menuItemAvailableGames_Click(object sender, EventArgs e)
		{
			if(_loggedIn)
			{
				_SetDisplay(MainDisplayMode.SelectGame);
				_LoadAvailableGames();
			}
		}
		/// <summary>
		/// The poller is stopped first. The view is then removed and disposed, and
		/// _currentlyViewing is reset so the next _ShowGame does not dispose it again.
		/// </summary>
		private void btnLogout_Click(object sender, EventArgs e)
		{
			// The game being watched and its poller end with the session.
			if(_gameUpdateThread != null)
			{
				_gameUpdateThread.Abort();
				_gameUpdateThread = null;
			}
			if(_currentlyViewing != GameType.NONE)
			{
				this.Controls.Remove((UserControl)_activeGameControl);
				((UserControl)_activeGameControl).Dispose();
				_currentlyViewing = GameType.NONE;
			}
			// Set the displays
			_accountSnapshot = null;
			_loggedIn = false;
			_SetDisplay(MainDisplayMode.LoggedOut);
		}
		public void BalanceRefresh_Click(object sender, EventArgs e)
		{
			_LoadAccountDetails();
		}
		private void btnMyBets_Click(object sender, EventArgs e)
		{
			// Fetches matched bets synchronously on the UI thread. The long channel id is narrowed
			// with Convert.ToInt32, which throws for values outside the int range; before any game
			// is opened the id is -1.
			pnlMyBets.Bets = _api.GetBetSnapshot(BetSnapshotBetStatus.Matched, Convert.ToInt32(_currentChannelId), BetSnapshotOrderBy.TIME);
			_SetRightHandDisplay(RightHandDisplayMode.MyBets);
		}
		private void btnBets_Click(object sender, EventArgs e)
		{
			this.LoadBetsPanel(null);
		}
		private void menuAbout_Click(object sender, EventArgs e)
		{
			_SetRightHandDisplay(RightHandDisplayMode.About);
		}
		private void btnRules_Click(object sender, EventArgs e)
		{
			_SetRightHandDisplay(RightHandDisplayMode.Rules);
		}
		private void ActiveGameControl_ClearBets()
		{
			this.pnlPostBet.Clear();
		}
		/// <summary>
		/// Registered in the constructor for unhandled exceptions on UI threads; it shows the full
		/// exception text.
		/// </summary>
		private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			string message = string.Format("An error has occurred: {0}{1}", Environment.NewLine, e.Exception.ToString());
			MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		private void _GoToUrl(string url)
		{
			// Starting a process with a URL as its file name lets the shell open it. Disposing
			// only releases the process object, not the opened program.
			using(System.Diagnostics.Process urlToOpen = new System.Diagnostics.Process())
			{
				urlToOpen.StartInfo.FileName = url;
				urlToOpen.Start();
			}
		}
		private void _ProcessGeneralException(Exception ex)
		{
			MessageBox.Show("An error occurred:\n\n" + ex.Message + "\n\n" + ex.StackTrace);
		}
		#endregion
		#region Winform components
		private Torsavex.Lanrazo.API.UberClient.Controls.PostBetPanel pnlPostBet;
		private Torsavex.Lanrazo.API.UberClient.Controls.MyBetsPanel pnlMyBets;
		private Torsavex.Lanrazo.API.UberClient.Controls.AboutPanel ctlAbout;
		private MenuItem menuItemAbout;
		private MenuItem menuItemGotoBFG;
		private ToolTip toolTip1;
		private Button btnMyBets;
		private Button btnViewGames;
		private MainMenu mainMenu;
		private MenuItem menuItemFile;
		private MenuItem menuExit;
		private MenuItem menuItemHelp;
		private Button btnRules;
		private Button btnBets;
		private Panel pnlLogin;
		private PictureBox infoPic;
		private Label lblLoginMessage;
		private TextBox tbUsername;
		private Label lblUsername;
		private TextBox tbPassword;
		private Label lblPassword;
		private Button btnLogin;
		private StatusBar statusBar;
		private StatusBarPanel statusBarPanelAction;
		private StatusBarPanel statusBarPanelVerbose;
		private LinkLabel linkLbCreateAccount;
		private System.ComponentModel.IContainer components;
		private Panel pnlNavigation;
		private Button btnLogout;
		private Label lblSelectGames;
		private Panel pnlGameSelect;
		private StatusBarPanel statusBarPanelCurrency;
		private Button btnAccountStatement;
		private Button btnBetHistory;
		private Label lblBalance;
		private Button btnTransfer;
		private Panel pnlBetManagerButtons;
		private PictureBox picBalanceRefresh;
		private Label lblGamesLoading;
		private GroupBox gpbLogin;
		private GroupBox gpbGames;
		private Label lblCommissionRate;
		private Panel pnlRules;
		private Label lblTotalMatched;
		private Label lblRules;
		private RichTextBox rtbRules;
		#endregion
		#region Bundled resources
		#endregion
		#region Constructor and designer bits
		public MainForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Setup the form layout
			this.Size = new System.Drawing.Size(648,472);
			// Application.ThreadException is a static event, so each MainForm instance adds
			// another subscription.
			Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
		}
		/// <summary>
		/// Designer layout: creates every control, loads images from the form's resources, wires
		/// the click and key handlers, and stacks the right-hand panels in one area. pnlNavigation
		/// and pnlBetManagerButtons start disabled.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.menuItemFile = new System.Windows.Forms.MenuItem();
			this.menuExit = new System.Windows.Forms.MenuItem();
			this.menuItemHelp = new System.Windows.Forms.MenuItem();
			this.menuItemAbout = new System.Windows.Forms.MenuItem();
			this.menuItemGotoBFG = new System.Windows.Forms.MenuItem();
			this.btnRules = new System.Windows.Forms.Button();
			this.btnBets = new System.Windows.Forms.Button();
			this.pnlRules = new System.Windows.Forms.Panel();
			this.lblCommissionRate = new System.Windows.Forms.Label();
			this.lblTotalMatched = new System.Windows.Forms.Label();
			this.lblRules = new System.Windows.Forms.Label();
			this.rtbRules = new System.Windows.Forms.RichTextBox();
			this.pnlLogin = new System.Windows.Forms.Panel();
			this.gpbLogin = new System.Windows.Forms.GroupBox();
			this.linkLbCreateAccount = new System.Windows.Forms.LinkLabel();
			this.tbPassword = new System.Windows.Forms.TextBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.btnLogin = new System.Windows.Forms.Button();
			this.lblUsername = new System.Windows.Forms.Label();
			this.tbUsername = new System.Windows.Forms.TextBox();
			this.infoPic = new System.Windows.Forms.PictureBox();
			this.lblLoginMessage = new System.Windows.Forms.Label();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.statusBarPanelAction = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanelVerbose = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanelCurrency = new System.Windows.Forms.StatusBarPanel();
			this.pnlNavigation = new System.Windows.Forms.Panel();
			this.btnViewGames = new System.Windows.Forms.Button();
			this.btnTransfer = new System.Windows.Forms.Button();
			this.lblBalance = new System.Windows.Forms.Label();
			this.btnBetHistory = new System.Windows.Forms.Button();
			this.btnAccountStatement = new System.Windows.Forms.Button();
			this.btnLogout = new System.Windows.Forms.Button();
			this.picBalanceRefresh = new System.Windows.Forms.PictureBox();
			this.pnlGameSelect = new System.Windows.Forms.Panel();
			this.gpbGames = new System.Windows.Forms.GroupBox();
			this.lblGamesLoading = new System.Windows.Forms.Label();
			this.lblSelectGames = new System.Windows.Forms.Label();
			this.pnlBetManagerButtons = new System.Windows.Forms.Panel();
			this.btnMyBets = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.pnlMyBets = new Torsavex.Lanrazo.API.UberClient.Controls.MyBetsPanel();
			this.pnlPostBet = new Torsavex.Lanrazo.API.UberClient.Controls.PostBetPanel();
			this.ctlAbout = new Torsavex.Lanrazo.API.UberClient.Controls.AboutPanel();
			this.pnlRules.SuspendLayout();
			this.pnlLogin.SuspendLayout();
			this.gpbLogin.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.infoPic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelVerbose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelCurrency)).BeginInit();
			this.pnlNavigation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBalanceRefresh)).BeginInit();
			this.pnlGameSelect.SuspendLayout();
			this.gpbGames.SuspendLayout();
			this.pnlBetManagerButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuItemFile,
																					 this.menuItemHelp});
			// 
			// menuItemFile
			// 
			this.menuItemFile.Index = 0;
			this.menuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuExit});
			this.menuItemFile.Text = "&File";
			// 
			// menuExit
			// 
			this.menuExit.Index = 0;
			this.menuExit.Text = "E&xit";
			this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
			// 
			// menuItemHelp
			// 
			this.menuItemHelp.Index = 1;
			this.menuItemHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuItemAbout,
																						 this.menuItemGotoBFG});
			this.menuItemHelp.Text = "&Help";
			// 
			// menuItemAbout
			// 
			this.menuItemAbout.Index = 0;
			this.menuItemAbout.Text = "&About";
			this.menuItemAbout.Click += new System.EventHandler(this.menuAbout_Click);
			// 
			// menuItemGotoBFG
			// 
			this.menuItemGotoBFG.Index = 1;
			this.menuItemGotoBFG.Text = "&Go to Torsavex Games...";
			this.menuItemGotoBFG.Click += new System.EventHandler(this.menuItemGotoBFG_Click);
			// 
			// btnRules
			// 
			this.btnRules.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRules.BackgroundImage")));
			this.btnRules.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRules.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnRules.Image = ((System.Drawing.Image)(resources.GetObject("btnRules.Image")));
			this.btnRules.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnRules.Location = new System.Drawing.Point(157, 3);
			this.btnRules.Name = "btnRules";
			this.btnRules.Size = new System.Drawing.Size(56, 24);
			this.btnRules.TabIndex = 0;
			this.btnRules.Text = "Rules";
			this.btnRules.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btnRules, "Shows rules for this game");
			this.btnRules.Click += new System.EventHandler(this.btnRules_Click);
			// 
			// btnBets
			// 
			this.btnBets.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBets.BackgroundImage")));
			this.btnBets.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBets.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBets.Image = ((System.Drawing.Image)(resources.GetObject("btnBets.Image")));
			this.btnBets.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBets.Location = new System.Drawing.Point(4, 3);
			this.btnBets.Name = "btnBets";
			this.btnBets.Size = new System.Drawing.Size(77, 24);
			this.btnBets.TabIndex = 1;
			this.btnBets.Text = "Place Bets";
			this.btnBets.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btnBets, "Shows bets that are unplaced or unmatched on this game");
			this.btnBets.Click += new System.EventHandler(this.btnBets_Click);
			// 
			// pnlRules
			// 
			this.pnlRules.BackColor = System.Drawing.Color.Transparent;
			this.pnlRules.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.lblCommissionRate,
																				   this.lblTotalMatched,
																				   this.lblRules,
																				   this.rtbRules});
			this.pnlRules.ForeColor = System.Drawing.Color.Black;
			this.pnlRules.Location = new System.Drawing.Point(424, 41);
			this.pnlRules.Name = "pnlRules";
			this.pnlRules.Size = new System.Drawing.Size(217, 351);
			this.pnlRules.TabIndex = 4;
			this.pnlRules.Visible = false;
			// 
			// lblCommissionRate
			// 
			this.lblCommissionRate.Location = new System.Drawing.Point(0, 23);
			this.lblCommissionRate.Name = "lblCommissionRate";
			this.lblCommissionRate.Size = new System.Drawing.Size(197, 16);
			this.lblCommissionRate.TabIndex = 3;
			this.lblCommissionRate.Text = "Market commission: Unknown";
			// 
			// lblTotalMatched
			// 
			this.lblTotalMatched.Location = new System.Drawing.Point(0, 7);
			this.lblTotalMatched.Name = "lblTotalMatched";
			this.lblTotalMatched.Size = new System.Drawing.Size(191, 13);
			this.lblTotalMatched.TabIndex = 2;
			this.lblTotalMatched.Text = "Total amount matched: Unknown";
			// 
			// lblRules
			// 
			this.lblRules.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRules.Location = new System.Drawing.Point(0, 39);
			this.lblRules.Name = "lblRules";
			this.lblRules.Size = new System.Drawing.Size(149, 16);
			this.lblRules.TabIndex = 1;
			this.lblRules.Text = "Game Rules:";
			// 
			// rtbRules
			// 
			this.rtbRules.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(215)), ((System.Byte)(236)));
			this.rtbRules.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtbRules.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.rtbRules.Location = new System.Drawing.Point(0, 59);
			this.rtbRules.Name = "rtbRules";
			this.rtbRules.ReadOnly = true;
			this.rtbRules.Size = new System.Drawing.Size(217, 292);
			this.rtbRules.TabIndex = 0;
			this.rtbRules.Text = "Loading...";
			// 
			// pnlLogin
			// 
			this.pnlLogin.BackColor = System.Drawing.Color.White;
			this.pnlLogin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlLogin.BackgroundImage")));
			this.pnlLogin.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.gpbLogin});
			this.pnlLogin.Location = new System.Drawing.Point(12, 124);
			this.pnlLogin.Name = "pnlLogin";
			this.pnlLogin.Size = new System.Drawing.Size(396, 200);
			this.pnlLogin.TabIndex = 5;
			// 
			// gpbLogin
			// 
			this.gpbLogin.BackColor = System.Drawing.Color.Transparent;
			this.gpbLogin.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.linkLbCreateAccount,
																				   this.tbPassword,
																				   this.lblPassword,
																				   this.btnLogin,
																				   this.lblUsername,
																				   this.tbUsername,
																				   this.infoPic,
																				   this.lblLoginMessage});
			this.gpbLogin.Location = new System.Drawing.Point(10, 5);
			this.gpbLogin.Name = "gpbLogin";
			this.gpbLogin.Size = new System.Drawing.Size(376, 184);
			this.gpbLogin.TabIndex = 8;
			this.gpbLogin.TabStop = false;
			// 
			// linkLbCreateAccount
			// 
			this.linkLbCreateAccount.BackColor = System.Drawing.Color.Transparent;
			this.linkLbCreateAccount.Location = new System.Drawing.Point(127, 142);
			this.linkLbCreateAccount.Name = "linkLbCreateAccount";
			this.linkLbCreateAccount.Size = new System.Drawing.Size(122, 16);
			this.linkLbCreateAccount.TabIndex = 7;
			this.linkLbCreateAccount.TabStop = true;
			this.linkLbCreateAccount.Text = "Need a Torsavex account?";
			this.linkLbCreateAccount.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLbCreateAccount_LinkClicked);
			// 
			// tbPassword
			// 
			this.tbPassword.Location = new System.Drawing.Point(128, 112);
			this.tbPassword.Name = "tbPassword";
			this.tbPassword.PasswordChar = '*';
			this.tbPassword.Size = new System.Drawing.Size(178, 21);
			this.tbPassword.TabIndex = 4;
			this.tbPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPassword_KeyPress);
			// 
			// lblPassword
			// 
			this.lblPassword.BackColor = System.Drawing.Color.Transparent;
			this.lblPassword.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPassword.ForeColor = System.Drawing.Color.Black;
			this.lblPassword.Location = new System.Drawing.Point(56, 113);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(69, 24);
			this.lblPassword.TabIndex = 5;
			this.lblPassword.Text = "Password:";
			// 
			// btnLogin
			// 
			this.btnLogin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLogin.BackgroundImage")));
			this.btnLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLogin.ForeColor = System.Drawing.Color.White;
			this.btnLogin.Image = ((System.Drawing.Image)(resources.GetObject("btnLogin.Image")));
			this.btnLogin.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnLogin.Location = new System.Drawing.Point(250, 137);
			this.btnLogin.Name = "btnLogin";
			this.btnLogin.Size = new System.Drawing.Size(56, 24);
			this.btnLogin.TabIndex = 6;
			this.btnLogin.Text = "Login";
			this.btnLogin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnLogin.Click += new System.EventHandler(this.Login_Click);
			// 
			// lblUsername
			// 
			this.lblUsername.BackColor = System.Drawing.Color.Transparent;
			this.lblUsername.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUsername.ForeColor = System.Drawing.Color.Black;
			this.lblUsername.Location = new System.Drawing.Point(56, 81);
			this.lblUsername.Name = "lblUsername";
			this.lblUsername.Size = new System.Drawing.Size(72, 23);
			this.lblUsername.TabIndex = 3;
			this.lblUsername.Text = "Username:";
			// 
			// tbUsername
			// 
			this.tbUsername.Location = new System.Drawing.Point(128, 80);
			this.tbUsername.Name = "tbUsername";
			this.tbUsername.Size = new System.Drawing.Size(178, 21);
			this.tbUsername.TabIndex = 2;
			this.tbUsername.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbUsername_KeyPress);
			// 
			// infoPic
			// 
			this.infoPic.BackColor = System.Drawing.Color.Transparent;
			this.infoPic.Image = ((System.Drawing.Image)(resources.GetObject("infoPic.Image")));
			this.infoPic.Location = new System.Drawing.Point(8, 16);
			this.infoPic.Name = "infoPic";
			this.infoPic.Size = new System.Drawing.Size(48, 50);
			this.infoPic.TabIndex = 1;
			this.infoPic.TabStop = false;
			// 
			// lblLoginMessage
			// 
			this.lblLoginMessage.BackColor = System.Drawing.Color.Transparent;
			this.lblLoginMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLoginMessage.ForeColor = System.Drawing.Color.Black;
			this.lblLoginMessage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLoginMessage.Location = new System.Drawing.Point(64, 16);
			this.lblLoginMessage.Name = "lblLoginMessage";
			this.lblLoginMessage.Size = new System.Drawing.Size(296, 48);
			this.lblLoginMessage.TabIndex = 0;
			this.lblLoginMessage.Text = "Please login with your Torsavex username and password to begin";
			this.lblLoginMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// statusBar
			// 
			this.statusBar.Location = new System.Drawing.Point(0, 325);
			this.statusBar.Name = "statusBar";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						 this.statusBarPanelAction,
																						 this.statusBarPanelVerbose,
																						 this.statusBarPanelCurrency});
			this.statusBar.ShowPanels = true;
			this.statusBar.Size = new System.Drawing.Size(642, 22);
			this.statusBar.SizingGrip = false;
			this.statusBar.TabIndex = 6;
			// 
			// statusBarPanelAction
			// 
			this.statusBarPanelAction.Name = "statusBarPanelAction";
			this.statusBarPanelAction.Text = "Idle";
			this.statusBarPanelAction.Width = 200;
			// 
			// statusBarPanelVerbose
			// 
			this.statusBarPanelVerbose.Name = "statusBarPanelVerbose";
			this.statusBarPanelVerbose.Text = "Please login";
			this.statusBarPanelVerbose.Width = 250;
			// 
			// statusBarPanelCurrency
			// 
			this.statusBarPanelCurrency.Name = "statusBarPanelCurrency";
			this.statusBarPanelCurrency.Width = 193;
			// 
			// pnlNavigation
			// 
			this.pnlNavigation.BackColor = System.Drawing.Color.Transparent;
			this.pnlNavigation.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.btnViewGames,
																						this.btnTransfer,
																						this.lblBalance,
																						this.btnBetHistory,
																						this.btnAccountStatement,
																						this.btnLogout,
																						this.picBalanceRefresh});
			this.pnlNavigation.Enabled = false;
			this.pnlNavigation.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pnlNavigation.ForeColor = System.Drawing.Color.White;
			this.pnlNavigation.Location = new System.Drawing.Point(6, 5);
			this.pnlNavigation.Name = "pnlNavigation";
			this.pnlNavigation.Size = new System.Drawing.Size(634, 32);
			this.pnlNavigation.TabIndex = 7;
			// 
			// btnViewGames
			// 
			this.btnViewGames.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnViewGames.BackgroundImage")));
			this.btnViewGames.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnViewGames.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnViewGames.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnViewGames.Image = ((System.Drawing.Image)(resources.GetObject("btnViewGames.Image")));
			this.btnViewGames.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnViewGames.Location = new System.Drawing.Point(293, 4);
			this.btnViewGames.Name = "btnViewGames";
			this.btnViewGames.Size = new System.Drawing.Size(88, 22);
			this.btnViewGames.TabIndex = 6;
			this.btnViewGames.Text = "View Games";
			this.btnViewGames.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnViewGames.Click += new System.EventHandler(this.btnViewGames_Click);
			// 
			// btnTransfer
			// 
			this.btnTransfer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTransfer.BackgroundImage")));
			this.btnTransfer.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnTransfer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTransfer.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnTransfer.Image = ((System.Drawing.Image)(resources.GetObject("btnTransfer.Image")));
			this.btnTransfer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTransfer.Location = new System.Drawing.Point(227, 4);
			this.btnTransfer.Name = "btnTransfer";
			this.btnTransfer.Size = new System.Drawing.Size(65, 22);
			this.btnTransfer.TabIndex = 0;
			this.btnTransfer.Text = "Transfer";
			this.btnTransfer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
			// 
			// lblBalance
			// 
			this.lblBalance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBalance.ForeColor = System.Drawing.Color.White;
			this.lblBalance.Location = new System.Drawing.Point(25, 10);
			this.lblBalance.Name = "lblBalance";
			this.lblBalance.Size = new System.Drawing.Size(116, 16);
			this.lblBalance.TabIndex = 0;
			this.lblBalance.Text = "Balance: Unknown";
			// 
			// btnBetHistory
			// 
			this.btnBetHistory.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBetHistory.BackgroundImage")));
			this.btnBetHistory.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBetHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBetHistory.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBetHistory.Image = ((System.Drawing.Image)(resources.GetObject("btnBetHistory.Image")));
			this.btnBetHistory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBetHistory.Location = new System.Drawing.Point(493, 4);
			this.btnBetHistory.Name = "btnBetHistory";
			this.btnBetHistory.Size = new System.Drawing.Size(77, 22);
			this.btnBetHistory.TabIndex = 2;
			this.btnBetHistory.Text = "Bet History";
			this.btnBetHistory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBetHistory.Click += new System.EventHandler(this.btnBetHistory_Click);
			// 
			// btnAccountStatement
			// 
			this.btnAccountStatement.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAccountStatement.BackgroundImage")));
			this.btnAccountStatement.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAccountStatement.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAccountStatement.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAccountStatement.Image = ((System.Drawing.Image)(resources.GetObject("btnAccountStatement.Image")));
			this.btnAccountStatement.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAccountStatement.Location = new System.Drawing.Point(382, 4);
			this.btnAccountStatement.Name = "btnAccountStatement";
			this.btnAccountStatement.Size = new System.Drawing.Size(110, 22);
			this.btnAccountStatement.TabIndex = 1;
			this.btnAccountStatement.Text = "Account Statement";
			this.btnAccountStatement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAccountStatement.Click += new System.EventHandler(this.btnAccountStatement_Click);
			// 
			// btnLogout
			// 
			this.btnLogout.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLogout.BackgroundImage")));
			this.btnLogout.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnLogout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLogout.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnLogout.Image = ((System.Drawing.Image)(resources.GetObject("btnLogout.Image")));
			this.btnLogout.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnLogout.Location = new System.Drawing.Point(571, 4);
			this.btnLogout.Name = "btnLogout";
			this.btnLogout.Size = new System.Drawing.Size(58, 22);
			this.btnLogout.TabIndex = 3;
			this.btnLogout.Text = "Logout";
			this.btnLogout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
			// 
			// picBalanceRefresh
			// 
			this.picBalanceRefresh.AccessibleDescription = "";
			this.picBalanceRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picBalanceRefresh.Image = ((System.Drawing.Image)(resources.GetObject("picBalanceRefresh.Image")));
			this.picBalanceRefresh.Location = new System.Drawing.Point(8, 7);
			this.picBalanceRefresh.Name = "picBalanceRefresh";
			this.picBalanceRefresh.Size = new System.Drawing.Size(17, 16);
			this.picBalanceRefresh.TabIndex = 5;
			this.picBalanceRefresh.TabStop = false;
			this.toolTip1.SetToolTip(this.picBalanceRefresh, "Refresh");
			this.picBalanceRefresh.Click += new System.EventHandler(this.BalanceRefresh_Click);
			// 
			// pnlGameSelect
			// 
			this.pnlGameSelect.BackColor = System.Drawing.Color.Transparent;
			this.pnlGameSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlGameSelect.BackgroundImage")));
			this.pnlGameSelect.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.gpbGames});
			this.pnlGameSelect.Location = new System.Drawing.Point(46, 80);
			this.pnlGameSelect.Name = "pnlGameSelect";
			this.pnlGameSelect.Size = new System.Drawing.Size(320, 288);
			this.pnlGameSelect.TabIndex = 8;
			this.pnlGameSelect.Visible = false;
			// 
			// gpbGames
			// 
			this.gpbGames.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.lblGamesLoading,
																				  this.lblSelectGames});
			this.gpbGames.Location = new System.Drawing.Point(18, 8);
			this.gpbGames.Name = "gpbGames";
			this.gpbGames.Size = new System.Drawing.Size(285, 264);
			this.gpbGames.TabIndex = 3;
			this.gpbGames.TabStop = false;
			// 
			// lblGamesLoading
			// 
			this.lblGamesLoading.ForeColor = System.Drawing.Color.Black;
			this.lblGamesLoading.Location = new System.Drawing.Point(40, 48);
			this.lblGamesLoading.Name = "lblGamesLoading";
			this.lblGamesLoading.Size = new System.Drawing.Size(112, 16);
			this.lblGamesLoading.TabIndex = 2;
			this.lblGamesLoading.Text = "Loading games...";
			// 
			// lblSelectGames
			// 
			this.lblSelectGames.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSelectGames.ForeColor = System.Drawing.Color.Black;
			this.lblSelectGames.Location = new System.Drawing.Point(24, 24);
			this.lblSelectGames.Name = "lblSelectGames";
			this.lblSelectGames.Size = new System.Drawing.Size(208, 23);
			this.lblSelectGames.TabIndex = 1;
			this.lblSelectGames.Text = "Please select a game:";
			// 
			// pnlBetManagerButtons
			// 
			this.pnlBetManagerButtons.BackColor = System.Drawing.Color.Transparent;
			this.pnlBetManagerButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBetManagerButtons.Controls.AddRange(new System.Windows.Forms.Control[] {
																							   this.btnMyBets,
																							   this.btnRules,
																							   this.btnBets});
			this.pnlBetManagerButtons.Enabled = false;
			this.pnlBetManagerButtons.Location = new System.Drawing.Point(424, 394);
			this.pnlBetManagerButtons.Name = "pnlBetManagerButtons";
			this.pnlBetManagerButtons.Size = new System.Drawing.Size(218, 32);
			this.pnlBetManagerButtons.TabIndex = 9;
			// 
			// btnMyBets
			// 
			this.btnMyBets.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMyBets.BackgroundImage")));
			this.btnMyBets.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMyBets.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnMyBets.Image = ((System.Drawing.Image)(resources.GetObject("btnMyBets.Image")));
			this.btnMyBets.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnMyBets.Location = new System.Drawing.Point(83, 3);
			this.btnMyBets.Name = "btnMyBets";
			this.btnMyBets.Size = new System.Drawing.Size(72, 24);
			this.btnMyBets.TabIndex = 2;
			this.btnMyBets.Text = "Matched";
			this.btnMyBets.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btnMyBets, "Shows all matched bets on this game");
			this.btnMyBets.Click += new System.EventHandler(this.btnMyBets_Click);
			// 
			// pnlMyBets
			// 
			this.pnlMyBets.Adapter = null;
			this.pnlMyBets.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(215)), ((System.Byte)(236)));
			this.pnlMyBets.Bets = null;
			this.pnlMyBets.Location = new System.Drawing.Point(424, 41);
			this.pnlMyBets.Name = "pnlMyBets";
			this.pnlMyBets.Size = new System.Drawing.Size(217, 351);
			this.pnlMyBets.TabIndex = 12;
			// 
			// pnlPostBet
			// 
			this.pnlPostBet.Adapter = null;
			this.pnlPostBet.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(215)), ((System.Byte)(236)));
			this.pnlPostBet.CurrentChannelID = ((long)(0));
			this.pnlPostBet.Location = new System.Drawing.Point(424, 41);
			this.pnlPostBet.Name = "pnlPostBet";
			this.pnlPostBet.Size = new System.Drawing.Size(217, 351);
			this.pnlPostBet.TabIndex = 11;
			this.pnlPostBet.Visible = false;
			// 
			// ctlAbout
			// 
			this.ctlAbout.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(215)), ((System.Byte)(236)));
			this.ctlAbout.Location = new System.Drawing.Point(424, 48);
			this.ctlAbout.Name = "ctlAbout";
			this.ctlAbout.Size = new System.Drawing.Size(207, 240);
			this.ctlAbout.TabIndex = 10;
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(642, 347);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.pnlMyBets,
																		  this.pnlLogin,
																		  this.pnlPostBet,
																		  this.ctlAbout,
																		  this.pnlGameSelect,
																		  this.pnlNavigation,
																		  this.pnlBetManagerButtons,
																		  this.statusBar,
																		  this.pnlRules});
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.Color.White;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Menu = this.mainMenu;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ÜberClient";
			this.pnlRules.ResumeLayout(false);
			this.pnlLogin.ResumeLayout(false);
			this.gpbLogin.ResumeLayout(false);
			this.gpbLogin.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.infoPic)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelVerbose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelCurrency)).EndInit();
			this.pnlNavigation.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picBalanceRefresh)).EndInit();
			this.pnlGameSelect.ResumeLayout(false);
			this.gpbGames.ResumeLayout(false);
			this.pnlBetManagerButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Designer components are disposed only when disposing is true, that is, on an explicit
		/// Dispose rather than from the finalizer.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Private members
		/// <summary>
		/// Built once per form from the ServerName app setting; a missing setting leaves only the
		/// scheme prefix.
		/// </summary>
		private string				_baseUrl			= string.Format("https://{0}", ConfigurationManager.AppSettings["ServerName"]);		
		  private Adapter				_api;		
		  /// <summary>
		  /// Set only after a successful login snapshot and cleared on logout. It gates the
		  /// game-list buttons and picks how login errors are worded.
		  /// </summary>
		  private bool				_loggedIn			= false;		
		  /// <summary>
		  /// The single polling thread for the current channel, or null when none is running.
		  /// </summary>
		  private Thread				_gameUpdateThread	= null;
		  private accountSnapshot		_accountSnapshot	= null;
		  /// <summary>
		  /// NONE means no game view is attached; any other value means _activeGameControl holds
		  /// the attached view.
		  /// </summary>
		  private GameType			_currentlyViewing	= GameType.NONE;
		  private IGameControl		_activeGameControl	= null;
		  /// <summary>
		  /// Stays -1 until a game is opened.
		  /// </summary>
		  private long				_currentChannelId	= -1;		
		#endregion

	}
}
