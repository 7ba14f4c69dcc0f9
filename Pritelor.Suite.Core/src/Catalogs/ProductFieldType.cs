/*
 * Five control kinds for a product field, numbered one to five.
 */
namespace Pritelor.Suite.Core.Catalogs
{
	public enum ProductFieldType : int
	{
		TextBox = 1,
		ComboBox = 2,
		ListBox = 3,
		DateTimePicker = 4,
		CheckBox = 5
	}
}
