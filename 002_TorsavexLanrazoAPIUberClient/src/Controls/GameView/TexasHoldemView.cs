/*
 * Shows one four-hand Texas Holdem exchange game from a channel snapshot and lets the user click
 * back or lay prices for each hand. Assigning CurrentChannelSnapshot runs _UpdateDisplay. That
 * method stores the game data, the first market and that market's first four selections in fields.
 * It repaints the title, round highlight, cards, statuses and descriptions only when the round
 * number differs from roundId, and it refreshes the progress bar and prices on every snapshot.
 * When the market is not active, the price panels are cleared and disabled, ClearBets is raised
 * and the suspended label is shown. A click on any of the eight odds panels is passed to the
 * four-argument SelectionClicked overload, together with ShowBetPlacement, the snapshot and the
 * parent's Account.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Torsavex.Lanrazo.API.UberClient.Classes;
using Torsavex.Lanrazo.API.Entities;

namespace Torsavex.Lanrazo.API.UberClient.Controls.GameView
{
	/// <summary>
	/// Displays an exchange Texas Holdem game with its cards and prices.
	/// </summary>
	public class TexasHoldemView : GameViewBase, IGameControl
	{
		/// <summary>
		/// Hole cards for hands 1 to 4 and the five community cards; their images are replaced on
		/// each round repaint.
		/// </summary>
		private PictureBox CommunityCard1;
		private PictureBox CommunityCard2;
		private PictureBox CommunityCard3;
		private PictureBox CommunityCard4;
		private PictureBox CommunityCard5;
		private PictureBox Player1Card1;
		private PictureBox Player1Card2;
		private PictureBox Player2Card2;
		private PictureBox Player2Card1;
		private PictureBox Player3Card2;
		private PictureBox Player3Card1;
		private PictureBox Player4Card2;
		private PictureBox Player4Card1;
		private Label GameTitleLabel;
		private Label DealLabel;
		private Label PreFlopLabel;
		private Label FlopLabel;
		private Label TurnLabel;
		private Label RiverLabel;
		/// <summary>
		/// ProgressBar and ProgressGrey share one location, and ProgressGrey starts at zero height;
		/// both are handed to UpdateProgressBar on every snapshot.
		/// </summary>
		private PictureBox ProgressBar;
		private PictureBox ProgressGrey;
		private Label Player2StatusLabel;
		private Label Player3StatusLabel;
		private Label Player4StatusLabel;
		private Label SuspendedLabel;
		/// <summary>
		/// Back panels have Back set to true in InitializeComponent and lay panels have it set to
		/// false; this is their only configured difference.
		/// </summary>
		private OddsPanel Player1Price;
		private OddsPanel Player2Price;
		private OddsPanel Player3Price;
		private OddsPanel Player1LayPrice;
		private OddsPanel Player3LayPrice;
		private OddsPanel Player4LayPrice;
		private Label Player1StatusLabel;
		private Label Player1DescriptionLabel;
		private Label Player2DescriptionLabel;
		private Label Player3DescriptionLabel;
		private Label Player4DescriptionLabel;
		private OddsPanel Player4Price;
		private OddsPanel Player2LayPrice;

		/// <summary>
		/// The current channel snapshot.
		/// </summary>
		private channelSnapshot channelSnapshot;

		/// <summary>
		/// The parent form.
		/// </summary>
		private MainForm m_Parent;

		/// <summary>
		/// The game data of the current snapshot.
		/// </summary>
		private gameDataObject[] gameData;

		/// <summary>
		/// The market of the current snapshot.
		/// </summary>
		private marketSnapshot market;

		/// <summary>
		/// Selections 0 to 3 of the first market, taken in the same order as gameData entries 0 to
		/// 3, so index i pairs a hand's cards with its prices.
		/// </summary>
		private selectionSnapshot player1Selection;
		private selectionSnapshot player2Selection;
		private selectionSnapshot player3Selection;
		private selectionSnapshot player4Selection;

		/// <summary>
		/// Occurs when [show bet placement].
		/// </summary>
		public event ShowBetPlaceHandler ShowBetPlacement;

		/// <summary>
		/// Occurs when [clear bets].
		/// </summary>
		public event ClearBetsHandler ClearBets;

		/// <summary>
		/// The round id
		/// </summary>
		int roundId = 0;

		/// <summary>
		/// Initializes a new instance of the <see cref="TexasHoldemView"/> class.
		/// </summary>
		/// <param name="parent">The parent.</param>
		public TexasHoldemView(MainForm parent)
		{
			InitializeComponent();

			// The parent is kept so that a price click can pass its Account along.
			this.m_Parent = parent;
		}

		/// <summary>
		/// Designer Generated Code
		/// </summary>
		private void InitializeComponent()
		{
			// Designer Generated Code
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TexasHoldemView));
			this.CommunityCard1 = new PictureBox();
			this.CommunityCard2 = new PictureBox();
			this.CommunityCard3 = new PictureBox();
			this.CommunityCard4 = new PictureBox();
			this.CommunityCard5 = new PictureBox();
			this.Player1Card1 = new PictureBox();
			this.Player1Card2 = new PictureBox();
			this.Player2Card2 = new PictureBox();
			this.Player2Card1 = new PictureBox();
			this.Player3Card2 = new PictureBox();
			this.Player3Card1 = new PictureBox();
			this.Player4Card2 = new PictureBox();
			this.Player4Card1 = new PictureBox();
			this.GameTitleLabel = new Label();
			this.DealLabel = new Label();
			this.PreFlopLabel = new Label();
			this.FlopLabel = new Label();
			this.TurnLabel = new Label();
			this.RiverLabel = new Label();
			this.ProgressBar = new PictureBox();
			this.ProgressGrey = new PictureBox();
			Label CommunityCardsLabel = new Label();
			Label Player1Label = new Label();
			this.Player1StatusLabel = new Label();
			Label Player2Label = new Label();
			this.Player2StatusLabel = new Label();
			Label Player3Label = new Label();
			this.Player3StatusLabel = new Label();
			Label Player4Label = new Label();
			this.Player4StatusLabel = new Label();
			this.SuspendedLabel = new Label();
			this.Player1Price = new OddsPanel();
			this.Player2Price = new OddsPanel();
			this.Player3Price = new OddsPanel();
			this.Player1LayPrice = new OddsPanel();
			this.Player3LayPrice = new OddsPanel();
			this.Player4LayPrice = new OddsPanel();
			this.Player1DescriptionLabel = new Label();
			this.Player2DescriptionLabel = new Label();
			this.Player3DescriptionLabel = new Label();
			this.Player4DescriptionLabel = new Label();
			this.Player4Price = new OddsPanel();
			this.Player2LayPrice = new OddsPanel();
			((System.ComponentModel.ISupportInitialize)(this.CommunityCard1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CommunityCard2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CommunityCard3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CommunityCard4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CommunityCard5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Player1Card1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Player1Card2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Player2Card2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Player2Card1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Player3Card2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Player3Card1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Player4Card2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Player4Card1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ProgressBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ProgressGrey)).BeginInit();
			this.SuspendLayout();
			// 
			// CommunityCardsLabel
			// 
			CommunityCardsLabel.BackColor = Color.Transparent;
			CommunityCardsLabel.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			CommunityCardsLabel.ForeColor = Color.Black;
			CommunityCardsLabel.Location = new Point(90, 43);
			CommunityCardsLabel.Name = "CommunityCardsLabel";
			CommunityCardsLabel.Size = new Size(88, 14);
			CommunityCardsLabel.TabIndex = 21;
			CommunityCardsLabel.Text = "Community Cards:";
			// 
			// Player1Label
			// 
			Player1Label.BackColor = Color.White;
			Player1Label.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Player1Label.ForeColor = Color.Black;
			Player1Label.Location = new Point(21, 176);
			Player1Label.Name = "Player1Label";
			Player1Label.Size = new Size(64, 14);
			Player1Label.TabIndex = 22;
			Player1Label.Text = "Hand 1";
			Player1Label.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// Player2Label
			// 
			Player2Label.BackColor = Color.White;
			Player2Label.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Player2Label.ForeColor = Color.Black;
			Player2Label.Location = new Point(126, 176);
			Player2Label.Name = "Player2Label";
			Player2Label.Size = new Size(64, 14);
			Player2Label.TabIndex = 24;
			Player2Label.Text = "Hand 2";
			Player2Label.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// Player3Label
			// 
			Player3Label.BackColor = Color.White;
			Player3Label.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Player3Label.ForeColor = Color.Black;
			Player3Label.Location = new Point(232, 176);
			Player3Label.Name = "Player3Label";
			Player3Label.Size = new Size(64, 14);
			Player3Label.TabIndex = 26;
			Player3Label.Text = "Hand 3";
			Player3Label.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// Player4Label
			// 
			Player4Label.BackColor = Color.White;
			Player4Label.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Player4Label.ForeColor = Color.Black;
			Player4Label.Location = new Point(336, 176);
			Player4Label.Name = "Player4Label";
			Player4Label.Size = new Size(64, 14);
			Player4Label.TabIndex = 28;
			Player4Label.Text = "Hand 4";
			Player4Label.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// CommunityCard1
			// 
			this.CommunityCard1.BackColor = Color.White;
			this.CommunityCard1.Image = ((Image)(resources.GetObject("CommunityCard1.Image")));
			this.CommunityCard1.Location = new Point(92, 60);
			this.CommunityCard1.Name = "CommunityCard1";
			this.CommunityCard1.Size = new Size(44, 60);
			this.CommunityCard1.TabIndex = 0;
			this.CommunityCard1.TabStop = false;
			// 
			// CommunityCard2
			// 
			this.CommunityCard2.BackColor = Color.White;
			this.CommunityCard2.Image = ((Image)(resources.GetObject("CommunityCard2.Image")));
			this.CommunityCard2.Location = new Point(140, 60);
			this.CommunityCard2.Name = "CommunityCard2";
			this.CommunityCard2.Size = new Size(44, 60);
			this.CommunityCard2.TabIndex = 1;
			this.CommunityCard2.TabStop = false;
			// 
			// CommunityCard3
			// 
			this.CommunityCard3.BackColor = Color.White;
			this.CommunityCard3.Image = ((Image)(resources.GetObject("CommunityCard3.Image")));
			this.CommunityCard3.Location = new Point(188, 60);
			this.CommunityCard3.Name = "CommunityCard3";
			this.CommunityCard3.Size = new Size(44, 60);
			this.CommunityCard3.TabIndex = 2;
			this.CommunityCard3.TabStop = false;
			// 
			// CommunityCard4
			// 
			this.CommunityCard4.BackColor = Color.White;
			this.CommunityCard4.Image = ((Image)(resources.GetObject("CommunityCard4.Image")));
			this.CommunityCard4.Location = new Point(236, 60);
			this.CommunityCard4.Name = "CommunityCard4";
			this.CommunityCard4.Size = new Size(44, 60);
			this.CommunityCard4.TabIndex = 3;
			this.CommunityCard4.TabStop = false;
			// 
			// CommunityCard5
			// 
			this.CommunityCard5.BackColor = Color.White;
			this.CommunityCard5.Image = ((Image)(resources.GetObject("CommunityCard5.Image")));
			this.CommunityCard5.Location = new Point(284, 60);
			this.CommunityCard5.Name = "CommunityCard5";
			this.CommunityCard5.Size = new Size(44, 60);
			this.CommunityCard5.TabIndex = 4;
			this.CommunityCard5.TabStop = false;
			// 
			// Player1Card1
			// 
			this.Player1Card1.BackColor = Color.White;
			this.Player1Card1.Image = ((Image)(resources.GetObject("Player1Card1.Image")));
			this.Player1Card1.Location = new Point(22, 138);
			this.Player1Card1.Name = "Player1Card1";
			this.Player1Card1.Size = new Size(30, 35);
			this.Player1Card1.TabIndex = 5;
			this.Player1Card1.TabStop = false;
			// 
			// Player1Card2
			// 
			this.Player1Card2.BackColor = Color.White;
			this.Player1Card2.Image = ((Image)(resources.GetObject("Player1Card2.Image")));
			this.Player1Card2.Location = new Point(54, 138);
			this.Player1Card2.Name = "Player1Card2";
			this.Player1Card2.Size = new Size(30, 35);
			this.Player1Card2.TabIndex = 6;
			this.Player1Card2.TabStop = false;
			// 
			// Player2Card2
			// 
			this.Player2Card2.BackColor = Color.White;
			this.Player2Card2.Image = ((Image)(resources.GetObject("Player2Card2.Image")));
			this.Player2Card2.Location = new Point(159, 138);
			this.Player2Card2.Name = "Player2Card2";
			this.Player2Card2.Size = new Size(30, 35);
			this.Player2Card2.TabIndex = 8;
			this.Player2Card2.TabStop = false;
			// 
			// Player2Card1
			// 
			this.Player2Card1.BackColor = Color.White;
			this.Player2Card1.Image = ((Image)(resources.GetObject("Player2Card1.Image")));
			this.Player2Card1.Location = new Point(127, 138);
			this.Player2Card1.Name = "Player2Card1";
			this.Player2Card1.Size = new Size(30, 35);
			this.Player2Card1.TabIndex = 7;
			this.Player2Card1.TabStop = false;
			// 
			// Player3Card2
			// 
			this.Player3Card2.BackColor = Color.White;
			this.Player3Card2.Image = ((Image)(resources.GetObject("Player3Card2.Image")));
			this.Player3Card2.Location = new Point(264, 138);
			this.Player3Card2.Name = "Player3Card2";
			this.Player3Card2.Size = new Size(30, 35);
			this.Player3Card2.TabIndex = 10;
			this.Player3Card2.TabStop = false;
			// 
			// Player3Card1
			// 
			this.Player3Card1.BackColor = Color.White;
			this.Player3Card1.Image = ((Image)(resources.GetObject("Player3Card1.Image")));
			this.Player3Card1.Location = new Point(232, 138);
			this.Player3Card1.Name = "Player3Card1";
			this.Player3Card1.Size = new Size(30, 35);
			this.Player3Card1.TabIndex = 9;
			this.Player3Card1.TabStop = false;
			// 
			// Player4Card2
			// 
			this.Player4Card2.BackColor = Color.White;
			this.Player4Card2.Image = ((Image)(resources.GetObject("Player4Card2.Image")));
			this.Player4Card2.Location = new Point(369, 138);
			this.Player4Card2.Name = "Player4Card2";
			this.Player4Card2.Size = new Size(30, 35);
			this.Player4Card2.TabIndex = 12;
			this.Player4Card2.TabStop = false;
			// 
			// Player4Card1
			// 
			this.Player4Card1.BackColor = Color.White;
			this.Player4Card1.Image = ((Image)(resources.GetObject("Player4Card1.Image")));
			this.Player4Card1.Location = new Point(337, 138);
			this.Player4Card1.Name = "Player4Card1";
			this.Player4Card1.Size = new Size(30, 35);
			this.Player4Card1.TabIndex = 11;
			this.Player4Card1.TabStop = false;
			// 
			// GameTitleLabel
			// 
			this.GameTitleLabel.BackColor = Color.Transparent;
			this.GameTitleLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.GameTitleLabel.ForeColor = Color.Black;
			this.GameTitleLabel.Location = new Point(90, 26);
			this.GameTitleLabel.Name = "GameTitleLabel";
			this.GameTitleLabel.Size = new Size(223, 16);
			this.GameTitleLabel.TabIndex = 13;
			this.GameTitleLabel.Text = "Loading Exchange Texas Holdem...";
			// 
			// DealLabel
			// 
			this.DealLabel.BackColor = Color.Transparent;
			this.DealLabel.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.DealLabel.ForeColor = Color.Black;
			this.DealLabel.Location = new Point(357, 56);
			this.DealLabel.Name = "DealLabel";
			this.DealLabel.Size = new Size(41, 16);
			this.DealLabel.TabIndex = 14;
			this.DealLabel.Text = "Deal";
			this.DealLabel.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// PreFlopLabel
			// 
			this.PreFlopLabel.BackColor = Color.Transparent;
			this.PreFlopLabel.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.PreFlopLabel.ForeColor = Color.Black;
			this.PreFlopLabel.Location = new Point(357, 73);
			this.PreFlopLabel.Name = "PreFlopLabel";
			this.PreFlopLabel.Size = new Size(55, 11);
			this.PreFlopLabel.TabIndex = 15;
			this.PreFlopLabel.Text = "Preflop";
			this.PreFlopLabel.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// FlopLabel
			// 
			this.FlopLabel.BackColor = Color.Transparent;
			this.FlopLabel.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.FlopLabel.ForeColor = Color.Black;
			this.FlopLabel.Location = new Point(357, 85);
			this.FlopLabel.Name = "FlopLabel";
			this.FlopLabel.Size = new Size(41, 11);
			this.FlopLabel.TabIndex = 16;
			this.FlopLabel.Text = "Flop";
			this.FlopLabel.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// TurnLabel
			// 
			this.TurnLabel.BackColor = Color.Transparent;
			this.TurnLabel.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.TurnLabel.ForeColor = Color.Black;
			this.TurnLabel.Location = new Point(357, 97);
			this.TurnLabel.Name = "TurnLabel";
			this.TurnLabel.Size = new Size(41, 11);
			this.TurnLabel.TabIndex = 17;
			this.TurnLabel.Text = "Turn";
			this.TurnLabel.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// RiverLabel
			// 
			this.RiverLabel.BackColor = Color.Transparent;
			this.RiverLabel.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.RiverLabel.ForeColor = Color.Black;
			this.RiverLabel.Location = new Point(357, 109);
			this.RiverLabel.Name = "RiverLabel";
			this.RiverLabel.Size = new Size(41, 11);
			this.RiverLabel.TabIndex = 18;
			this.RiverLabel.Text = "River";
			this.RiverLabel.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// ProgressBar
			//
			this.ProgressBar.Image = ((Image)(resources.GetObject("ProgressBar.Image")));
			this.ProgressBar.Location = new Point(347, 58);
			this.ProgressBar.Name = "ProgressBar";
			this.ProgressBar.Size = new Size(7, 63);
			this.ProgressBar.TabIndex = 19;
			this.ProgressBar.TabStop = false;
			// 
			// ProgressGrey
			//
			this.ProgressGrey.Image = ((Image)(resources.GetObject("ProgressGrey.Image")));
			this.ProgressGrey.Location = new Point(347, 58);
			this.ProgressGrey.Name = "ProgressGrey";
			this.ProgressGrey.Size = new Size(7, 0);
			this.ProgressGrey.TabIndex = 20;
			this.ProgressGrey.TabStop = false;
			// 
			// Player1StatusLabel
			// 
			this.Player1StatusLabel.BackColor = Color.Green;
			this.Player1StatusLabel.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Player1StatusLabel.ForeColor = Color.White;
			this.Player1StatusLabel.Location = new Point(21, 191);
			this.Player1StatusLabel.Name = "Player1StatusLabel";
			this.Player1StatusLabel.Size = new Size(64, 14);
			this.Player1StatusLabel.TabIndex = 23;
			this.Player1StatusLabel.Text = "Active";
			this.Player1StatusLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// Player2StatusLabel
			// 
			this.Player2StatusLabel.BackColor = Color.Green;
			this.Player2StatusLabel.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Player2StatusLabel.ForeColor = Color.White;
			this.Player2StatusLabel.Location = new Point(126, 191);
			this.Player2StatusLabel.Name = "Player2StatusLabel";
			this.Player2StatusLabel.Size = new Size(64, 14);
			this.Player2StatusLabel.TabIndex = 25;
			this.Player2StatusLabel.Text = "Active";
			this.Player2StatusLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// Player3StatusLabel
			// 
			this.Player3StatusLabel.BackColor = Color.Green;
			this.Player3StatusLabel.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Player3StatusLabel.ForeColor = Color.White;
			this.Player3StatusLabel.Location = new Point(232, 191);
			this.Player3StatusLabel.Name = "Player3StatusLabel";
			this.Player3StatusLabel.Size = new Size(64, 14);
			this.Player3StatusLabel.TabIndex = 27;
			this.Player3StatusLabel.Text = "Active";
			this.Player3StatusLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// Player4StatusLabel
			// 
			this.Player4StatusLabel.BackColor = Color.Green;
			this.Player4StatusLabel.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Player4StatusLabel.ForeColor = Color.White;
			this.Player4StatusLabel.Location = new Point(336, 191);
			this.Player4StatusLabel.Name = "Player4StatusLabel";
			this.Player4StatusLabel.Size = new Size(64, 14);
			this.Player4StatusLabel.TabIndex = 29;
			this.Player4StatusLabel.Text = "Active";
			this.Player4StatusLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// SuspendedLabel
			//
			this.SuspendedLabel.BackColor = Color.LightPink;
			this.SuspendedLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SuspendedLabel.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.SuspendedLabel.ForeColor = Color.Black;
			this.SuspendedLabel.Location = new Point(151, 230);
			this.SuspendedLabel.Name = "SuspendedLabel";
			this.SuspendedLabel.Size = new Size(121, 28);
			this.SuspendedLabel.TabIndex = 30;
			this.SuspendedLabel.Text = "Suspended...";
			this.SuspendedLabel.TextAlign = ContentAlignment.MiddleCenter;
			this.SuspendedLabel.Visible = false;
			// 
			// Player1Price
			//
			this.Player1Price.Available = 0D;
			this.Player1Price.Back = true;
			this.Player1Price.BackgroundImage = ((Image)(resources.GetObject("Player1Price.BackgroundImage")));
			this.Player1Price.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Player1Price.Eliminated = false;
			this.Player1Price.ForeColor = Color.Black;
			this.Player1Price.Location = new Point(4, 242);
			this.Player1Price.MarketID = 0;
			this.Player1Price.Name = "Player1Price";
			this.Player1Price.Price = 0D;
			this.Player1Price.Size = new Size(50, 35);
			this.Player1Price.TabIndex = 31;
			this.Player1Price.Click += new EventHandler(SelectionClicked);
			// 
			// Player2Price
			//
			this.Player2Price.Available = 0D;
			this.Player2Price.Back = true;
			this.Player2Price.BackgroundImage = ((Image)(resources.GetObject("Player2Price.BackgroundImage")));
			this.Player2Price.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Player2Price.Eliminated = false;
			this.Player2Price.ForeColor = Color.Black;
			this.Player2Price.Location = new Point(109, 242);
			this.Player2Price.MarketID = 0;
			this.Player2Price.Name = "Player2Price";
			this.Player2Price.Price = 0D;
			this.Player2Price.Size = new Size(50, 35);
			this.Player2Price.TabIndex = 32;
			this.Player2Price.Click += new EventHandler(SelectionClicked);
			// 
			// Player3Price
			//
			this.Player3Price.Available = 0D;
			this.Player3Price.Back = true;
			this.Player3Price.BackgroundImage = ((Image)(resources.GetObject("Player3Price.BackgroundImage")));
			this.Player3Price.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Player3Price.Eliminated = false;
			this.Player3Price.ForeColor = Color.Black;
			this.Player3Price.Location = new Point(214, 242);
			this.Player3Price.MarketID = 0;
			this.Player3Price.Name = "Player3Price";
			this.Player3Price.Price = 0D;
			this.Player3Price.Size = new Size(50, 35);
			this.Player3Price.TabIndex = 33;
			this.Player3Price.Click += new EventHandler(SelectionClicked);
			// 
			// Player1LayPrice
			//
			this.Player1LayPrice.Available = 0D;
			this.Player1LayPrice.Back = false;
			this.Player1LayPrice.BackgroundImage = ((Image)(resources.GetObject("Player1LayPrice.BackgroundImage")));
			this.Player1LayPrice.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Player1LayPrice.Eliminated = false;
			this.Player1LayPrice.ForeColor = Color.Black;
			this.Player1LayPrice.Location = new Point(53, 242);
			this.Player1LayPrice.MarketID = 0;
			this.Player1LayPrice.Name = "Player1LayPrice";
			this.Player1LayPrice.Price = 0D;
			this.Player1LayPrice.Size = new Size(50, 35);
			this.Player1LayPrice.TabIndex = 35;
			this.Player1LayPrice.Click += new EventHandler(SelectionClicked);
			// 
			// Player3LayPrice
			//
			this.Player3LayPrice.Available = 0D;
			this.Player3LayPrice.Back = false;
			this.Player3LayPrice.BackgroundImage = ((Image)(resources.GetObject("Player3LayPrice.BackgroundImage")));
			this.Player3LayPrice.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Player3LayPrice.Eliminated = false;
			this.Player3LayPrice.ForeColor = Color.Black;
			this.Player3LayPrice.Location = new Point(263, 242);
			this.Player3LayPrice.MarketID = 0;
			this.Player3LayPrice.Name = "Player3LayPrice";
			this.Player3LayPrice.Price = 0D;
			this.Player3LayPrice.Size = new Size(50, 35);
			this.Player3LayPrice.TabIndex = 37;
			this.Player3LayPrice.Click += new EventHandler(SelectionClicked);
			// 
			// Player4LayPrice
			//
			this.Player4LayPrice.Available = 0D;
			this.Player4LayPrice.Back = false;
			this.Player4LayPrice.BackgroundImage = ((Image)(resources.GetObject("Player4LayPrice.BackgroundImage")));
			this.Player4LayPrice.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Player4LayPrice.Eliminated = false;
			this.Player4LayPrice.ForeColor = Color.Black;
			this.Player4LayPrice.Location = new Point(368, 242);
			this.Player4LayPrice.MarketID = 0;
			this.Player4LayPrice.Name = "Player4LayPrice";
			this.Player4LayPrice.Price = 0D;
			this.Player4LayPrice.Size = new Size(50, 35);
			this.Player4LayPrice.TabIndex = 38;
			this.Player4LayPrice.Click += new EventHandler(SelectionClicked);
			// 
			// Player1DescriptionLabel
			// 
			this.Player1DescriptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.Player1DescriptionLabel.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Player1DescriptionLabel.ForeColor = System.Drawing.Color.Black;
			this.Player1DescriptionLabel.Location = new Point(4, 209);
			this.Player1DescriptionLabel.Name = "Player1DescriptionLabel";
			this.Player1DescriptionLabel.Size = new Size(99, 29);
			this.Player1DescriptionLabel.TabIndex = 41;
			this.Player1DescriptionLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// Player2DescriptionLabel
			// 
			this.Player2DescriptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.Player2DescriptionLabel.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Player2DescriptionLabel.ForeColor = System.Drawing.Color.Black;
			this.Player2DescriptionLabel.Location = new Point(109, 209);
			this.Player2DescriptionLabel.Name = "Player2DescriptionLabel";
			this.Player2DescriptionLabel.Size = new Size(99, 29);
			this.Player2DescriptionLabel.TabIndex = 42;
			this.Player2DescriptionLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// Player3DescriptionLabel
			// 
			this.Player3DescriptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.Player3DescriptionLabel.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Player3DescriptionLabel.ForeColor = System.Drawing.Color.Black;
			this.Player3DescriptionLabel.Location = new Point(214, 209);
			this.Player3DescriptionLabel.Name = "Player3DescriptionLabel";
			this.Player3DescriptionLabel.Size = new Size(99, 29);
			this.Player3DescriptionLabel.TabIndex = 43;
			this.Player3DescriptionLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// Player4DescriptionLabel
			// 
			this.Player4DescriptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.Player4DescriptionLabel.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Player4DescriptionLabel.ForeColor = System.Drawing.Color.Black;
			this.Player4DescriptionLabel.Location = new Point(319, 209);
			this.Player4DescriptionLabel.Name = "Player4DescriptionLabel";
			this.Player4DescriptionLabel.Size = new Size(99, 29);
			this.Player4DescriptionLabel.TabIndex = 44;
			this.Player4DescriptionLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// Player4Price
			//
			this.Player4Price.Available = 0D;
			this.Player4Price.Back = true;
			this.Player4Price.BackgroundImage = ((Image)(resources.GetObject("Player4Price.BackgroundImage")));
			this.Player4Price.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Player4Price.Eliminated = false;
			this.Player4Price.ForeColor = Color.Black;
			this.Player4Price.Location = new Point(319, 242);
			this.Player4Price.MarketID = 0;
			this.Player4Price.Name = "Player4Price";
			this.Player4Price.Price = 0D;
			this.Player4Price.Size = new Size(50, 35);
			this.Player4Price.TabIndex = 34;
			this.Player4Price.Click += new EventHandler(SelectionClicked);
			//
			// Player2LayPrice
			//
			this.Player2LayPrice.Available = 0D;
			this.Player2LayPrice.Back = false;
			this.Player2LayPrice.BackgroundImage = ((Image)(resources.GetObject("Player2LayPrice.BackgroundImage")));
			this.Player2LayPrice.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Player2LayPrice.Eliminated = false;
			this.Player2LayPrice.ForeColor = Color.Black;
			this.Player2LayPrice.Location = new Point(158, 242);
			this.Player2LayPrice.MarketID = 0;
			this.Player2LayPrice.Name = "Player2LayPrice";
			this.Player2LayPrice.Price = 0D;
			this.Player2LayPrice.Size = new Size(50, 35);
			this.Player2LayPrice.TabIndex = 36;
			this.Player2LayPrice.Click += new EventHandler(SelectionClicked);
			// 
			// TexasHoldemView
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.SuspendedLabel);
			this.Controls.Add(this.Player4LayPrice);
			this.Controls.Add(this.Player3LayPrice);
			this.Controls.Add(this.Player2LayPrice);
			this.Controls.Add(this.Player1LayPrice);
			this.Controls.Add(this.Player4Price);
			this.Controls.Add(this.Player3Price);
			this.Controls.Add(this.Player2Price);
			this.Controls.Add(this.Player1Price);
			this.Controls.Add(this.Player4StatusLabel);
			this.Controls.Add(Player4Label);
			this.Controls.Add(this.Player3StatusLabel);
			this.Controls.Add(Player3Label);
			this.Controls.Add(this.Player2StatusLabel);
			this.Controls.Add(Player2Label);
			this.Controls.Add(this.Player1StatusLabel);
			this.Controls.Add(Player1Label);
			this.Controls.Add(CommunityCardsLabel);
			this.Controls.Add(this.ProgressGrey);
			this.Controls.Add(this.ProgressBar);
			this.Controls.Add(this.RiverLabel);
			this.Controls.Add(this.TurnLabel);
			this.Controls.Add(this.FlopLabel);
			this.Controls.Add(this.PreFlopLabel);
			this.Controls.Add(this.DealLabel);
			this.Controls.Add(this.GameTitleLabel);
			this.Controls.Add(this.Player4Card2);
			this.Controls.Add(this.Player4Card1);
			this.Controls.Add(this.Player3Card2);
			this.Controls.Add(this.Player3Card1);
			this.Controls.Add(this.Player2Card2);
			this.Controls.Add(this.Player2Card1);
			this.Controls.Add(this.Player1Card2);
			this.Controls.Add(this.Player1Card1);
			this.Controls.Add(this.CommunityCard5);
			this.Controls.Add(this.CommunityCard4);
			this.Controls.Add(this.CommunityCard3);
			this.Controls.Add(this.CommunityCard2);
			this.Controls.Add(this.CommunityCard1);
			this.Controls.Add(this.Player4DescriptionLabel);
			this.Controls.Add(this.Player3DescriptionLabel);
			this.Controls.Add(this.Player2DescriptionLabel);
			this.Controls.Add(this.Player1DescriptionLabel);
			this.Location = new Point(-1, 40);
			this.Name = "TexasHoldemView";
			this.Size = new Size(426, 393);
			((System.ComponentModel.ISupportInitialize)(this.CommunityCard1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CommunityCard2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CommunityCard3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CommunityCard4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CommunityCard5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Player1Card1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Player1Card2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Player2Card2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Player2Card1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Player3Card2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Player3Card1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Player4Card2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Player4Card1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ProgressBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ProgressGrey)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Gets or sets the current channel snapshot.
		/// </summary>
		/// <value>
		/// The current channel snapshot.
		/// </value>
		public channelSnapshot CurrentChannelSnapshot
		{
			get { return this.channelSnapshot; }
			set
			{
				// Repainting happens at once on assignment, so the value needs a channel whose
				// game has at least one market.
				this.channelSnapshot = value;
				this._UpdateDisplay();
			}
		}

		/// <summary>
		/// _s the update display.
		/// </summary>
		private void _UpdateDisplay()
		{
			gameData = channelSnapshot.channel.game.gameData;
			market = channelSnapshot.channel.game.markets.market[0];

			// With no selection array, the method returns before the selections, roundId, progress
			// bar and prices are touched, so the previous display stays as it was.
			if (market.selections.selection == null)
				return;

			player1Selection = market.selections.selection[0];
			player2Selection = market.selections.selection[1];
			player3Selection = market.selections.selection[2];
			player4Selection = market.selections.selection[3];

			// roundId starts at 0, so the first snapshot carrying round 1 or later paints
			// everything. Example: roundId 2 and a snapshot for round 3 trigger a repaint; later
			// round-3 snapshots skip this block.
			if (roundId != channelSnapshot.channel.game.round)
			{
				this._PaintGameInfoOnce();
				this._PaintCardsOnce();
				this._PaintMarketDataOnce();
			}

			// roundId moves forward only while the market is active. If round 4 arrives while
			// suspended, roundId stays 3 and every round-4 snapshot repaints the cards, until an
			// active one sets roundId to 4.
			if (channelSnapshot.channel.game.markets.market[0].status == marketStatusEnum.ACTIVE)
				roundId = channelSnapshot.channel.game.round;

			// Runs on every snapshot, unlike the once-per-round painting above.
			UpdateProgressBar(channelSnapshot, this.ProgressGrey, this.ProgressBar);

			this._PaintMarketData();
		}

		/// <summary>
		/// _s the paint game info once.
		/// </summary>
		private void _PaintGameInfoOnce()
		{
			//Set Round
			GameTitleLabel.Text = channelSnapshot.channel.name;
			// Called after the title is set, so the title and the round highlight change together.
			this._SetRound();
		}

		/// <summary>
		/// _s the paint cards once.
		/// </summary>
		private void _PaintCardsOnce()
		{
			//Set Player Cards
			Player1Card1.Image = (Image)GetCardResourceImage(gameData[0].property[0].value, false);
			// gameData entries 0 to 3 each need at least two properties, one per hole card; hole
			// cards pass false to GetCardResourceImage and community cards pass true.
			Player1Card2.Image = (Image)GetCardResourceImage(gameData[0].property[1].value, false);
			Player2Card1.Image = (Image)GetCardResourceImage(gameData[1].property[0].value, false);
			Player2Card2.Image = (Image)GetCardResourceImage(gameData[1].property[1].value, false);
			Player3Card1.Image = (Image)GetCardResourceImage(gameData[2].property[0].value, false);
			Player3Card2.Image = (Image)GetCardResourceImage(gameData[2].property[1].value, false);
			Player4Card1.Image = (Image)GetCardResourceImage(gameData[3].property[0].value, false);
			Player4Card2.Image = (Image)GetCardResourceImage(gameData[3].property[1].value, false);

			//Set Community Cards
			gameDataObject communityCards = gameData[4];
			// gameData[4] must hold five properties; all five community images are replaced on
			// each repaint.
			CommunityCard1.Image = (Image)GetCardResourceImage(communityCards.property[0].value, true);
			CommunityCard2.Image = (Image)GetCardResourceImage(communityCards.property[1].value, true);
			CommunityCard3.Image = (Image)GetCardResourceImage(communityCards.property[2].value, true);
			CommunityCard4.Image = (Image)GetCardResourceImage(communityCards.property[3].value, true);
			CommunityCard5.Image = (Image)GetCardResourceImage(communityCards.property[4].value, true);
		}

		/// <summary>
		/// _s the paint market data once.
		/// </summary>
		private void _PaintMarketDataOnce()
		{
			// Each hand's status label and both of its price panels go to SetPlayerStatus
			// together.
			this.SetPlayerStatus(player1Selection.status, Player1StatusLabel, Player1Price, Player1LayPrice);
			this.SetPlayerStatus(player2Selection.status, Player2StatusLabel, Player2Price, Player2LayPrice);
			this.SetPlayerStatus(player3Selection.status, Player3StatusLabel, Player3Price, Player3LayPrice);
			this.SetPlayerStatus(player4Selection.status, Player4StatusLabel, Player4Price, Player4LayPrice);

			// The description of gameData entry i goes to hand i+1, matching the selection order.
			this.SetPlayerDescription(gameData[0].description, Player1DescriptionLabel);
			this.SetPlayerDescription(gameData[1].description, Player2DescriptionLabel);
			this.SetPlayerDescription(gameData[2].description, Player3DescriptionLabel);
			this.SetPlayerDescription(gameData[3].description, Player4DescriptionLabel);
		}

		/// <summary>
		/// _s the paint market data.
		/// </summary>
		private void _PaintMarketData()
		{
			//Market is not active - clear the bets and prices
			if (this.market.status != marketStatusEnum.ACTIVE)
			{
				// ClearBets is raised on every inactive snapshot, not only when the market first
				// changes state.
				this.OnClearBets();

				// The panels are cleared and disabled before the suspended label appears.
				this._ToggleBetLayPanels(false);

				// Checking Visible first means Show and Hide are called only when the state
				// actually changes.
				if (!this.SuspendedLabel.Visible)
					this.SuspendedLabel.Show();
			}
			else
			{
				if (this.SuspendedLabel.Visible)
					this.SuspendedLabel.Hide();

				this._ToggleBetLayPanels(true);

				// Only active selections get fresh prices; the panels of any other selection keep
				// their current content, although they are enabled.
				if (this.player1Selection.status == selectionStatusEnum.ACTIVE)
				{
					// Both panels receive the same selection and market id; the Back flag is the
					// only difference between them.
					this.SetOddsPanel(this.Player1Price, market.id, this.player1Selection);
					this.SetOddsPanel(this.Player1LayPrice, market.id, this.player1Selection);                    
				}
                if (this.player2Selection.status == selectionStatusEnum.ACTIVE)
                {
                    this.SetOddsPanel(this.Player2Price, market.id, this.player2Selection);
					this.SetOddsPanel(this.Player2LayPrice, market.id, this.player2Selection);
                }
                if (this.player3Selection.status == selectionStatusEnum.ACTIVE)
                {
                    this.SetOddsPanel(this.Player3Price, market.id, this.player3Selection);
					this.SetOddsPanel(this.Player3LayPrice, market.id, this.player3Selection);
                }
                if (this.player4Selection.status == selectionStatusEnum.ACTIVE)
                {
                    this.SetOddsPanel(this.Player4Price, market.id, this.player4Selection);
					this.SetOddsPanel(this.Player4LayPrice, market.id, this.player4Selection);
                }
			}
		}

		/// <summary>
		/// Toggles the bet lay panels.
		/// </summary>
		/// <param name="enabled">if set to <c>true</c> [enabled].</param>
		private void _ToggleBetLayPanels(bool enabled)
		{
			// Contents are cleared only when disabling; enabling leaves the old values until
			// SetOddsPanel writes new ones.
			if (!enabled)
			{
				this.Player1Price.Clear();
				this.Player1LayPrice.Clear();

				this.Player2Price.Clear();
				this.Player2LayPrice.Clear();

				this.Player3Price.Clear();
				this.Player3LayPrice.Clear();

				this.Player4Price.Clear();
				this.Player4LayPrice.Clear();
			}

			this.Player1Price.Enabled = enabled;
			this.Player1LayPrice.Enabled = enabled;

			this.Player2Price.Enabled = enabled;
			this.Player2LayPrice.Enabled = enabled;

			this.Player3Price.Enabled = enabled;
			this.Player3LayPrice.Enabled = enabled;

			this.Player4Price.Enabled = enabled;
			this.Player4LayPrice.Enabled = enabled;
		}

		#region INTERNALS

		/// <summary>
		/// _s the set round.
		/// </summary>
		private void _SetRound()
		{
			// Every label first gets the same font, so after the switch at most one label stands
			// out.
			DealLabel.Font = fn;
			PreFlopLabel.Font = fn;
			FlopLabel.Font = fn;
			TurnLabel.Font = fn;
			RiverLabel.Font = fn;

			switch (channelSnapshot.channel.game.round)
			{
				// Rounds 1 to 5 map to Deal, Preflop, Flop, Turn and River; any other round leaves
				// all five labels unhighlighted.
				case 1:
					DealLabel.Font = fb;
					break;
				case 2:
					PreFlopLabel.Font = fb;
					break;
				case 3:
					FlopLabel.Font = fb;
					break;
				case 4:
					TurnLabel.Font = fb;
					break;
				case 5:
					RiverLabel.Font = fb;
					break;
			}
		}

		/// <summary>
		/// Selections the clicked.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void SelectionClicked(object sender, EventArgs e)
		{
			// The event itself is passed so the overload can raise it with the clicked panel as
			// sender.
			this.SelectionClicked(this.ShowBetPlacement, sender, this.channelSnapshot, this.m_Parent.Account);
		}

		/// <summary>
		/// Called when [clear bets].
		/// </summary>
		private void OnClearBets()
		{
			// The event is invoked only when it has subscribers; with none, clearing does nothing.
			if (this.ClearBets != null)
			   this.ClearBets.Invoke();
		}

		#endregion INTERNALS
	}
}
