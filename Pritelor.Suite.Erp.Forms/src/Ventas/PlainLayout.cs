using System;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The controls of the screens whose code declares its fields and handlers but holds no layout
	/// of them: labels, combo boxes, date pickers, grids, buttons and panels that lay their controls
	/// out in a row.
	/// </summary>
	internal static class PlainLayout
	{
		internal static Label NewLabel(string text)
		{
			Label label = new Label();
			label.Text = text;
			label.AutoSize = true;
			label.Margin = new Padding(3, 6, 0, 0);
			return label;
		}

		internal static Pritelor.Next.Windows.Forms.ComboBox NewCombo()
		{
			Pritelor.Next.Windows.Forms.ComboBox combo = new Pritelor.Next.Windows.Forms.ComboBox();
			combo.DropDownStyle = ComboBoxStyle.DropDownList;
			combo.Width = 140;
			return combo;
		}

		internal static DateTimePicker NewDate(DateTime value)
		{
			DateTimePicker date = new DateTimePicker();
			date.Format = DateTimePickerFormat.Custom;
			date.CustomFormat = "dd/MM/yyyy HH:mm";
			date.ShowCheckBox = true;
			date.Width = 150;
			date.Value = value;
			return date;
		}

		internal static Pritelor.Next.Windows.Forms.DataGrid NewGrid(int height)
		{
			Pritelor.Next.Windows.Forms.DataGrid grid = new Pritelor.Next.Windows.Forms.DataGrid();
			grid.ReadOnly = true;
			grid.Size = new System.Drawing.Size(860, height);
			return grid;
		}

		internal static Button NewButton(string text, EventHandler click)
		{
			Button button = new Button();
			button.Text = text;
			button.AutoSize = true;
			if (click != null) button.Click += click;
			return button;
		}

		internal static Panel NewPanel(params Control[] controls)
		{
			FlowLayoutPanel panel = new FlowLayoutPanel();
			panel.AutoSize = true;
			panel.WrapContents = false;
			panel.Controls.AddRange(controls);
			return panel;
		}
	}
}
