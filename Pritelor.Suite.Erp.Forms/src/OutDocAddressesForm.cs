/*
 * Shows a dialog for reviewing and editing the source and destination address texts of one record
 * in the inouts table, which the caller picks by setting InoutID and DataHelper before showing it.
 * On load, LoadAddresses reads that record's warehouse, destination warehouse and business partner
 * IDs, then fills both boxes from any matching temporal_addresses rows and notes which rows exist.
 * Printing calls SaveAddresses, which updates the rows found and inserts the others, then copies
 * both texts out for the caller and closes with OK. Cancel closes without writing anything.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Decissions;


namespace Pritelor.Suite.Erp.Forms
{
	public class OutDocAddressesForm : System.Windows.Forms.Form
	{
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSourceAddress;
		private System.Windows.Forms.Label lblSourceAddress;
		private System.Windows.Forms.GroupBox separator3;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnAdmnPrint;
		private System.Windows.Forms.Button btnAdmnCancel;
		private Pritelor.Api.Database.DataHelper dataHelper;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDestinationAddress;
		private System.Windows.Forms.Label lblDestinationAddress;
		private Pritelor.Suite.Decissions.Report report;

		#region
		public Pritelor.Suite.Decissions.Report Report
		{
			get
			{
				return this.report;
			}
			set
			{
				this.report = value;
			}
		}

		public string UserName
		{
			get
			{
				return this.userName;
			}
			set
			{
				this.userName = value;
			}
		}

		public string SourceAddress
		{
			get
			{
				return this.sourceAddress;
			}
			set
			{
				this.sourceAddress = value;
			}
		}

		public string InoutID
		{
			get
			{
				return this.inoutID;
			}
			set
			{
				this.inoutID = value;
			}
		}

		public string DestinationAddress
		{
			get
			{
				return this.destinationAddress;
			}
			set
			{
				this.destinationAddress = value;
			}
		}

		public string WrhsID
		{
			get
			{
				return this.wrhsID;
			}
			set
			{
				this.wrhsID = value;
			}
		}

		public string BpartnerID
		{
			get
			{
				return this.bpartnerID;
			}
			set
			{
				this.bpartnerID = value;
			}
		}

		public string WrhsToID
		{
			get
			{
				return this.wrhsToID;
			}
			set
			{
				this.wrhsToID = value;
			}
		}

		public DataHelper DataHelper
		{
			get
			{
				return this.dataHelper;
			}
			set
			{
				this.dataHelper = value;
			}
		}
        #endregion

        private System.ComponentModel.Container components = null;

		private string sourceAddress="";
		private string destinationAddress="";
		private string inoutID="";
		private string wrhsID="";
		private string userName="";
		private string bpartnerID="";
		private string wrhsToID="";
		/// <summary>
		/// Only LoadAddresses sets these flags, and only when a temporal_addresses row was found;
		/// SaveAddresses reads them to choose UPDATE over INSERT.
		/// </summary>
		private bool wrhsIdExist=false;
		private bool wrhsToIdExist=false;
		private bool bpartnerIdExist=false;

		public OutDocAddressesForm()
		{
			InitializeComponent();
			
			this.WrhsID = "";
			this.WrhsToID = "";
			this.BpartnerID = "";
			this.SourceAddress = "";
			this.DestinationAddress = "";
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
		/// becomes a''b; null becomes an empty string.
		/// </summary>
		private static string Quote(string value)
		{
			if(value == null)
			{
				return "";
			}
			return value.Replace("'", "''");
		}

		/// <summary>
		/// An empty ID means that kind of row does not apply, so nothing is written for it. A flag
		/// still false after loading leads to an INSERT.
		/// </summary>
		private void SaveAddresses()
		{
			if(this.WrhsID != "")
			{
				if(this.wrhsIdExist)
				{
					this.DataHelper.Update("UPDATE temporal_addresses SET address_text = '"+Quote(this.mskTxtSourceAddress.Text)+"' WHERE wrhs_id = '"+Quote(this.WrhsID)+"'");
				}
				else
				{
					this.DataHelper.Update("INSERT INTO temporal_addresses (wrhs_id,address_text) VALUES ('"+Quote(this.WrhsID)+"','"+Quote(this.mskTxtSourceAddress.Text)+"')");
				}
			}
			if(this.WrhsToID != "")
			{
				if(this.wrhsToIdExist)
				{
					this.DataHelper.Update("UPDATE temporal_addresses SET address_text = '"+Quote(this.mskTxtDestinationAddress.Text)+"' WHERE wrhs_id = '"+Quote(this.WrhsToID)+"'");
				}
				else
				{
					this.DataHelper.Update("INSERT INTO temporal_addresses (wrhs_id,address_text) VALUES ('"+Quote(this.WrhsToID)+"','"+Quote(this.mskTxtDestinationAddress.Text)+"')");
				}
			}
			// When both WrhsToID and BpartnerID are set, the same destination text is written to
			// both the warehouse row and the partner row.
			if(this.BpartnerID != "")
			{
				if(this.bpartnerIdExist)
				{
					this.DataHelper.Update("UPDATE temporal_addresses SET address_text = '"+Quote(this.mskTxtDestinationAddress.Text)+"' WHERE bpartner_id = '"+Quote(this.BpartnerID)+"'");
				}
				else
				{
					this.DataHelper.Update("INSERT INTO temporal_addresses (bpartner_id,address_text) VALUES ('"+Quote(this.BpartnerID)+"','"+Quote(this.mskTxtDestinationAddress.Text)+"')");
				}
			}
		}

		/// <summary>
		/// Sends four queries in sequence through the shared DataHelper. The first reads the
		/// record's IDs before its result is left behind for the scalar lookups.
		/// </summary>
		private void LoadAddresses()
		{			
			this.DataHelper.Query("SELECT wrhs_id,wrhs_to_id,bpartner_id FROM inouts WHERE inout_id = '"+Quote(this.InoutID)+"'");
			// With no matching record, every ID stays empty, so the boxes start blank and
			// SaveAddresses writes nothing.
			if(!this.DataHelper.Next())
			{ return ; }
			
			
			this.WrhsID = this.DataHelper.FieldValue("wrhs_id").ToString();
			// Nullable columns are read only when not DBNull; otherwise the ID keeps its empty
			// default and is skipped below.
			if((this.DataHelper.FieldValue("wrhs_to_id") is System.DBNull) == false)
			{
				this.WrhsToID = this.DataHelper.FieldValue("wrhs_to_id").ToString();
			}
			if((this.DataHelper.FieldValue("bpartner_id") is System.DBNull) == false)
			{
				this.BpartnerID = this.DataHelper.FieldValue("bpartner_id").ToString();
			}

			string sql = "";
			Object query_result = null;
			
			if(this.WrhsID != "")
			{
				sql = "SELECT address_text FROM temporal_addresses WHERE wrhs_id = '"+Quote(this.WrhsID)+"'";
				query_result = this.DataHelper.QueryScalar(sql);
				if(query_result != null)
				{
					this.wrhsIdExist = true;
					this.mskTxtSourceAddress.Text = query_result.ToString();
				}
			}
			if(this.WrhsToID != "")
			{
				sql = "SELECT address_text FROM temporal_addresses WHERE wrhs_id = '"+Quote(this.WrhsToID)+"'";
				query_result = this.DataHelper.QueryScalar(sql);
				if(query_result != null)
				{
					this.wrhsToIdExist = true;
					this.mskTxtDestinationAddress.Text = query_result.ToString();
				}
			}
			// This runs after the destination-warehouse lookup, so if both rows exist, the
			// partner's address replaces the warehouse text in the destination box.
			if(this.BpartnerID != "")
			{
				sql = "SELECT address_text FROM temporal_addresses WHERE bpartner_id = '"+Quote(this.BpartnerID)+"'";
				query_result = this.DataHelper.QueryScalar(sql);
				if(query_result != null)
				{
					this.bpartnerIdExist = true;
					this.mskTxtDestinationAddress.Text = query_result.ToString();
				}
			}
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutDocAddressesForm));
			this.mskTxtSourceAddress = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtDestinationAddress = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblSourceAddress = new System.Windows.Forms.Label();
			this.separator3 = new System.Windows.Forms.GroupBox();
			this.lblDestinationAddress = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnAdmnPrint = new System.Windows.Forms.Button();
			this.btnAdmnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// mskTxtSourceAddress
			// 
			this.mskTxtSourceAddress.AllowBlank = true;
			this.mskTxtSourceAddress.AllowQuotes = false;
			this.mskTxtSourceAddress.ExpErrorMessage = "";
			this.mskTxtSourceAddress.Expression = "";
			this.mskTxtSourceAddress.ForceValidation = false;
			this.mskTxtSourceAddress.Location = new System.Drawing.Point(12, 26);
			this.mskTxtSourceAddress.Masked = Pritelor.Next.Windows.Forms.Mask.NotMasked;
			this.mskTxtSourceAddress.Max = 1.7976931348623157E+308;
			this.mskTxtSourceAddress.Min = 0;
			this.mskTxtSourceAddress.Multiline = true;
			this.mskTxtSourceAddress.Name = "mskTxtSourceAddress";
			this.mskTxtSourceAddress.RangeValidator = false;
			this.mskTxtSourceAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.mskTxtSourceAddress.Size = new System.Drawing.Size(516, 120);
			this.mskTxtSourceAddress.TabIndex = 0;
			// 
			// mskTxtDestinationAddress
			// 
			this.mskTxtDestinationAddress.AllowBlank = true;
			this.mskTxtDestinationAddress.AllowQuotes = false;
			this.mskTxtDestinationAddress.ExpErrorMessage = "";
			this.mskTxtDestinationAddress.Expression = "";
			this.mskTxtDestinationAddress.ForceValidation = false;
			this.mskTxtDestinationAddress.Location = new System.Drawing.Point(12, 181);
			this.mskTxtDestinationAddress.Masked = Pritelor.Next.Windows.Forms.Mask.NotMasked;
			this.mskTxtDestinationAddress.Max = 1.7976931348623157E+308;
			this.mskTxtDestinationAddress.Min = 0;
			this.mskTxtDestinationAddress.Multiline = true;
			this.mskTxtDestinationAddress.Name = "mskTxtDestinationAddress";
			this.mskTxtDestinationAddress.RangeValidator = false;
			this.mskTxtDestinationAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.mskTxtDestinationAddress.Size = new System.Drawing.Size(516, 120);
			this.mskTxtDestinationAddress.TabIndex = 1;
			// 
			// lblSourceAddress
			// 
			this.lblSourceAddress.AutoSize = true;
			this.lblSourceAddress.Location = new System.Drawing.Point(7, 7);
			this.lblSourceAddress.Name = "lblSourceAddress";
			this.lblSourceAddress.Size = new System.Drawing.Size(103, 13);
			this.lblSourceAddress.TabIndex = 51;
			this.lblSourceAddress.Text = "Direccion del Origen";
			// 
			// separator3
			// 
			this.separator3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.separator3.Location = new System.Drawing.Point(48, 12);
			this.separator3.Name = "separator3";
			this.separator3.Size = new System.Drawing.Size(478, 4);
			this.separator3.TabIndex = 50;
			this.separator3.TabStop = false;
			// 
			// lblDestinationAddress
			// 
			this.lblDestinationAddress.AutoSize = true;
			this.lblDestinationAddress.Location = new System.Drawing.Point(7, 160);
			this.lblDestinationAddress.Name = "lblDestinationAddress";
			this.lblDestinationAddress.Size = new System.Drawing.Size(108, 13);
			this.lblDestinationAddress.TabIndex = 53;
			this.lblDestinationAddress.Text = "Direccion del Destino";
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Location = new System.Drawing.Point(48, 166);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(478, 4);
			this.groupBox1.TabIndex = 52;
			this.groupBox1.TabStop = false;
			// 
			// btnAdmnPrint
			// 
			this.btnAdmnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdmnPrint.Location = new System.Drawing.Point(448, 315);
			this.btnAdmnPrint.Name = "btnAdmnPrint";
			this.btnAdmnPrint.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnPrint.TabIndex = 2;
			this.btnAdmnPrint.Text = "Imprimir";
			this.btnAdmnPrint.Click += new System.EventHandler(this.btnAdmnPrint_Click);
			// 
			// btnAdmnCancel
			// 
			this.btnAdmnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdmnCancel.Location = new System.Drawing.Point(356, 315);
			this.btnAdmnCancel.Name = "btnAdmnCancel";
			this.btnAdmnCancel.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnCancel.TabIndex = 3;
			this.btnAdmnCancel.Text = "Cancelar";
			this.btnAdmnCancel.Click += new System.EventHandler(this.btnAdmnCancel_Click);
			// 
			// OutDocAddressesForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(541, 341);
			this.ControlBox = false;
			this.Controls.Add(this.btnAdmnPrint);
			this.Controls.Add(this.btnAdmnCancel);
			this.Controls.Add(this.lblDestinationAddress);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.lblSourceAddress);
			this.Controls.Add(this.separator3);
			this.Controls.Add(this.mskTxtDestinationAddress);
			this.Controls.Add(this.mskTxtSourceAddress);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "OutDocAddressesForm";
			this.Text = "Registro de Direcciones";
			this.Load += new System.EventHandler(this.OutDocAddressesForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Needs DataHelper and InoutID set before the form is shown, since loading queries the
		/// database at once.
		/// </summary>
		private void OutDocAddressesForm_Load(object sender, System.EventArgs e)
		{
			this.LoadAddresses();
			this.btnAdmnPrint.Focus();
		}

		/// <summary>
		/// Saving comes first, so the rows hold the texts the caller receives. Setting DialogResult
		/// closes a modal dialog, and the caller then reads SourceAddress and DestinationAddress.
		/// </summary>
		private void btnAdmnPrint_Click(object sender, System.EventArgs e)
		{
			this.SaveAddresses();
			this.SourceAddress = this.mskTxtSourceAddress.Text;
			this.destinationAddress = this.mskTxtDestinationAddress.Text;
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Leaves the database and the address properties as they were before the dialog opened.
		/// </summary>
		private void btnAdmnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
	}
}
