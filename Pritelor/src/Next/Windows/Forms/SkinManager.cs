using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// Makes the program's skin (sknPritelorSkin), the look that StyledMenus draws the menus with
	/// while it is active.
	/// </summary>
	public class SkinManager
	{
		public static Skin sknPritelorSkin;

		public SkinManager()
		{
		}

		public void CreateSkin()
		{
			sknPritelorSkin = new Skin();
			sknPritelorSkin.Active = true;
		}
	}

	/// <summary>
	/// The colours and menu pictures of the program. While it is not active the menus are drawn
	/// in the system's colours.
	/// </summary>
	public class Skin
	{
		private bool active;
		private ImageList imageList = new ImageList();
		private Hashtable imageIndexes = new Hashtable();
		private Color pictureAreaColor1 = Color.FromArgb(227, 239, 255);
		private Color pictureAreaColor2 = Color.FromArgb(135, 173, 228);
		private Color highlightColor = Color.FromArgb(255, 238, 194);
		private Color highlightBorderColor = Color.FromArgb(0, 0, 128);

		public bool Active
		{
			get { return active; }
			set { active = value; }
		}

		/// <summary>The pictures of the menu items.</summary>
		public ImageList ImageList
		{
			get { return imageList; }
			set { imageList = value; }
		}

		public Color PictureAreaColor1
		{
			get { return active ? pictureAreaColor1 : SystemColors.Menu; }
		}

		public Color PictureAreaColor2
		{
			get { return active ? pictureAreaColor2 : SystemColors.Menu; }
		}

		public Color HighlightColor
		{
			get { return active ? highlightColor : SystemColors.Highlight; }
		}

		public Color HighlightBorderColor
		{
			get { return active ? highlightBorderColor : SystemColors.Highlight; }
		}

		public Color HighlightTextColor
		{
			get { return active ? SystemColors.MenuText : SystemColors.HighlightText; }
		}

		/// <summary>Gives the menu item the picture at that position of ImageList.</summary>
		public void SetImageIndex(MenuItem menuItem, int index)
		{
			imageIndexes[menuItem] = index;
		}

		/// <summary>The position of the item's picture in ImageList, -1 when it has none.</summary>
		public int GetImageIndex(MenuItem menuItem)
		{
			return imageIndexes.ContainsKey(menuItem) ? (int)imageIndexes[menuItem] : -1;
		}
	}
}
