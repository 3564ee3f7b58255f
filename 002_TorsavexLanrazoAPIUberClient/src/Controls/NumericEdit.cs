using System.Globalization;
using System.Windows.Forms;

namespace Torsavex.Lanrazo.API.UberClient.Controls
{
	/// <summary>
	/// A text box that takes only a number of the kind InputType names, no greater than Max.
	/// </summary>
	public class NumericEdit : TextBox
	{
		public enum NumEditType
		{
			Currency
		}

		private NumEditType m_InputType = NumEditType.Currency;
		private float m_Max = float.MaxValue;

		public NumEditType InputType
		{
			get { return m_InputType; }
			set { m_InputType = value; }
		}

		public float Max
		{
			get { return m_Max; }
			set { m_Max = value; }
		}

		/// <summary>
		/// A zero amount shows as an empty box, so that the owner can fill in its default.
		/// </summary>
		public override string Text
		{
			get { return base.Text; }
			set
			{
				double amount;
				base.Text = double.TryParse(value, out amount) && amount == 0 ? string.Empty : value;
			}
		}

		/// <summary>
		/// A key is refused when the text it would make is not a currency amount (digits with at
		/// most two decimals) or is over Max. Control keys such as backspace pass.
		/// </summary>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (!char.IsControl(e.KeyChar))
			{
				string text = this.Text.Substring(0, this.SelectionStart) + e.KeyChar + this.Text.Substring(this.SelectionStart + this.SelectionLength);
				string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
				int point = text.IndexOf(separator);
				double value;
				if (!char.IsDigit(e.KeyChar) && e.KeyChar.ToString() != separator
					|| point > -1 && text.Length - point - separator.Length > 2
					|| !double.TryParse(text + "0", NumberStyles.AllowDecimalPoint, CultureInfo.CurrentCulture, out value)
					|| value > m_Max)
				{
					e.Handled = true;
				}
			}
			base.OnKeyPress(e);
		}
	}
}
