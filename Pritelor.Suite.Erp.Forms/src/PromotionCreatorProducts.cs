using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The promotion screen's panel that builds a promotion's list of products, categories or brands.
	/// Listright holds the candidates (id, name); the ones chosen go to Listleft as a group: each
	/// item there holds the group's number, the quantity the group asks for, the id and the name,
	/// so the items added together are one group ("any of these, this many").
	/// </summary>
	public class PromotionCreatorProducts : UserControl
	{
		private GroupBox groupBox = new GroupBox();
		private ListView listRight = new ListView();
		private ListView listLeft = new ListView();
		private TextBox txtQuantity = new TextBox();
		private Label lblQuantity = new Label();
		private Button btnAdd = new Button();
		private Button btnRemove = new Button();
		private int lastGroup = 0;
		private bool detailMode = false;

		public PromotionCreatorProducts()
		{
			listRight.View = View.Details;
			listRight.FullRowSelect = true;
			listRight.HideSelection = false;
			listRight.Columns.Add("Id", 50);
			listRight.Columns.Add("Nombre", 180);
			listLeft.View = View.Details;
			listLeft.FullRowSelect = true;
			listLeft.HideSelection = false;
			listLeft.Columns.Add("Grupo", 50);
			listLeft.Columns.Add("Cantidad", 60);
			listLeft.Columns.Add("Id", 50);
			listLeft.Columns.Add("Nombre", 160);
			lblQuantity.Text = "Cantidad";
			lblQuantity.AutoSize = true;
			txtQuantity.Text = "1";
			btnAdd.Text = ">";
			btnRemove.Text = "<";
			btnAdd.Click += new EventHandler(btnAdd_Click);
			btnRemove.Click += new EventHandler(btnRemove_Click);
			groupBox.Dock = DockStyle.Fill;
			groupBox.Controls.AddRange(new Control[] { listRight, lblQuantity, txtQuantity, btnAdd, btnRemove, listLeft });
			Controls.Add(groupBox);
			Size = new Size(592, 147);
		}

		/// <summary>The candidates: each item's text is the id, its first sub-item the name.</summary>
		public ListView Listright
		{
			get { return listRight; }
		}

		/// <summary>The chosen items: group, quantity, id and name.</summary>
		public ListView Listleft
		{
			get { return listLeft; }
		}

		public string groupBoxText
		{
			get { return groupBox.Text; }
			set { groupBox.Text = value; }
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			int width = Math.Max((ClientSize.Width - 100) / 2, 50);
			int height = Math.Max(ClientSize.Height - 26, 30);
			listRight.SetBounds(6, 18, width, height);
			lblQuantity.SetBounds(width + 12, 18, 80, 14);
			txtQuantity.SetBounds(width + 12, 34, 76, 20);
			btnAdd.SetBounds(width + 12, 58, 76, 24);
			btnRemove.SetBounds(width + 12, 86, 76, 24);
			listLeft.SetBounds(width + 94, 18, width, height);
		}

		/// <summary>The candidates selected become one group of the list, with the quantity typed.</summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			int quantity;
			if (!int.TryParse(txtQuantity.Text.Trim(), out quantity) || quantity <= 0)
			{
				MessageBox.Show("La cantidad debe ser un número mayor a cero.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			if (listRight.SelectedItems.Count == 0)
				return;
			foreach (ListViewItem item in listLeft.Items)
				lastGroup = Math.Max(lastGroup, ToInt(item.Text));
			lastGroup++;
			foreach (ListViewItem item in listRight.SelectedItems)
			{
				ListViewItem chosen = new ListViewItem(lastGroup.ToString());
				chosen.SubItems.Add(quantity.ToString());
				chosen.SubItems.Add(item.Text);
				chosen.SubItems.Add(item.SubItems.Count > 1 ? item.SubItems[1].Text : "");
				listLeft.Items.Add(chosen);
				listRight.Items.Remove(item);
			}
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem item in listLeft.SelectedItems)
			{
				listLeft.Items.Remove(item);
				Return(item);
			}
		}

		/// <summary>The chosen item back among the candidates, unless it is there already.</summary>
		private void Return(ListViewItem chosen)
		{
			string id = chosen.SubItems.Count > 2 ? chosen.SubItems[2].Text : chosen.Text;
			foreach (ListViewItem item in listRight.Items)
				if (item.Text == id)
					return;
			ListViewItem candidate = new ListViewItem(id);
			candidate.SubItems.Add(chosen.SubItems.Count > 3 ? chosen.SubItems[3].Text : "");
			listRight.Items.Add(candidate);
		}

		/// <summary>Empties the chosen list, its items back among the candidates, for the next configuration.</summary>
		public void ReturnItems()
		{
			ListViewItem[] chosen = new ListViewItem[listLeft.Items.Count];
			listLeft.Items.CopyTo(chosen, 0);
			listLeft.Items.Clear();
			foreach (ListViewItem item in chosen)
				Return(item);
			lastGroup = 0;
		}

		/// <summary>Takes out of the candidates the items the chosen list already holds.</summary>
		public void ValidateDifference()
		{
			foreach (ListViewItem chosen in listLeft.Items)
			{
				string id = chosen.SubItems.Count > 2 ? chosen.SubItems[2].Text : chosen.Text;
				foreach (ListViewItem item in listRight.Items)
				{
					if (item.Text == id)
					{
						listRight.Items.Remove(item);
						break;
					}
				}
				lastGroup = Math.Max(lastGroup, ToInt(chosen.Text));
			}
		}

		/// <summary>
		/// The panel shows a saved configuration: its groups keep their numbers, and the candidates
		/// leave out what it holds.
		/// </summary>
		public void EnableDetailMode()
		{
			detailMode = true;
			ValidateDifference();
		}

		public bool DetailMode
		{
			get { return detailMode; }
		}

		private static int ToInt(string text)
		{
			int value;
			return int.TryParse(text, out value) ? value : 0;
		}
	}

}
