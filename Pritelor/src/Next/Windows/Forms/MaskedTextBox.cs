using System;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// The program's text box, which knows whether its text is valid: not blank unless
	/// AllowBlank, of the kind Masked names, a number between Min and Max when RangeValidator is
	/// on, matching Expression (a regular expression, whole text) when one is given, and without
	/// quotes unless AllowQuotes. Keys the mask can't hold, and quotes, are refused as typed. With
	/// ForceValidation the box can't be left holding an invalid text: it shows ExpErrorMessage
	/// (or a message of its own) and keeps the focus.
	/// </summary>
	public class MaskedTextBox : System.Windows.Forms.TextBox
	{
		private bool allowBlank = true;
		private bool rangeValidator;
		private double min;
		private double max = double.MaxValue;
		private string expression = "";
		private Mask masked = Mask.None;
		private bool allowQuotes;
		private bool forceValidation;
		private string expErrorMessage = "";
		private bool leaving;

		public MaskedTextBox()
		{
		}

		/// <summary>The lines of the text; a missing line (null) is written as an empty one, as the
		/// screens hand in fields not filled.</summary>
		public new string[] Lines
		{
			get { return base.Lines; }
			set
			{
				string[] lines = value == null ? new string[0] : (string[])value.Clone();
				for (int i = 0; i < lines.Length; i++)
					if (lines[i] == null)
						lines[i] = "";
				base.Lines = lines;
			}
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

		public Mask Masked
		{
			get { return masked; }
			set { masked = value; }
		}

		/// <summary>The box takes quotes (' and ").</summary>
		public bool AllowQuotes
		{
			get { return allowQuotes; }
			set { allowQuotes = value; }
		}

		/// <summary>The box can't be left while its text is not valid.</summary>
		public bool ForceValidation
		{
			get { return forceValidation; }
			set { forceValidation = value; }
		}

		/// <summary>The message shown when ForceValidation keeps the box for an invalid text.</summary>
		public string ExpErrorMessage
		{
			get { return expErrorMessage; }
			set { expErrorMessage = value ?? ""; }
		}

		public bool IsValid
		{
			get
			{
				string text = this.Text.Trim();
				if (text == "")
					return allowBlank;
				if (!allowQuotes && (text.IndexOf('\'') >= 0 || text.IndexOf('"') >= 0))
					return false;
				if (!MatchesMask(text))
					return false;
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

		/// <summary>Whether the whole text is of the kind Masked names.</summary>
		private bool MatchesMask(string text)
		{
			NumberStyles number = NumberStyles.Number | NumberStyles.AllowCurrencySymbol;
			decimal value;
			switch (masked)
			{
				case Mask.Integer:
					return Regex.IsMatch(text, @"^-?\d+$");
				case Mask.PositiveInteger:
				case Mask.Digit:
					return Regex.IsMatch(text, @"^\d+$");
				case Mask.IntegerGreatThanZero:
					return Regex.IsMatch(text, @"^\d+$") && text.TrimStart('0') != "";
				case Mask.Decimal:
					return decimal.TryParse(text, number, CultureInfo.CurrentCulture, out value);
				case Mask.decimal_positive:
					return decimal.TryParse(text, number, CultureInfo.CurrentCulture, out value) && value >= 0;
				case Mask.DecimalGreatThanZero:
					return decimal.TryParse(text, number, CultureInfo.CurrentCulture, out value) && value > 0;
				case Mask.Percentage:
					return decimal.TryParse(text.TrimEnd('%').Trim(), number, CultureInfo.CurrentCulture, out value) && value >= 0 && value <= 100;
				case Mask.Alpha:
					return Regex.IsMatch(text, @"^[\p{L} ]+$");
				case Mask.Alphanumeric:
					return Regex.IsMatch(text, @"^[\p{L}\d\s.,\-_/#()&:;+*@%]+$");
				case Mask.Alphanumeric_Without_Accents:
					return Regex.IsMatch(text, @"^[A-Za-z0-9 ]+$");
				case Mask.UCaseNum:
					return Regex.IsMatch(text, @"^[\p{Lu}\d ]+$");
				case Mask.Date:
				case Mask.ShortDate:
				case Mask.LongDate:
				case Mask.DateTime:
				case Mask.Time:
				case Mask.ShortTime:
				case Mask.LongTime:
					DateTime date;
					return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date);
				case Mask.ZipCode:
					return Regex.IsMatch(text, @"^[0-9A-Za-z\- ]{3,10}$");
				case Mask.PhoneNumber:
					return Regex.IsMatch(text, @"^[0-9 ()+\-.]{7,20}$");
				case Mask.Mail:
					return Regex.IsMatch(text, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
				case Mask.Url:
					return Regex.IsMatch(text, @"^(https?://|www\.)\S+$", RegexOptions.IgnoreCase);
			}
			return true;
		}

		/// <summary>
		/// The box's key filter: marks handled (refused) the keys the mask can't hold, and quotes
		/// unless AllowQuotes; turns letters to upper case for the upper-case kinds.
		/// </summary>
		public void OnKeyPress(object sender, KeyPressEventArgs e)
		{
			char c = e.KeyChar;
			if (char.IsControl(c))
				return;
			NumberFormatInfo format = NumberFormatInfo.CurrentInfo;
			bool separator = c.ToString() == format.NumberDecimalSeparator || c.ToString() == format.NumberGroupSeparator;
			bool take = true;
			if (!allowQuotes && (c == '\'' || c == '"'))
				take = false;
			else
			{
				switch (masked)
				{
					case Mask.Integer:
						take = char.IsDigit(c) || c == '-';
						break;
					case Mask.PositiveInteger:
					case Mask.IntegerGreatThanZero:
					case Mask.Digit:
						take = char.IsDigit(c);
						break;
					case Mask.Decimal:
						take = char.IsDigit(c) || separator || c == '-' || c.ToString() == format.CurrencySymbol;
						break;
					case Mask.decimal_positive:
					case Mask.DecimalGreatThanZero:
						take = char.IsDigit(c) || separator || c.ToString() == format.CurrencySymbol;
						break;
					case Mask.Percentage:
						take = char.IsDigit(c) || separator || c == '%';
						break;
					case Mask.Alpha:
						take = char.IsLetter(c) || c == ' ';
						break;
					case Mask.Alphanumeric_Without_Accents:
						take = (c < 128 && char.IsLetterOrDigit(c)) || c == ' ';
						break;
					case Mask.UCaseNum:
						take = char.IsLetterOrDigit(c) || c == ' ';
						e.KeyChar = char.ToUpper(c);
						break;
					case Mask.UpperCase:
						e.KeyChar = char.ToUpper(c);
						break;
				}
			}
			if (!take)
				e.Handled = true;
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			OnKeyPress(this, e);
			if (!e.Handled)
				base.OnKeyPress(e);
		}

		protected override void OnLeave(EventArgs e)
		{
			leaving = true;
			base.OnLeave(e);
		}

		protected override void OnValidating(CancelEventArgs e)
		{
			base.OnValidating(e);
			// The box is checked as it is left, or holding the focus as its form closes; Mono's
			// form also validates every other box on closing, which then keeps no form open.
			// A read-only box holds what the screen wrote, which the user can't mend: it is not checked.
			bool check = (leaving || Focused) && !ReadOnly;
			leaving = false;
			if (check && forceValidation && !e.Cancel && !IsValid)
			{
				string message = expErrorMessage;
				if (message == "")
					message = this.Text.Trim() == "" ? "El campo es requerido." : "El valor capturado no es válido.";
				MessageBox.Show(message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				e.Cancel = true;
			}
		}
	}
}
