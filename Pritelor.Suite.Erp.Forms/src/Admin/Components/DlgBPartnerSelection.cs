/*
 * Shows a dialog for picking rows from the users table into a right-hand list. A caller may set
 * SelectedBPartners before the form loads. Those rows fill the right list and are left out of the
 * query that fills the left list. OK stores the right list's rows in SelectedBPartners and closes
 * with DialogResult.OK. Cancel closes with DialogResult.Cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Pritelor.Suite;
using Pritelor.Suite.Forms;
namespace Pritelor.Suite.Erp.Forms.Admin.Components
{
	public class DlgBPartnerSelection : Pritelor.Suite.Forms.SuiteForm
	{
    private Pritelor.Next.Windows.Forms.MultiSelector multBPartner;
    private System.Windows.Forms.Button btnOk;
    private System.Windows.Forms.Button btnCancel;
    private System.Data.DataTable dtSelectedBP;
    /// <summary>
    /// Rows set here need a bpartner_id column, since the load step reads it to build the exclusion
    /// filter.
    /// </summary>
    public System.Data.DataTable SelectedBPartners
    {
      get { return dtSelectedBP; }
      set { dtSelectedBP = value; }
    }

		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.Container components = null;

    public DlgBPartnerSelection()
    {
      InitializeComponent();
    }

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
    protected override void Dispose(bool disposing)
    {
      if(disposing){
        if(components != null){
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }



		private void InitializeComponent()
		{
      this.multBPartner = new Pritelor.Next.Windows.Forms.MultiSelector();
      this.btnOk = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // multBPartner
      // 
      this.multBPartner.BackColor = System.Drawing.Color.WhiteSmoke;
      this.multBPartner.ColumnHashTable = null;
      this.multBPartner.DeleteCommand = null;
      this.multBPartner.DisplayMember = "";
      this.multBPartner.Dock = System.Windows.Forms.DockStyle.Top;
      this.multBPartner.InsertCommand = null;
      this.multBPartner.Location = new System.Drawing.Point(0, 0);
      this.multBPartner.Name = "multBPartner";
      this.multBPartner.Orientation = Next.Windows.Forms.MultiSelectorOrientation.Horizontal;
      this.multBPartner.Padding = new System.Windows.Forms.Padding(12);
      this.multBPartner.ShowButtonAddAll = true;
      this.multBPartner.ShowButtonAddOne = true;
      this.multBPartner.ShowButtonRemoveAll = true;
      this.multBPartner.ShowButtonRemoveOne = true;
      this.multBPartner.Size = new System.Drawing.Size(410, 212);
      this.multBPartner.TabIndex = 0;
      this.multBPartner.UpdateCommand = null;
      this.multBPartner.UseCheckBoxColumn = false;
      this.multBPartner.View = Next.Windows.Forms.MultiSelectorView.Detail;
      // 
      // btnOk
      // 
      this.btnOk.Location = new System.Drawing.Point(232, 224);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new System.Drawing.Size(75, 23);
      this.btnOk.TabIndex = 1;
      this.btnOk.Text = "Aceptar";
      this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Location = new System.Drawing.Point(320, 224);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 2;
      this.btnCancel.Text = "Cancelar";
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // DlgBPartnerSelection
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(408, 254);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOk);
      this.Controls.Add(this.multBPartner);
      this.Name = "DlgBPartnerSelection";
      this.Text = "Selección de Usuarios";
      this.Load += new System.EventHandler(this.DlgBPartnerSelection_Load);
      this.ResumeLayout(false);

    }

    private void DlgBPartnerSelection_Load(object sender, System.EventArgs e)
    {
      string whereExclude = ""; //Filtro que excluye los usuarios que ya están seleccionados.
      try{
        if(dtSelectedBP != null && dtSelectedBP.Rows.Count>0){
          this.multBPartner.RightDataContainer.DataSource = dtSelectedBP;
          // Example: ids 3 and 5 give "WHERE bpartner_id NOT IN ('3', '5') ". Quotes inside an id
          // are doubled so they stay within the SQL literal. With no preselected rows the filter
          // stays empty and all users are listed.
          whereExclude = "WHERE bpartner_id NOT IN (";
          for(int i=0;i<dtSelectedBP.Rows.Count;i++){
            whereExclude += "'"+dtSelectedBP.Rows[i]["bpartner_id"].ToString().Replace("'", "''")+"'";
            if(i<dtSelectedBP.Rows.Count-1) whereExclude +=", ";}
            whereExclude += ") ";
        }
        // The trailing space in the filter keeps it apart from ORDER BY.
        string sqlUsers = "select name,bpartner_id from users "+whereExclude+"ORDER BY name";
        this.DataHelper.Query(sqlUsers);
        multBPartner.LeftDataContainer.DataSource = this.DataHelper.DataTable;
        multBPartner.DisplayMember = "name";
        multBPartner.LeftDataContainer.SelectedIndex = -1;
      }catch{}
    }

    private void btnOk_Click(object sender, System.EventArgs e)
    {
      this.SelectedBPartners = multBPartner.RightDataContainer.DataSource.Copy ();
      this.DialogResult = DialogResult.OK;
      this.Close();
    }

    private void btnCancel_Click(object sender, System.EventArgs e)
    {
      // SelectedBPartners keeps whatever value the caller set.
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }
	}
}
