using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Lormebex.Common
{
	/// <summary>
	/// Text box for numbers: only digits (and one decimal point with AllowFloat) can be typed;
	/// text that is not a number is painted InvalidValueColor.
	/// </summary>
	public class NumericTextBox : TextBox
	{
		public bool AllowFloat;
		public Color DefaultBgColor = SystemColors.Window;
		public Color InvalidValueColor = Color.Tomato;

		private bool TryValue(out double value)
		{
			return double.TryParse(Text, AllowFloat ? NumberStyles.Float : NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
		}

		public double DoubleValue
		{
			get
			{
				double value;
				return TryValue(out value) ? value : 0;
			}
		}

		public int IntValue
		{
			get { return (int)DoubleValue; }
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			char c = e.KeyChar;
			if (!char.IsControl(c) && !char.IsDigit(c) && !(AllowFloat && c == '.' && Text.IndexOf('.') < 0))
				e.Handled = true;
			base.OnKeyPress(e);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			double value;
			BackColor = Text.Length == 0 || TryValue(out value) ? DefaultBgColor : InvalidValueColor;
			base.OnTextChanged(e);
		}
	}
}
