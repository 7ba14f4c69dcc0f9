using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The point of sale's numeric keypad: its keys type digits and the decimal point into
	/// Control (at the end of its text), "←" takes the last character off and "C" clears it.
	/// </summary>
	public class POSNumPad : UserControl
	{
		private Control control;

		public POSNumPad()
		{
			string[] keys = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "0", ".", "←", "C" };
			for (int i = 0; i < keys.Length; i++)
			{
				Button key = new Button();
				key.Text = keys[i];
				key.Font = new Font("Arial", 14F, FontStyle.Bold);
				key.FlatStyle = FlatStyle.Flat;
				key.Size = new Size(i == keys.Length - 1 ? 186 : 60, 36);
				key.Location = new Point((i % 3) * 63, (i / 3) * 39);
				key.Click += new EventHandler(Key_Click);
				Controls.Add(key);
			}
			Size = new Size(191, 193);
		}

		/// <summary>The box the keypad types into.</summary>
		public Control Control
		{
			get { return control; }
			set { control = value; }
		}

		private void Key_Click(object sender, EventArgs e)
		{
			if (control == null)
				return;
			string key = ((Button)sender).Text;
			if (key == "C")
				control.Text = "";
			else if (key == "←")
			{
				if (control.Text.Length > 0)
					control.Text = control.Text.Substring(0, control.Text.Length - 1);
			}
			else if (key != "." || control.Text.IndexOf('.') < 0)
				control.Text += key;
			control.Focus();
			if (control is TextBoxBase)
				((TextBoxBase)control).Select(control.Text.Length, 0);
		}
	}
}
