using Torsavex.Lanrazo.API.Entities;

namespace Torsavex.Lanrazo.API.UberClient.Classes
{
	/// <summary>
	/// A placement request with client-side state added. BetID stays 0 until a snapshot supplies
	/// it.
	/// </summary>
	public class Bet : postBetOrderBetPlace
	{ 

		#region Declarations

		private BetStatus m_BetStatus;
		
		//These values are stored in the situation where a bet is edited, and when
		//we post the new values we need the original stake to match
		private double m_OriginalPlacedSize;
		private double m_OriginalPlacedPrice;
		private string m_selectionName = string.Empty;
		// Stored so that they do not have to be passed into high level subscription available methods
		private int m_MarketID = 0;
		private int m_Round = 0;
		private string m_Currency = string.Empty;
		private long m_BetID = 0;

		#endregion Declarations

		#region Constructor

		public Bet()
		{
		}

		/// <summary>
		/// Creates a new local bet in Open status with zero original price and size. Size is not
		/// set here.
		/// </summary>
		public Bet(betBidTypeEnum betType, int selectionID, int marketID, int round, string selectionName, string currency, double price)
		{
			this.bidType = betType;
			this.selectionId = selectionID;
			this.m_selectionName = selectionName;
			this.m_MarketID = marketID;
			this.m_Round = round;
			this.m_Currency = currency;
			m_BetStatus = BetStatus.Open;
			m_OriginalPlacedPrice = 0D;
			m_OriginalPlacedSize = 0D;
			this.price = price;
		}

		#endregion Constructor

		#region Public Methods
        
		//Getter/setters
		public double OriginalPlacedSize
		{
			get { return m_OriginalPlacedSize; }
			set { m_OriginalPlacedSize = value; }
		}
		public double OriginalPlacedPrice
		{
			get { return m_OriginalPlacedPrice; }
			set { m_OriginalPlacedPrice = value; }
		}
		public BetStatus Status
		{
			get { return m_BetStatus; }
			set { m_BetStatus = value; }
		}
		public long BetID
		{
			get { return m_BetID; }
			set { m_BetID = value; }
		}

		public string SelectionName
		{
			get { return m_selectionName; }
			set { m_selectionName = value; }
		}

		public int MarketID
		{
			get { return m_MarketID; }
			set { m_MarketID = value; }
		}

		public int Round
		{
			get { return m_Round; }
			set { m_Round = value; }
		}
		
		public string Currency
		{
			get { return m_Currency; }
			set { m_Currency = value; }
		}

		#endregion
	}

}
