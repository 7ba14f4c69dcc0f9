namespace Pritelor.Next.Windows.Forms
{
	public class SpecialTextBoxColumn : System.Windows.Forms.DataGridTextBoxColumn
	{
		/// <summary>
		/// Set once by the constructor.
		/// </summary>
		private bool useNegativeRed;
		public SpecialTextBoxColumn(System.ComponentModel.PropertyDescriptor pcol, bool negativeRed)
			: base(pcol)
		{
			this.useNegativeRed = negativeRed;
		}
		protected override void Paint(System.Drawing.Graphics g, System.Drawing.Rectangle Bounds, System.Windows.Forms.CurrencyManager Source, int RowNum)
		{
			System.String s = this.GetColumnValueAtRow(Source, RowNum).ToString();
			double test;
			System.Drawing.Brush fBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
			try
			{
				test = System.Convert.ToDouble(s);
				if (this.useNegativeRed && test < 0)
				{
					fBrush = System.Drawing.Brushes.Red;
				}
				else
				{
					fBrush = System.Drawing.Brushes.Black;
				}
			}
			catch
			{
				fBrush = System.Drawing.Brushes.Black;
			}
			finally
			{
				// Runs whether parsing succeeded or not, so every cell is drawn.
				g.FillRectangle(System.Drawing.Brushes.White, Bounds.X, Bounds.Y, Bounds.Width, Bounds.Height);
				System.Drawing.Font f = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25f);
				g.DrawString(s.ToString(), f, fBrush, (float)Bounds.X, (float)Bounds.Y);
			}
		}
		protected override void Paint(System.Drawing.Graphics g, System.Drawing.Rectangle Bounds, System.Windows.Forms.CurrencyManager Source, int RowNum, bool AlignToRight)
		{
			System.String s = this.GetColumnValueAtRow(Source, RowNum).ToString();
			double test;
			System.Drawing.Brush fBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
			try
			{
				test = System.Convert.ToDouble(s);
				if (this.useNegativeRed && test < 0)
				{
					fBrush = System.Drawing.Brushes.Red;
				}
				else
				{
					fBrush = System.Drawing.Brushes.Black;
				}
			}
			catch
			{
				fBrush = System.Drawing.Brushes.Black;
			}
			finally
			{
				// AlignToRight is not read, so text always starts at the left edge.
				g.FillRectangle(System.Drawing.Brushes.White, Bounds.X, Bounds.Y, Bounds.Width, Bounds.Height);
				System.Drawing.Font f = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25f);
				g.DrawString(s, f, fBrush, (float)Bounds.X, (float)Bounds.Y);
			}
		}
		protected override void Paint(System.Drawing.Graphics g, System.Drawing.Rectangle Bounds, System.Windows.Forms.CurrencyManager Source, int RowNum, System.Drawing.Brush BackBrush, System.Drawing.Brush ForeBrush, bool AlignToRight)
		{
			System.String s = this.GetColumnValueAtRow(Source, RowNum).ToString();
			try
			{
				double test = System.Convert.ToDouble(s);
				if (this.useNegativeRed && test < 0)
				{
					// The ForeBrush argument is overwritten, so the text colour depends only on
					// the value.
					ForeBrush = System.Drawing.Brushes.Red;
				}
				else
				{
					ForeBrush = System.Drawing.Brushes.Black;
				}
			}
			catch
			{
				ForeBrush = System.Drawing.Brushes.Black;
			}
			finally
			{
				g.FillRectangle(BackBrush, Bounds.X, Bounds.Y, Bounds.Width, Bounds.Height);
				System.Drawing.Font f = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25f);
				g.DrawString(s, f, ForeBrush, (float)Bounds.X, (float)Bounds.Y);
			}
		}
	}
}
