using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// The board where the program shows a screen: a caption bar (Text, with Image at its left)
	/// over the content, which Add and RemoveAt change.
	/// </summary>
	public class StyledContentPanel : Panel
	{
		private const int CAPTION_HEIGHT = 24;

		private Label caption;
		private Panel content;

		public StyledContentPanel()
		{
			content = new Panel();
			content.Dock = DockStyle.Fill;

			caption = new Label();
			caption.Dock = DockStyle.Top;
			caption.Height = CAPTION_HEIGHT;
			caption.Font = new Font("Tahoma", 11F, FontStyle.Bold);
			caption.ForeColor = Color.White;
			caption.ImageAlign = ContentAlignment.MiddleLeft;
			caption.TextAlign = ContentAlignment.MiddleLeft;
			caption.Padding = new Padding(4, 0, 0, 0);
			caption.Paint += new PaintEventHandler(Caption_Paint);

			this.Controls.Add(content);
			this.Controls.Add(caption);
		}

		[Browsable(true)]
		public override string Text
		{
			get { return caption.Text; }
			set
			{
				caption.Text = value;
				caption.Invalidate();
			}
		}

		/// <summary>The picture at the left of the caption.</summary>
		public Image Image
		{
			get { return caption.Image; }
			set
			{
				caption.Image = value;
				caption.Invalidate();
			}
		}

		/// <summary>Puts a control in the content.</summary>
		public void Add(Control control)
		{
			content.Controls.Add(control);
		}

		/// <summary>Takes the content's control at that position out.</summary>
		public void RemoveAt(int index)
		{
			content.Controls.RemoveAt(index);
		}

		private void Caption_Paint(object sender, PaintEventArgs e)
		{
			Rectangle bounds = caption.ClientRectangle;
			if (bounds.Width <= 0 || bounds.Height <= 0)
				return;
			using (Brush brush = new LinearGradientBrush(bounds, SystemColors.ActiveCaption, SystemColors.GradientActiveCaption, LinearGradientMode.Vertical))
				e.Graphics.FillRectangle(brush, bounds);
			int textLeft = caption.Padding.Left;
			if (caption.Image != null)
			{
				e.Graphics.DrawImage(caption.Image, textLeft, (bounds.Height - caption.Image.Height) / 2);
				textLeft += caption.Image.Width + 4;
			}
			TextRenderer.DrawText(e.Graphics, caption.Text, caption.Font, new Rectangle(textLeft, 0, bounds.Width - textLeft, bounds.Height),
				caption.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
		}
	}
}
