using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms.StyledMenu
{
	/// <summary>Sizes shared by the menu drawing.</summary>
	public class Globals
	{
		public const int MIN_MENU_HEIGHT = 22;
		/// <summary>The width of the picture area at the left of a menu item.</summary>
		public const int PIC_AREA_SIZE = 24;
		public static Font menuFont = SystemInformation.MenuFont;
	}

	/// <summary>
	/// Draws an item of a drop-down menu: the picture area with the item's picture, the text and
	/// the shortcut, or a line for a separator ("-"), in the skin's colours.
	/// </summary>
	public class MenuItemDrawing
	{
		public static void DrawMenuItem(DrawItemEventArgs e, MenuItem item)
		{
			Graphics g = e.Graphics;
			Rectangle bounds = e.Bounds;
			Skin skin = SkinManager.sknPritelorSkin ?? new Skin();
			bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected && item.Enabled;

			using (Brush background = new SolidBrush(SystemColors.Menu))
				g.FillRectangle(background, bounds);
			Rectangle pictureArea = new Rectangle(bounds.Left, bounds.Top, Globals.PIC_AREA_SIZE, bounds.Height);
			using (Brush pictureBrush = new LinearGradientBrush(new Rectangle(pictureArea.Left, pictureArea.Top, pictureArea.Width + 1, pictureArea.Height), skin.PictureAreaColor1, skin.PictureAreaColor2, LinearGradientMode.Horizontal))
				g.FillRectangle(pictureBrush, pictureArea);

			if (item.Text == "-")
			{
				int y = bounds.Top + bounds.Height / 2;
				using (Pen pen = new Pen(SystemColors.ControlDark))
					g.DrawLine(pen, bounds.Left + Globals.PIC_AREA_SIZE + 4, y, bounds.Right, y);
				return;
			}

			if (selected)
			{
				Rectangle highlight = new Rectangle(bounds.Left, bounds.Top, bounds.Width - 1, bounds.Height - 1);
				using (Brush brush = new SolidBrush(skin.HighlightColor))
					g.FillRectangle(brush, highlight);
				using (Pen pen = new Pen(skin.HighlightBorderColor))
					g.DrawRectangle(pen, highlight);
			}

			Image picture = StyledMenus.GetItemPicture(item);
			int index = skin.GetImageIndex(item);
			if (picture == null && index >= 0 && skin.ImageList != null && index < skin.ImageList.Images.Count)
				picture = skin.ImageList.Images[index];
			if (picture != null)
				g.DrawImage(picture, new Rectangle(bounds.Left + 4, bounds.Top + (bounds.Height - 16) / 2, 16, 16));
			else if (item.Checked)
				ControlPaint.DrawMenuGlyph(g, new Rectangle(bounds.Left + 4, bounds.Top + (bounds.Height - 16) / 2, 16, 16), MenuGlyph.Checkmark);

			Color textColor = !item.Enabled ? SystemColors.GrayText : selected ? skin.HighlightTextColor : SystemColors.MenuText;
			Rectangle textArea = new Rectangle(bounds.Left + Globals.PIC_AREA_SIZE + 6, bounds.Top, bounds.Width - Globals.PIC_AREA_SIZE - 6, bounds.Height);
			TextRenderer.DrawText(g, item.Text, Globals.menuFont, textArea, textColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
			if (item.Shortcut != Shortcut.None)
				TextRenderer.DrawText(g, item.Shortcut.ToString(), Globals.menuFont, textArea, textColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
		}
	}

	/// <summary>Draws an item of the form's menu bar, framed while it is selected or hot.</summary>
	public class MainMenuItemDrawing
	{
		public static void DrawMenuItem(DrawItemEventArgs e, MenuItem item)
		{
			Graphics g = e.Graphics;
			Rectangle bounds = e.Bounds;
			Skin skin = SkinManager.sknPritelorSkin ?? new Skin();
			bool selected = (e.State & (DrawItemState.Selected | DrawItemState.HotLight)) != 0;

			using (Brush background = new SolidBrush(selected ? skin.HighlightColor : SystemColors.MenuBar))
				g.FillRectangle(background, bounds);
			if (selected)
				using (Pen pen = new Pen(skin.HighlightBorderColor))
					g.DrawRectangle(pen, bounds.Left, bounds.Top, bounds.Width - 1, bounds.Height - 1);
			TextRenderer.DrawText(g, item.Text, Globals.menuFont, bounds, selected ? skin.HighlightTextColor : SystemColors.MenuText,
				TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
		}
	}
}
