using System;
using Torsavex.Lanrazo.API.Entities;
using System.Drawing;

namespace Torsavex.Lanrazo.API.UberClient.Classes
{
	/// <summary>
	/// Generic class for random functions
	/// </summary>
	public class Util
	{
		public Util()
		{
		}

		/// <summary>
		/// Returns the index of the first match, or -1 when there is none. The array must not be
		/// null.
		/// </summary>
		public static int ArrayIndexOf(string specificString, string[] stringGroup, bool ignoreCase)
		{
			int result = -1;

			for(int i = 0; i < stringGroup.Length; ++i)
			{
				if(string.Compare(specificString, stringGroup[i], ignoreCase) == 0)
				{
					result = i;
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// Formats the money so that there are commas for amounts over 1,000
		/// </summary>
		/// <param name="amount">the amount in which to format</param>
		/// <returns>a formatted string</returns>
		public static string FormatMoney(double amount)
		{
			// Thousands separators appear only from 1000 up: 999.5 gives "999.50" and 1234.5 gives
			// "1,234.50". Negatives always take the plain form, so -5000 gives "-5000.00".
			return string.Format((amount < 1000) ?  "{0:0.00}" : "{0:0,000.00}", amount);
		}

		/// <summary>
		/// Formats the odds so that there arent unnecessary zeroes
		/// </summary>
		/// <param name="odds">odds as a double</param>
		/// <returns>a formatted string</returns>
		public static string FormatOdds(double odds)
		{
			string s = string.Format("{0:0.00}", odds);

			// Only the last character is checked, so at most one zero is dropped: 2.50 gives "2.5"
			// and 3.00 gives "3.0".
			if(s.IndexOf("0", s.Length - 1) > -1)
			{
				s = s.Substring(0, s.Length - 1);
			}

			return s;
		}

		/// <summary>
		/// Removes any text from the string, only numbers, commas and decimal points remain.  If empty "0" is returned
		/// </summary>
		/// <param name="dirty">text to be parsed</param>
		/// <returns>string with only numbers, commas and decimals.  If nothing left, then 0</returns>
		public static string ParseNumericValue(string dirty)
		{
			string result = string.Empty;

			// Minus signs are dropped, so "-12.5" becomes "12.5". Null input throws.
			for(int i = 0; i < dirty.Length; ++i)
			{
				if("0123456789.,".IndexOf(dirty.Substring(i, 1)) > -1)
				{
					result = string.Format("{0}{1}", result, dirty.Substring(i, 1));
				}
			}

			if(result.Length == 0)
			{
				result = "0";
			}

			return result;
		}
	
		/// <summary>
		/// In a datagrid you can change the colour of the row based on status of "player currency balance".
		/// 'winner' is green
		/// 'loser' is red
		/// anything else is gray
		/// </summary>
		/// <param name="status">The win/lose status of a bet</param>
		/// <returns>The colour to set the text in the grid</returns>
		public static System.Drawing.Color GetStatusColour(string status)
		{
			// Matching ignores case. A null status throws.
			switch(status.ToLower())
			{
				case "winner":
					return System.Drawing.Color.Green;
				case "loser":
					return System.Drawing.Color.Red;
				default:
					return System.Drawing.Color.Gray;
			}
		}
	}
}
