namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// The kinds of value a masked text box takes.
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
		Percentage
	}
}
