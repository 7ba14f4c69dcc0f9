namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// The kinds of value a masked text box takes. The box refuses the keys a kind can't hold and
	/// IsValid checks the whole text against it. The screens name the same kind under several
	/// names; those names stand below the kinds, each equal to its kind.
	/// </summary>
	public enum Mask
	{
		None,
		Integer,
		Decimal,
		Time,
		Date,
		ShortDate,
		LongDate,
		DateTime,
		ShortTime,
		LongTime,
		ZipCode,
		PhoneNumber,
		Mail,
		Percentage,
		/// <summary>A whole number of 0 and up.</summary>
		PositiveInteger,
		/// <summary>A whole number above 0.</summary>
		IntegerGreatThanZero,
		/// <summary>Digits alone (accounts, cards).</summary>
		Digit,
		/// <summary>A number of 0 and up.</summary>
		decimal_positive,
		/// <summary>A number above 0.</summary>
		DecimalGreatThanZero,
		/// <summary>Letters and spaces.</summary>
		Alpha,
		/// <summary>Letters, digits, spaces and the punctuation of names and codes.</summary>
		Alphanumeric,
		/// <summary>Letters without accents, digits and spaces.</summary>
		Alphanumeric_Without_Accents,
		/// <summary>Letters and digits, turned to upper case as typed.</summary>
		UCaseNum,
		/// <summary>Any text, turned to upper case as typed.</summary>
		UpperCase,
		/// <summary>A web address.</summary>
		Url,

		NONE = None, none = None, Null = None, Nothing = None, Any = None, ALL = None, Anything = None,
		Default = None, @default = None, Disabled = None, NotMasked = None, NoMask = None, Unmasked = None,
		Normal = None, NormalPlus = None, Regular = None, RegularExpression = None, General = None,
		GeneralChar = None, Text = None, String = None, SimpleText = None, Text128 = None, Base = None,
		Custom = None, Customized = None, Description = None, Name = None, HTML = None, Code = None,
		Id = None, AsciiOnly = None, AlphaNoMask = None,
		INTEGER = Integer, Int = Integer, Int32 = Integer, Integers = Integer, IntegerMask = Integer,
		IntegerNumeric = Integer, CompleteInteger = Integer, Long = Integer, LongValue = Integer,
		IntegerLargeNa = Integer,
		NoDecimalNeg = PositiveInteger, IntUnum = PositiveInteger,
		AccountNumber = Digit, CreditCard = Digit,
		DECIMAL = Decimal, DOUBLE = Decimal, Double = Decimal, Float = Decimal, DecimalMask = Decimal,
		ExtendedNumber = Decimal, FinancialDouble = Decimal, Number = Decimal, Numbers = Decimal,
		Numeric = Decimal, NumericOnly = Decimal, Currency = Decimal, Money = Decimal, MONEY = Decimal,
		Money2 = Decimal, Monetary = Decimal, Price = Decimal, PreferenceCurrency = Decimal,
		NoNegativeDecimalNeg = decimal_positive, CurrencyPositive = decimal_positive,
		CurrencyPositiveNonZero = DecimalGreatThanZero,
		alpha = Alpha, Onlyletter = Alpha,
		AlphaNumeric = Alphanumeric, Alfanumeric = Alphanumeric, ALPHANUMERIC = Alphanumeric,
		AlphaNum = Alphanumeric, alpha_numeric = Alphanumeric,
		Upper = UpperCase,
		Email = Mail, EMail = Mail,
		URL = Url, Web = Url,
		PostalCode = ZipCode,
		Percent = Percentage, Percentaje = Percentage
	}
}
