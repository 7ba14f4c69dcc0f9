/*
 * Lists the promotions in promosDataTable, all checked, then validates the checked set and hands
 * the applied promotion ids to the owning form. promosDataTable must be assigned before Load,
 * which reads each row's first three columns as the id, the description and the "applies with
 * other promotions" flag. Applying accepts any number of combinable promotions or a single
 * non-combinable one. The result goes to an ActiveAccAdmin or a POSMainForm parent, chosen by the
 * parent's Name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms {
  public class ApplyingPromotionsForm : SuiteForm {
    private Label lblPromotions;
    public DataTable promosDataTable;
    private Pritelor.Next.Windows.Forms.ListView lvwPromotions;
    private ColumnHeader promotionId;
    private ColumnHeader promotionDescription;
    private ColumnHeader multipleSelection;
    /// <summary>
    /// When true, picking a non-combinable promotion also sets notApplyWithOthers on the parent
    /// form.
    /// </summary>
    public bool isFromManual = false;
    private Button btnApplyPromotions;
    private System.ComponentModel.IContainer components;
    public ApplyingPromotionsForm() {
      InitializeComponent();
    }

    protected override void Dispose(bool disposing) {
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ApplyingPromotionsForm));
      this.lvwPromotions = new Pritelor.Next.Windows.Forms.ListView(this.components);
      this.promotionId = new ColumnHeader();
      this.promotionDescription = new ColumnHeader();
      this.multipleSelection = new ColumnHeader();
      this.btnApplyPromotions = new Button();
      this.lblPromotions = new Label();
      this.SuspendLayout();
      // 
      // lvwPromotions
      // 
      this.lvwPromotions.CheckBoxes = true;
      this.lvwPromotions.Columns.AddRange(new ColumnHeader[] {
            this.promotionId,
            this.promotionDescription,
            this.multipleSelection});
      this.lvwPromotions.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lvwPromotions.FullRowSelect = true;
      this.lvwPromotions.GridLines = true;
      this.lvwPromotions.Location = new System.Drawing.Point(24, 48);
      this.lvwPromotions.Name = "lvwPromotions";
      this.lvwPromotions.Size = new System.Drawing.Size(544, 240);
      this.lvwPromotions.TabIndex = 0;
      this.lvwPromotions.View = System.Windows.Forms.View.Details;
      this.lvwPromotions.KeyPress += new KeyPressEventHandler(this.lvwPromotions_KeyPress);
      // 
      // promotionId
      // 
      this.promotionId.Text = "Id Promoción";
      this.promotionId.Width = 115;
      // 
      // promotionDescription
      // 
      this.promotionDescription.Text = "Descripción";
      this.promotionDescription.Width = 325;
      // 
      // multipleSelection
      // 
      this.multipleSelection.Text = "Aplica con otras promociones";
      this.multipleSelection.Width = 100;
      // 
      // btnApplyPromotions
      // 
      this.btnApplyPromotions.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnApplyPromotions.Location = new System.Drawing.Point(392, 298);
      this.btnApplyPromotions.Name = "btnApplyPromotions";
      this.btnApplyPromotions.Size = new System.Drawing.Size(176, 32);
      this.btnApplyPromotions.TabIndex = 1;
      this.btnApplyPromotions.Text = "Aplicar Promociones";
      this.btnApplyPromotions.Click += new EventHandler(this.btnApplyPromotions_Click);
      // 
      // lblPromotions
      // 
      this.lblPromotions.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPromotions.Location = new System.Drawing.Point(21, 16);
      this.lblPromotions.Name = "lblPromotions";
      this.lblPromotions.Size = new System.Drawing.Size(536, 23);
      this.lblPromotions.TabIndex = 2;
      this.lblPromotions.Text = "Promociones que aplican para el Pedido Actual ha pagar.";
      // 
      // ApplyingPromotionsForm
      // 
      this.AcceptButton = this.btnApplyPromotions;
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(592, 342);
      this.Controls.Add(this.lblPromotions);
      this.Controls.Add(this.btnApplyPromotions);
      this.Controls.Add(this.lvwPromotions);
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(600, 376);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(600, 376);
      this.Name = "ApplyingPromotionsForm";
      this.Share = true;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Promociones";
      this.Load += new EventHandler(this.ApplyingPromotionsForm_Load);
      this.ResumeLayout(false);

    }

    /// <summary>
    /// Desmarca los items seleccionados
    /// </summary>
    private void UncheckListViewItems() {
      // Acts on the highlighted rows, not on the checked ones.
      foreach (ListViewItem item in this.lvwPromotions.SelectedItems) {
        item.Checked = false;
      }
    }

    private void ApplyingPromotionsForm_Load(object sender, System.EventArgs e) {
      try {
        ListViewItem lvi;
        // Every promotion starts checked, so the first apply sees the full set.
        foreach (DataRow promo in promosDataTable.Rows) {
          lvi = new ListViewItem();
          lvi.Text = promo[0].ToString();
          lvi.SubItems.Add(promo[1].ToString());
          lvi.SubItems.Add(promo[2].ToString());
          lvi.Checked = true;
          this.lvwPromotions.Items.Add(lvi);
        }
      } catch (Exception ex) {
        ex.ToString();
      }
      // Applies the preselected set at once through the same handler the button uses.
      this.btnApplyPromotions.PerformClick();
    }

    private void lvwPromotions_KeyPress(object sender, KeyPressEventArgs e) {
      if (e.KeyChar == ' ') {
        if (lvwPromotions.SelectedIndex >= 0) {
          this.lvwPromotions.Items[lvwPromotions.SelectedIndex].Checked = this.lvwPromotions.Items[lvwPromotions.SelectedIndex].Checked;
        }
      }
    }

    private void btnApplyPromotions_Click(object sender, System.EventArgs e) {
      if (this.lvwPromotions.CheckedItems.Count > 0) {
        string notApply = "";
        ArrayList appliedPromotions;
        bool nextValidation;
        // Runs at most two passes. The first stops at the first checked item whose flag is "no"
        // (case-insensitive), records its id and restarts. The second rejects every checked item
        // except that one. Example: checked A (flag not "no") and B ("no") gives notApply = B, and
        // then A fails the second pass. With B alone checked, the result is [B].
        do {
          nextValidation = false;
          // Rebuilt on each pass, so ids gathered before the break are discarded.
          appliedPromotions = new ArrayList();
          for (int i = 0; i < this.lvwPromotions.CheckedItems.Count; i++) {
            if (notApply == "") {
              if (this.lvwPromotions.CheckedItems[i].SubItems[2].Text.ToLower() == "no") {
                notApply = this.lvwPromotions.CheckedItems[i].Text;
                if (isFromManual) {
                  if (this.ParentForm.Name == "ActiveAccAdmin")
                    ((ActiveAccAdmin)this.ParentForm).notApplyWithOthers = true;
                  else
                    ((POSMainForm)this.ParentForm).notApplyWithOthers = true;
                }
                nextValidation = true;
                break;
              }
            } else {
              if (this.lvwPromotions.CheckedItems[i].SubItems[2].Text.ToLower() == "no") {
                if (notApply != this.lvwPromotions.CheckedItems[i].Text) {
                  MessageBox.Show("Al menos una de las opciones seleccionadas no aplica con otras Promociones. \nFavor de seleccionar de nuevo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                  this.UncheckListViewItems();
                  return;
                }
              } else {
                MessageBox.Show("Al menos una de las opciones seleccionadas no aplica con otras Promociones. \nFavor de seleccionar de nuevo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.UncheckListViewItems();
                return;
              }
            }

            appliedPromotions.Add(lvwPromotions.CheckedItems[i].Text);
          }
        } while (nextValidation);

        // Reached only after validation passes. With nothing checked, the parent is left untouched
        // and the form just closes.
        if (this.ParentForm.Name == "ActiveAccAdmin")
          ((ActiveAccAdmin)this.ParentForm).appliedPromotions = appliedPromotions;
        else
          ((POSMainForm)this.ParentForm).appliedPromotions = appliedPromotions;
      }
      this.Close();
    }
  }
}
