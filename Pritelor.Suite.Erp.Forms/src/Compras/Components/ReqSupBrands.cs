/*
 * Lets a user choose, for each brand among a requisition's products, which suppliers get a quote
 * request, and then writes the quotation records. InitWizard loads the brands and their suppliers
 * into dtBrands and dtSuppliers. Picking a brand fills the available list. The >> and << buttons
 * move supplier names between the available and added lists, while brandHT counts how many added
 * suppliers cover each brand. GenerateQuotes checks that every brand is covered, then in one
 * DataHelper transaction inserts a quotation process, one quotation per added supplier and its
 * lines. Callers set the helper, partner, product, date and local-code properties before calling
 * InitWizard and GenerateQuotes.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;

using Pritelor.Api.Database;
using Pritelor.Suite.Core.Operations;

namespace Pritelor.Suite.Erp.Forms.Compras.Components 
{
	public class ReqSupBrands : System.Windows.Forms.UserControl
	{
		private Pritelor.Next.Windows.Forms.ListBox lbxBrands;
		private Pritelor.Next.Windows.Forms.ListBox lbxSupAvailiables;
		private Pritelor.Next.Windows.Forms.ListBox lbxSupAdded;
		private System.Windows.Forms.Panel panelBrands;
		private System.Windows.Forms.Panel panelSupAvailiable;
		private System.Windows.Forms.Panel panelSupAdded;
		private System.Windows.Forms.Panel panelButtons;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panelBrandDgd;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button buttonAddOne;
		private System.Windows.Forms.Button buttonExtractOne;
		private Pritelor.Api.Database.SqlHelper sqlHelper;
		private Pritelor.Api.Database.DataHelper dataHelper=null;
		private System.Data.DataTable dtBrands;
		private System.Data.DataTable dtSuppliers;
		private System.Data.DataTable dtReqDetail;
		/// <summary>
		/// Maps a brand_id string to the number of added suppliers that carry that brand. A key
		/// exists only while its count is at least 1, so its Count is the number of covered brands.
		/// </summary>
		private System.Collections.Hashtable brandHT;
		private System.Windows.Forms.Label lblBrands;
		private System.Windows.Forms.Label lblAvailableSuppliers;
		private System.Windows.Forms.Label lblAddedSuppliers;

		private string requisiton_id;
		/// <summary>
		/// A single parameter map, cleared and refilled before each insert or search call in
		/// GenerateQuotes.
		/// </summary>
		private Pritelor.Next.Collections.Hashtable quotations;
		private Pritelor.Suite.Core.Operations.QuotationOperation quotationOperation;
		private string bpartner;
		private string products_id;
		private string req_local_code;
		private string required_date;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The helpers built here can be replaced through the SqlHelper and DataHelper properties,
		/// and GenerateQuotes hands dataHelper to quotationOperation.
		/// </summary>
		public ReqSupBrands()
		{
			InitializeComponent();
			dataHelper=new DataHelper();
			sqlHelper=new SqlHelper();
			dtSuppliers=new DataTable();
			dtBrands = new DataTable();
			brandHT = new Hashtable();
			dtReqDetail = new DataTable();
			quotationOperation = new QuotationOperation();
			quotations = new Pritelor.Next.Collections.Hashtable();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		private void InitializeComponent()
		{
			this.panelBrands = new System.Windows.Forms.Panel();
			this.panelBrandDgd = new System.Windows.Forms.Panel();
			this.lbxBrands = new Pritelor.Next.Windows.Forms.ListBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblBrands = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panelSupAvailiable = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.lbxSupAvailiables = new Pritelor.Next.Windows.Forms.ListBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.lblAvailableSuppliers = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.panelSupAdded = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.lbxSupAdded = new Pritelor.Next.Windows.Forms.ListBox();
			this.panel5 = new System.Windows.Forms.Panel();
			this.lblAddedSuppliers = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.panelButtons = new System.Windows.Forms.Panel();
			this.buttonExtractOne = new System.Windows.Forms.Button();
			this.buttonAddOne = new System.Windows.Forms.Button();
			this.panelBrands.SuspendLayout();
			this.panelBrandDgd.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panelSupAvailiable.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panelSupAdded.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panelButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelBrands
			// 
			this.panelBrands.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelBrands.Controls.Add(this.panelBrandDgd);
			this.panelBrands.Controls.Add(this.panel1);
			this.panelBrands.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelBrands.Location = new System.Drawing.Point(0, 0);
			this.panelBrands.Name = "panelBrands";
			this.panelBrands.Padding = new System.Windows.Forms.Padding(15, 5, 15, 6);
			this.panelBrands.Size = new System.Drawing.Size(550, 106);
			this.panelBrands.TabIndex = 0;
			// 
			// panelBrandDgd
			// 
			this.panelBrandDgd.Controls.Add(this.lbxBrands);
			this.panelBrandDgd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelBrandDgd.Location = new System.Drawing.Point(15, 25);
			this.panelBrandDgd.Name = "panelBrandDgd";
			this.panelBrandDgd.Size = new System.Drawing.Size(520, 75);
			this.panelBrandDgd.TabIndex = 1;
			// 
			// lbxBrands
			// 
			this.lbxBrands.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbxBrands.Location = new System.Drawing.Point(0, 0);
			this.lbxBrands.Name = "lbxBrands";
			this.lbxBrands.Size = new System.Drawing.Size(520, 69);
			this.lbxBrands.TabIndex = 0;
			this.lbxBrands.SelectedIndexChanged += new System.EventHandler(this.lbxBrands_SelectedIndexChanged);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblBrands);
			this.panel1.Controls.Add(this.groupBox1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(15, 5);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(520, 20);
			this.panel1.TabIndex = 0;
			// 
			// lblBrands
			// 
			this.lblBrands.Location = new System.Drawing.Point(0, 3);
			this.lblBrands.Name = "lblBrands";
			this.lblBrands.Size = new System.Drawing.Size(46, 14);
			this.lblBrands.TabIndex = 0;
			this.lblBrands.Text = "Marcas";
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(36, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(482, 3);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "groupBox1";
			// 
			// panelSupAvailiable
			// 
			this.panelSupAvailiable.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelSupAvailiable.Controls.Add(this.panel4);
			this.panelSupAvailiable.Controls.Add(this.panel3);
			this.panelSupAvailiable.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelSupAvailiable.Location = new System.Drawing.Point(0, 106);
			this.panelSupAvailiable.Name = "panelSupAvailiable";
			this.panelSupAvailiable.Padding = new System.Windows.Forms.Padding(15, 5, 5, 5);
			this.panelSupAvailiable.Size = new System.Drawing.Size(245, 242);
			this.panelSupAvailiable.TabIndex = 1;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.lbxSupAvailiables);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(15, 25);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(225, 212);
			this.panel4.TabIndex = 1;
			// 
			// lbxSupAvailiables
			// 
			this.lbxSupAvailiables.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbxSupAvailiables.HorizontalScrollbar = true;
			this.lbxSupAvailiables.Location = new System.Drawing.Point(0, 0);
			this.lbxSupAvailiables.Name = "lbxSupAvailiables";
			this.lbxSupAvailiables.Size = new System.Drawing.Size(225, 212);
			this.lbxSupAvailiables.TabIndex = 0;
			this.lbxSupAvailiables.SelectedIndexChanged += new System.EventHandler(this.lbxSupAvailiables_SelectedIndexChanged);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.lblAvailableSuppliers);
			this.panel3.Controls.Add(this.groupBox2);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(15, 5);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(225, 20);
			this.panel3.TabIndex = 0;
			// 
			// lblAvailableSuppliers
			// 
			this.lblAvailableSuppliers.Location = new System.Drawing.Point(0, 3);
			this.lblAvailableSuppliers.Name = "lblAvailableSuppliers";
			this.lblAvailableSuppliers.Size = new System.Drawing.Size(130, 14);
			this.lblAvailableSuppliers.TabIndex = 0;
			this.lblAvailableSuppliers.Text = "Proveedores Disponibles";
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(98, 10);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(120, 3);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "groupBox2";
			// 
			// panelSupAdded
			// 
			this.panelSupAdded.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelSupAdded.Controls.Add(this.panel6);
			this.panelSupAdded.Controls.Add(this.panel5);
			this.panelSupAdded.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelSupAdded.Location = new System.Drawing.Point(305, 106);
			this.panelSupAdded.Name = "panelSupAdded";
			this.panelSupAdded.Padding = new System.Windows.Forms.Padding(5, 5, 15, 5);
			this.panelSupAdded.Size = new System.Drawing.Size(245, 242);
			this.panelSupAdded.TabIndex = 2;
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.lbxSupAdded);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel6.Location = new System.Drawing.Point(5, 25);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(225, 212);
			this.panel6.TabIndex = 1;
			// 
			// lbxSupAdded
			// 
			this.lbxSupAdded.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbxSupAdded.HorizontalScrollbar = true;
			this.lbxSupAdded.Location = new System.Drawing.Point(0, 0);
			this.lbxSupAdded.Name = "lbxSupAdded";
			this.lbxSupAdded.Size = new System.Drawing.Size(225, 212);
			this.lbxSupAdded.TabIndex = 0;
			this.lbxSupAdded.SelectedIndexChanged += new System.EventHandler(this.lbxSupAdded_SelectedIndexChanged);
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.lblAddedSuppliers);
			this.panel5.Controls.Add(this.groupBox3);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel5.Location = new System.Drawing.Point(5, 5);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(225, 20);
			this.panel5.TabIndex = 0;
			// 
			// lblAddedSuppliers
			// 
			this.lblAddedSuppliers.Location = new System.Drawing.Point(0, 3);
			this.lblAddedSuppliers.Name = "lblAddedSuppliers";
			this.lblAddedSuppliers.Size = new System.Drawing.Size(130, 14);
			this.lblAddedSuppliers.TabIndex = 1;
			this.lblAddedSuppliers.Text = "Proveedores Agregados";
			// 
			// groupBox3
			// 
			this.groupBox3.Location = new System.Drawing.Point(98, 9);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(120, 3);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "groupBox3";
			// 
			// panelButtons
			// 
			this.panelButtons.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelButtons.Controls.Add(this.buttonExtractOne);
			this.panelButtons.Controls.Add(this.buttonAddOne);
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelButtons.Location = new System.Drawing.Point(245, 106);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size(60, 242);
			this.panelButtons.TabIndex = 3;
			// 
			// buttonExtractOne
			// 
			this.buttonExtractOne.Location = new System.Drawing.Point(3, 125);
			this.buttonExtractOne.Name = "buttonExtractOne";
			this.buttonExtractOne.Size = new System.Drawing.Size(54, 23);
			this.buttonExtractOne.TabIndex = 1;
			this.buttonExtractOne.Text = "<<";
			this.buttonExtractOne.Click += new System.EventHandler(this.buttonExtractOne_Click);
			// 
			// buttonAddOne
			// 
			this.buttonAddOne.Location = new System.Drawing.Point(3, 95);
			this.buttonAddOne.Name = "buttonAddOne";
			this.buttonAddOne.Size = new System.Drawing.Size(54, 23);
			this.buttonAddOne.TabIndex = 0;
			this.buttonAddOne.Text = ">>";
			this.buttonAddOne.Click += new System.EventHandler(this.buttonAddOne_Click);
			// 
			// ReqSupBrands
			// 
			this.Controls.Add(this.panelButtons);
			this.Controls.Add(this.panelSupAdded);
			this.Controls.Add(this.panelSupAvailiable);
			this.Controls.Add(this.panelBrands);
			this.Name = "ReqSupBrands";
			this.Size = new System.Drawing.Size(550, 348);
			this.panelBrands.ResumeLayout(false);
			this.panelBrandDgd.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panelSupAvailiable.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panelSupAdded.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panelButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void buttonAddOne_Click(object sender, System.EventArgs e)
		{
			try
			{
				AddSuppliers();
			}
			catch(Exception _e)
			{
				// Exceptions are swallowed, so a click with nothing selected has no effect.
				_e.ToString();
			}
		}

		private void buttonExtractOne_Click(object sender, System.EventArgs e)
		{
			try
			{
				ExtractSuppliers();
			}
			catch(Exception _e)
			{
				_e.ToString();
			}
		}

		private void lbxBrands_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				ShowBrandSuppliers();
			}
			catch(Exception _e)
			{
				_e.ToString();
			}
		}

		private void AddSuppliers()
		{
			ArrayList arrBrands=new ArrayList();
			// A supplier has one dtSuppliers row per brand it carries, so selecting by name
			// collects every brand that supplier covers. Single quotes are doubled to fit
			// DataTable.Select filter syntax.
			DataRow[] rows=dtSuppliers.Select("name = '"+lbxSupAvailiables.SelectedItem.ToString().Replace("'","''")+"'");
			foreach(DataRow row in rows)
			{
				arrBrands.Add(row["brand_id"].ToString());
			}
			lbxSupAdded.Items.Add(lbxSupAvailiables.SelectedItem.ToString());
			lbxSupAvailiables.Items.RemoveAt(lbxSupAvailiables.SelectedIndex);
			
			// For example, adding a supplier with brands 3 and 7 to an empty table gives {3:1,
			// 7:1}. Adding a second supplier with brand 3 then gives {3:2, 7:1}.
			for(int i=0;i<arrBrands.Count;i++)
			{
				if(!brandHT.Contains(arrBrands[i].ToString()))
				{
					brandHT.Add(arrBrands[i].ToString(),1);
				}
				else
				{
					int brandCount=Convert.ToInt32(brandHT[arrBrands[i].ToString()].ToString()) + 1;
					brandHT[arrBrands[i].ToString()]=brandCount;
				}
			}
		}

		private void ExtractSuppliers()
		{
			ArrayList arrBrands = new ArrayList();
			DataRow[] rows = dtSuppliers.Select("name = '"+lbxSupAdded.SelectedItem.ToString().Replace("'","''")+"'");
			foreach(DataRow row in rows)
			{
				arrBrands.Add(row["brand_id"].ToString());
			}
			for(int i=0;i<arrBrands.Count;i++)
			{
				// Reverses AddSuppliers: a count of 2 drops to 1, and a count of 1 removes the
				// key, so that brand no longer counts as covered.
				if(Convert.ToInt32(brandHT[arrBrands[i].ToString()].ToString())>1)
				{
					int brandCount = Convert.ToInt32(brandHT[arrBrands[i].ToString()].ToString()) - 1;
					brandHT[arrBrands[i]]=brandCount;
				}
				else
				{
					brandHT.Remove(arrBrands[i].ToString());
				}
			}
			lbxSupAdded.Items.RemoveAt(lbxSupAdded.SelectedIndex);
			// Rebuilds the available list so the removed supplier shows up again if it carries the
			// selected brand.
			ShowBrandSuppliers();
		}

		private void ShowBrandSuppliers()
		{
			lbxSupAvailiables.Items.Clear();
			// brand_id goes into the filter unquoted, so it is compared as a number. If no brand
			// row matches, row[0] throws, and the calling handler swallows the exception.
			DataRow[] row = dtBrands.Select("brand_id = "+lbxBrands.SelectedValue.ToString());
			foreach(DataRow rowSupplier in dtSuppliers.Rows)
			{
				if(rowSupplier["brand_id"].ToString()==row[0]["brand_id"].ToString())
				{
					// Names already in the added list are skipped, so one supplier never appears
					// in both lists.
					if(!lbxSupAdded.Items.Contains(rowSupplier["name"].ToString()))
					{
						lbxSupAvailiables.Items.Add(rowSupplier["name"].ToString());
					}
				}
			}
			// The first item of each list is selected so the >> and << buttons have an item to act
			// on.
			if(lbxSupAvailiables.Items.Count>0)
			{
				lbxSupAvailiables.SelectedIndex=0;
			}
			if(lbxSupAdded.Items.Count>0)
			{
				lbxSupAdded.SelectedIndex=0;
			}
		}

		private void ShowAllBrands()
		{
			lbxBrands.DataSource=dtBrands;
			lbxBrands.DisplayMember="name";
			lbxBrands.ValueMember="brand_id";
		}

		private void FillDataTables()
		{
			//Llenar tabla de Idmarcas en los productos requeridos
			string brandIds = "";
			if(dataHelper.Query("SELECT DISTINCT brand_id, brands.name FROM brands INNER JOIN products on (brand_id = branch_id), requisition_lines WHERE (products.product_id = requisition_lines.product_id) AND requisition_id = "+requisiton_id+" ORDER BY brands.name"))
			{
				// Copy gives dtBrands its own table, separate from the helper's table that the
				// next Query fills.
				dtBrands = dataHelper.DataTable.Copy();
				ShowAllBrands();
			}
			foreach(DataRow row in dtBrands.Rows)
			{
				brandIds += row["brand_id"].ToString()+",";
			}
			// At least one brand row is needed. For ids 3 and 7 the loop gives "3,7," and this
			// line gives "(3,7)". With no rows, Substring gets length -1 and throws, which ends
			// loading inside InitWizard's catch.
			brandIds = "("+brandIds.Substring(0,brandIds.Length-1)+")";
			//Llenar tabla de Suppliers
			if(dataHelper.Query("SELECT DISTINCT suppliers.supplier_id, suppliers.name, supplier_brands.brand_id FROM suppliers INNER JOIN supplier_brands on (suppliers.supplier_id = supplier_brands.supplier_id) and supplier_brands.brand_id in "+brandIds+" ORDER BY suppliers.name"))
			{
				dtSuppliers = dataHelper.DataTable;
			}
			//Cargar primer brand a los Suppliers
			foreach(DataRow row in dtSuppliers.Rows)
			{
				// The first brand's suppliers are loaded here, based on the selection made when
				// lbxBrands was bound to dtBrands.
				if(row["brand_id"].ToString()==lbxBrands.SelectedValue.ToString())
				{
					lbxSupAvailiables.Items.Add(row["name"].ToString());
				}
			}
			// Throws if the first brand has no suppliers, and InitWizard's catch absorbs it.
			lbxSupAvailiables.SelectedIndex=0;
		}

		public void InitWizard(int req_id)
		{
			try
			{
				requisiton_id=req_id.ToString();
				FillDataTables();
			}
			catch(Exception _e)
			{
				// Any loading failure is swallowed, and the lists stay partly filled.
				_e.ToString();
			}
		}

		//************************GENERAR COTIZACIONES
		public bool GenerateQuotes(int terminalID)
		{
			// The operation must use this same helper so its inserts join the transaction and its
			// search results can be read from dataHelper.DataTable.
			quotationOperation.DataHelper = dataHelper;

			if(lbxSupAdded.Items.Count<1)
			{
				MessageBox.Show("Favor de agregar proveedores para solicitar cotización.","Aviso",MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			// brandHT holds only brand ids drawn from dtBrands, so equal counts mean every listed
			// brand has at least one added supplier.
			if(lbxBrands.Items.Count!=brandHT.Count)
			{
				MessageBox.Show("Favor de seleccionar al menos un proveedor por marca a cotizar.","Aviso",MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			try
			{
				dataHelper.Begin();
				quotations.Clear();
				string localID = this.SqlHelper.NextValue("sq_qprocess").ToString();
	
				quotations.Add("@qt_proc_id@",localID,false);
				// For terminal 2 and sequence value 15, this gives "QP-2-" plus the yyMMdd date
				// plus "-15". The same text is rebuilt below as each quotation's process code.
				quotations.Add("@local_code@","QP-"+terminalID+"-"+DateTime.Now.ToString("yyMMdd")+"-"+localID,true);
				quotations.Add("@local_id@",localID,false);
				quotations.Add("@code@","QP-"+DateTime.Now.ToString("yyMMdd")+"-"+localID,true);
				quotations.Add("@created_by@",bpartner,false);
				quotations.Add("@updated_by@",bpartner,false);
				quotations.Add("@requisition_id@",requisiton_id,false);
				quotations.Add("@req_local_code@",req_local_code,true);
			
				// Any false result from the operation is turned into an exception, so the catch
				// below rolls back everything written so far.
				if(!quotationOperation.InsertQuotationProcess(quotations)) throw new Exception("Error de proceso.");
				
				for(int supp=0; supp < lbxSupAdded.Items.Count; supp++)
				{
					bool flagQuote=true;
					DataRow[] rows =dtSuppliers.Select("name = '"+lbxSupAdded.Items[supp].ToString().Replace("'","''")+"'");
					foreach(DataRow row in rows)
					{
						// A supplier matches one row per brand, so flagQuote lets only its first
						// row create a quotation and the rest are skipped.
						if(flagQuote)
						{
							string quoteID = this.SqlHelper.NextValue("sq_quotation").ToString();

							quotations.Clear();
							quotations.Add("@qt_proc_id@",localID,false);
							quotations.Add("@quotation_id@",quoteID,false);
							quotations.Add("@supplier_id@",row["supplier_id"].ToString(),false);
							quotations.Add("@quotation_date@",DateTime.Now.ToString("yyyy/MM/dd"),true);
							quotations.Add("@code@","QTN-"+DateTime.Now.ToString("yyMMdd")+"-"+quoteID,true);
							quotations.Add("@name@",row["name"].ToString(),true);
							quotations.Add("@created_by@",bpartner,false);
							quotations.Add("@updated_by@",bpartner,false);
							quotations.Add("@required_date@",required_date,true);
							quotations.Add("@local_id@",localID,false);
							quotations.Add("@local_code@","QTN-"+terminalID+"-"+DateTime.Now.ToString("yyMMdd")+"-"+quoteID,true);
							quotations.Add("@qt_proc_local_code@","QP-"+terminalID+"-"+DateTime.Now.ToString("yyMMdd")+"-"+localID,true);
							
							if(!quotationOperation.InsertQuotation(quotations))	throw new Exception("error de encabezado");

							quotations.Clear();
							quotations.Add("@product_id@",products_id,false);
							quotations.Add("@supplier_id@",row["supplier_id"].ToString(),false);
							quotations.Add("@requisition_id@",requisiton_id,false);
					
							if(!quotationOperation.SearhSupplierProductOfBrands(quotations))	throw new Exception("Error de busqueda de productos");

							// Holds the rows the search just loaded into the shared helper, one
							// per product line to quote from this supplier.
							dtReqDetail = dataHelper.DataTable;
							
							foreach(DataRow rowDet in dtReqDetail.Rows)
							{
								quotations.Clear();

								int lineID = this.SqlHelper.NextValue("sq_quotation_line");
								quotations.Add("@qtln_id@",lineID,false);
								quotations.Add("@quotation_id@",quoteID,false);
								quotations.Add("@product_id@",rowDet["product_id"].ToString(),false);
								quotations.Add("@supplier_code@",rowDet["supplier_code"].ToString(),true);
								quotations.Add("@product_code@",rowDet["manufacturer_code"].ToString(),true);
								quotations.Add("@name@",rowDet["name"].ToString(),true);
								quotations.Add("@qty_required@",rowDet["qty_required"].ToString(),false);
								quotations.Add("@created_by@",bpartner,false);
								quotations.Add("@updated_by@",bpartner,false);
								// The line code adds the quotation id and line id to the header's
								// pattern, and the next parameter repeats the header's local code
								// to link the line to it.
								quotations.Add("@line_local_code@","QTLN-"+terminalID+"-"+DateTime.Now.ToString("yyMMdd")+"-"+quoteID+"-"+lineID,true);
								quotations.Add("@qtn_local_code@","QTN-"+terminalID+"-"+DateTime.Now.ToString("yyMMdd")+"-"+quoteID,true);
								if(!quotationOperation.InsertQuotationLines(quotations))	throw new Exception("Error de row de detalle");
							}
							flagQuote = false;
						}
					}	
				}

				dataHelper.Commit();
				MessageBox.Show("La generación de Cotizaciones termino con exito.","Aviso",MessageBoxButtons.OK, MessageBoxIcon.Information);
				return true;
			}
			catch(Exception _e)
			{
				// On failure no message is shown and nothing is committed, and the caller only
				// sees false.
				_e.ToString();
				dataHelper.Rollback();
				return false;
			}
		}
		
		#region Properties
		//***********************PROPIEDADES DE UTILIZACION EXTERNA
		public Pritelor.Api.Database.SqlHelper SqlHelper
		{
			get{return this.sqlHelper;}
			set{this.sqlHelper=value;}
		}

		public Pritelor.Api.Database.DataHelper DataHelper
		{
			get{return this.dataHelper;}
			set{this.dataHelper=value;}
		}

		public DataTable DTBrands
		{
			get{return dtBrands;}
			set{dtBrands=value;}
		}

		public DataTable DTSuppliers
		{
			get{return dtSuppliers;}
			set{dtSuppliers=value;}
		}

		public int CountSelectedSuppliers
		{
			get{return lbxSupAdded.Items.Count;}
		}

		/// <summary>
		/// True when every brand row in dtBrands has at least one added supplier, the same check
		/// GenerateQuotes runs against lbxBrands.
		/// </summary>
		public bool AllSupplierBrands
		{
			get
			{
				if(dtBrands.Rows.Count==brandHT.Count)
					return true;
				else
					return false;
			}
		}
		/// <summary>
		/// Returns the added supplier names, not ids, in parentheses. For example, "Acme" and
		/// "Beta" give "(Acme,Beta)", and an empty list gives string.Empty.
		/// </summary>
		public string GetAllAddedSupplierCSV
		{
			get
			{
				if(lbxSupAdded.Items.Count>0)
				{
					string supID="";
					for(int i=0; i<lbxSupAdded.Items.Count; i++)
					{
						supID += lbxSupAdded.Items[i].ToString()+",";
					}
					supID = "("+supID.Substring(0,supID.Length - 1)+")";
					return(supID);
				}
				else
				{
					return string.Empty;
				}
			}
		}
		public string Business_Partner
		{
			get{return bpartner;}
			set{bpartner=value;}
		}

		public string Requisition_id
		{
			get{return requisiton_id;}
			set{requisiton_id=value;}
		}

		public string Products_id
		{
			get{return products_id;}
			set{products_id=value;}
		}

		public string Required_Date
		{
			get{return required_date;}
			set{required_date=value;}
		}

		public string RequisitionLocalCode
		{
			get{return req_local_code;}
			set{req_local_code=value;}
		}
		#endregion

		private void lbxSupAvailiables_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
			}
			catch(Exception _e)
			{
				_e.ToString();
			}
		}

		private void lbxSupAdded_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
			}
			catch(Exception _e)
			{
				_e.ToString();
			}
		}

	}
}
