// Stand-in for the Eyefinder navigation bar (TD.Eyefinder), which can't be had: an Outlook-style
// bar written from what Pritelor's NavigationBar calls. Its panes are its only child controls;
// it draws the selected pane's header at the top and one button per pane at the bottom, and a
// click on a button selects that pane.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TD.Eyefinder
{
	/// <summary>A page of the bar: a titled panel with its pictures.</summary>
	public class NavigationPane : Panel
	{
		private Image largeImage;
		private Image smallImage;

		public Image LargeImage
		{
			get { return largeImage; }
			set { largeImage = value; }
		}

		public Image SmallImage
		{
			get { return smallImage; }
			set { smallImage = value; }
		}
	}

	/// <summary>The colours the bar is drawn with.</summary>
	public class Office2003Renderer
	{
		private Color borderColor = SystemColors.ControlDark;
		private Color gripperColor1 = SystemColors.ControlLight;
		private Color gripperColor2 = SystemColors.ControlDark;
		private Color headerBackgroundColor1 = SystemColors.ActiveCaption;
		private Color headerBackgroundColor2 = SystemColors.GradientActiveCaption;
		private Color paneBackgroundColor1 = SystemColors.ControlLightLight;
		private Color paneBackgroundColor2 = SystemColors.Control;
		private bool showSpecialHighlightColors;

		public Color BorderColor { get { return borderColor; } set { borderColor = value; } }
		public Color GripperColor1 { get { return gripperColor1; } set { gripperColor1 = value; } }
		public Color GripperColor2 { get { return gripperColor2; } set { gripperColor2 = value; } }
		public Color HeaderBackgroundColor1 { get { return headerBackgroundColor1; } set { headerBackgroundColor1 = value; } }
		public Color HeaderBackgroundColor2 { get { return headerBackgroundColor2; } set { headerBackgroundColor2 = value; } }
		public Color PaneBackgroundColor1 { get { return paneBackgroundColor1; } set { paneBackgroundColor1 = value; } }
		public Color PaneBackgroundColor2 { get { return paneBackgroundColor2; } set { paneBackgroundColor2 = value; } }
		public bool ShowSpecialHighlightColors { get { return showSpecialHighlightColors; } set { showSpecialHighlightColors = value; } }
	}

	public class NavigationBar : Control
	{
		private const int HeaderHeight = 26;
		private const int ButtonHeight = 30;
		private const int GripperHeight = 6;

		private NavigationPane selectedPane;
		private Office2003Renderer renderer = new Office2003Renderer();
		private Font headerFont;
		private Font paneFont;
		private string addRemoveButtonsText = "";
		private string fewerButtonsText = "";
		private string moreButtonsText = "";
		private string paneOptionsText = "";

		public event EventHandler SelectedPaneChanged;

		public NavigationBar()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
			headerFont = Font;
			paneFont = Font;
		}

		public Office2003Renderer Renderer { get { return renderer; } set { renderer = value; } }
		public Font HeaderFont { get { return headerFont; } set { headerFont = value; Invalidate(); } }
		public Font PaneFont { get { return paneFont; } set { paneFont = value; Invalidate(); } }
		public string AddRemoveButtonsText { get { return addRemoveButtonsText; } set { addRemoveButtonsText = value; } }
		public string FewerButtonsText { get { return fewerButtonsText; } set { fewerButtonsText = value; } }
		public string MoreButtonsText { get { return moreButtonsText; } set { moreButtonsText = value; } }
		public string PaneOptionsText { get { return paneOptionsText; } set { paneOptionsText = value; } }

		/// <summary>The pane shown; the first pane added until another is chosen.</summary>
		public NavigationPane SelectedPane
		{
			get { return selectedPane; }
			set
			{
				if (selectedPane == value)
					return;
				selectedPane = value;
				foreach (Control control in Controls)
					control.Visible = control == selectedPane;
				PerformLayout();
				Invalidate();
				if (SelectedPaneChanged != null)
					SelectedPaneChanged(this, EventArgs.Empty);
			}
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (selectedPane == null && e.Control is NavigationPane)
				SelectedPane = (NavigationPane)e.Control;
			else
				e.Control.Visible = e.Control == selectedPane;
			PerformLayout();
			Invalidate();
		}

		protected override void OnControlRemoved(ControlEventArgs e)
		{
			base.OnControlRemoved(e);
			if (e.Control == selectedPane)
				selectedPane = null;
			PerformLayout();
			Invalidate();
		}

		/// <summary>The pane whose button is at the given place of the bar, top down; null if none.</summary>
		private NavigationPane PaneAt(Point point)
		{
			int top = ButtonsTop();
			if (point.Y < top)
				return null;
			int index = (point.Y - top) / ButtonHeight;
			// Buttons are drawn last pane added first, as the panes stand back to front.
			int position = Controls.Count - 1 - index;
			return position >= 0 && position < Controls.Count ? Controls[position] as NavigationPane : null;
		}

		private int ButtonsTop()
		{
			return Height - Controls.Count * ButtonHeight;
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			if (selectedPane != null)
				selectedPane.Bounds = new Rectangle(1, HeaderHeight, Math.Max(0, Width - 2), Math.Max(0, ButtonsTop() - GripperHeight - HeaderHeight));
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			NavigationPane pane = PaneAt(e.Location);
			if (pane != null)
				SelectedPane = pane;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Rectangle header = new Rectangle(0, 0, Width, HeaderHeight);
			if (header.Width > 0)
			{
				using (Brush brush = new LinearGradientBrush(header, renderer.HeaderBackgroundColor1, renderer.HeaderBackgroundColor2, LinearGradientMode.Vertical))
					g.FillRectangle(brush, header);
				if (selectedPane != null)
					TextRenderer.DrawText(g, selectedPane.Text, headerFont, new Rectangle(4, 0, Width - 4, HeaderHeight), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
			}

			int top = ButtonsTop();
			Rectangle gripper = new Rectangle(0, top - GripperHeight, Width, GripperHeight);
			if (gripper.Width > 0)
				using (Brush brush = new LinearGradientBrush(gripper, renderer.GripperColor1, renderer.GripperColor2, LinearGradientMode.Vertical))
					g.FillRectangle(brush, gripper);

			for (int i = Controls.Count - 1; i >= 0; i--)
			{
				NavigationPane pane = Controls[i] as NavigationPane;
				if (pane == null)
					continue;
				Rectangle button = new Rectangle(0, top, Width, ButtonHeight);
				bool selected = pane == selectedPane;
				Color color1 = selected && renderer.ShowSpecialHighlightColors ? SystemColors.Highlight : renderer.PaneBackgroundColor1;
				Color color2 = selected ? SystemColors.ControlDark : renderer.PaneBackgroundColor2;
				if (button.Width > 0)
					using (Brush brush = new LinearGradientBrush(button, color1, color2, LinearGradientMode.Vertical))
						g.FillRectangle(brush, button);
				int textLeft = 6;
				Image image = pane.SmallImage ?? pane.LargeImage;
				if (image != null)
				{
					g.DrawImage(image, new Rectangle(4, top + (ButtonHeight - 24) / 2, 24, 24));
					textLeft = 32;
				}
				TextRenderer.DrawText(g, pane.Text, paneFont, new Rectangle(textLeft, top, Math.Max(0, Width - textLeft), ButtonHeight), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
				using (Pen pen = new Pen(renderer.BorderColor))
					g.DrawLine(pen, 0, top, Width, top);
				top += ButtonHeight;
			}
			using (Pen pen = new Pen(renderer.BorderColor))
				g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
		}
	}
}
