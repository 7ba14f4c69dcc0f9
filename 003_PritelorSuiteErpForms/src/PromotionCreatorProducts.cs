using System;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The promotion screen's panel that builds a promotion's list of products, categories or brands.
	/// </summary>
	public class PromotionCreatorProducts : UserControl
	{
	}

	/// <summary>
	/// The brands and zones assignment laid out vertically.
	/// </summary>
	public class BrandsAssignationVertical : UserControl
	{
	}
}
