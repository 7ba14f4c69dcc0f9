/*
 * A DataGrid column style that draws each cell's date as short-date text and edits cells with one
 * DateTimePicker placed on the grid. Edit moves the picker over the cell and only then hooks
 * ValueChanged, so a real user change sets isEditing and tells the grid the cell is dirty. Commit
 * writes the picker's value back only when that flag is set, while Abort drops the edit.
 * SetDataGridInColumn moves the picker into whichever grid owns the column. DBNull cells are shown
 * and edited as the current date.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Pritelor.Next.Windows.Forms
{
	public class DateTimePickerColumn : DataGridColumnStyle
	{
		/// <summary>
		/// One picker serves every row; it stays hidden until Edit positions it over the cell being
		/// edited.
		/// </summary>
		DateTimePicker myDateTimePicker = new DateTimePicker();
		/// <summary>
		/// Only TimePickerValueChanged sets this, so it is true only after the user has changed the
		/// value during the current edit.
		/// </summary>
		private bool isEditing;
		/// <summary>
		/// Short format with no custom pattern; the picker hides itself when it loses focus.
		/// </summary>
		public DateTimePickerColumn()
		{
			myDateTimePicker.Visible = false;
			myDateTimePicker.Format  = System.Windows.Forms.DateTimePickerFormat.Short;

			myDateTimePicker.Leave += new EventHandler(myDateTimePicker_Leave);
			myDateTimePicker.Value = DateTime.Now;
		}
		/// <summary>
		/// Format must be Custom for CustomFormat to take effect; only the picker uses
		/// customFormat, while Paint always draws with the "d" pattern.
		/// </summary>
		public DateTimePickerColumn(string customFormat)
		{
			myDateTimePicker.Visible      = false;
			myDateTimePicker.Format       = System.Windows.Forms.DateTimePickerFormat.Custom;
			myDateTimePicker.Leave       += new EventHandler(myDateTimePicker_Leave);
			myDateTimePicker.Value = DateTime.Now;
			myDateTimePicker.CustomFormat = customFormat;
		}
		/// <summary>
		/// Unhooking ValueChanged stops the next Edit's programmatic Value assignment from being
		/// counted as a user change.
		/// </summary>
		protected override void Abort(int rowNum) 
		{
			isEditing = false;
			// A newly built delegate still removes the earlier one, because delegates compare
			// equal by target and method.
			myDateTimePicker.ValueChanged -= new EventHandler(TimePickerValueChanged);
			Invalidate();
		}

		/// <summary>
		/// If the user made no change, it returns true without writing. If the write throws, it
		/// aborts and returns false so that no value is stored.
		/// </summary>
		protected override bool Commit(CurrencyManager dataSource, int rowNum)
		{
			// Empty bounds shrink the picker out of sight; Visible is left unchanged here.
			myDateTimePicker.Bounds = Rectangle.Empty;
			myDateTimePicker.ValueChanged -= new EventHandler(TimePickerValueChanged);
			if (!isEditing)
				return true;

			isEditing = false;
			try
			{
				SetColumnValueAtRow(dataSource, rowNum, myDateTimePicker.Value);
			}
			catch (Exception ) 
			{
				Abort(rowNum);
				return false;
			}
			Invalidate();
			return true;
		}

		/// <summary>
		/// The cell value is read through GetColumnValueAtRow, and DBNull becomes DateTime.Now.
		/// </summary>
		protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
		{
			DateTime time;
			object cellValue = this.GetColumnValueAtRow(source, rowNum);
			
			if(cellValue.GetType() != typeof(System.DBNull))
			{
				time = (DateTime) cellValue;
			}
			else
			{
				time = DateTime.Now;
			}

			if(cellIsVisible)
			{
				myDateTimePicker.Bounds       = new Rectangle(bounds.X, bounds.Y, bounds.Width, bounds.Height);
				// Value is set before ValueChanged is hooked, so loading the cell's own date does
				// not mark the cell as edited.
				myDateTimePicker.Value        = time;
				myDateTimePicker.Visible      = true;
				myDateTimePicker.ValueChanged += new EventHandler(TimePickerValueChanged);
			}
			else 
			{
				
				myDateTimePicker.Value   = time;
				// An off-screen cell still gets its value, but the picker stays hidden and
				// unhooked, so Commit will not write it.
				myDateTimePicker.Visible = false;
			}

			if (myDateTimePicker.Visible)
				// - lo hago asi x que DataBind se hace al acabar de editar y perderia el foco, asi es muy util!
				DataGridTableStyle.DataGrid.Invalidate(bounds);
		}

		/// <summary>
		/// Width is fixed at 100; height is the picker's preferred height minus 4, the same as the
		/// two height methods below.
		/// </summary>
		protected override Size GetPreferredSize(Graphics g, object value) 
		{
			return new Size(100, myDateTimePicker.PreferredHeight - 4);
		}
		protected override int GetMinimumHeight() 
		{
			return myDateTimePicker.PreferredHeight - 4;
		}
		protected override int GetPreferredHeight(Graphics g, object value) 
		{
			return myDateTimePicker.PreferredHeight - 4;
		}
		
		/// <summary>
		/// Both shorter overloads end in the full Paint with a red background and blue text,
		/// whatever colours the grid has.
		/// </summary>
		protected override void Paint (Graphics g, Rectangle bounds, CurrencyManager source, int rowNum)
		{
			Paint (g, bounds, source, rowNum, false);
		}

		protected override void Paint (Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, bool alignToRight)
		{
			Paint (g, bounds, source, rowNum, Brushes.Red, Brushes.Blue, alignToRight);
		}
	
		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight) 
		{
			DateTime time;
			object cellValue = this.GetColumnValueAtRow(source, rowNum);
			
			if(cellValue.GetType() != typeof(System.DBNull))
			{
				time = (DateTime) cellValue;
			}
			else
			{
				time = DateTime.Now;
			}
			
			
			// The cell is filled first, then the text is drawn 2 px lower in a rectangle 2 px
			// shorter; for bounds (0,0,100,20) the text box is (0,2,100,18).
			Rectangle myRectangle = bounds;

			g.FillRectangle (backBrush, myRectangle);  		
			myRectangle.Offset(0, 2);
			myRectangle.Height -= 2;			
			g.DrawString(time.ToString("d"),DataGridTableStyle.DataGrid.Font,foreBrush,myRectangle);
		}

		/// <summary>
		/// The picker is taken off any grid it is on and added to the new grid's controls; a null
		/// grid just detaches it.
		/// </summary>
		protected override void SetDataGridInColumn(System.Windows.Forms.DataGrid value) 
		{
			base.SetDataGridInColumn(value);
			if(myDateTimePicker.Parent != null) 
				myDateTimePicker.Parent.Controls.Remove(myDateTimePicker);

			if (value != null) 
				value.Controls.Add(myDateTimePicker);
		}

		private void TimePickerValueChanged(object sender, EventArgs e)
		{
			isEditing = true;
			// ColumnStartedEditing tells the grid that the cell is being edited, so the grid will
			// later call Commit.
			base.ColumnStartedEditing(myDateTimePicker);
		}

		private void myDateTimePicker_Leave(object sender, EventArgs e)
		{
			myDateTimePicker.Visible = false;
		}
	}
}
