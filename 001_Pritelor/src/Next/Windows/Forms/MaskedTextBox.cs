using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// The program's text box, which knows whether its text is valid: not blank unless
	/// AllowBlank, a number between Min and Max when RangeValidator is on, and matching Expression
	/// (a regular expression, whole text) when one is given.
	/// </summary>
	public class MaskedTextBox : System.Windows.Forms.TextBox
	{
		private bool allowBlank = true;
		private bool rangeValidator;
		private double min;
		private double max = double.MaxValue;
		private string expression = "";

		public MaskedTextBox()
		{
		}

		public bool AllowBlank
		{
			get { return allowBlank; }
			set { allowBlank = value; }
		}

		public bool RangeValidator
		{
			get { return rangeValidator; }
			set { rangeValidator = value; }
		}

		public double Min
		{
			get { return min; }
			set { min = value; }
		}

		public double Max
		{
			get { return max; }
			set { max = value; }
		}

		public string Expression
		{
			get { return expression; }
			set { expression = value ?? ""; }
		}

		public bool IsValid
		{
			get
			{
				string text = this.Text.Trim();
				if (text == "")
					return allowBlank;
				if (rangeValidator)
				{
					double number;
					if (!double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out number)
						|| number < min || number > max)
						return false;
				}
				if (expression != "" && !Regex.IsMatch(this.Text, "^(?:" + expression + ")$"))
					return false;
				return true;
			}
		}
	}
}
