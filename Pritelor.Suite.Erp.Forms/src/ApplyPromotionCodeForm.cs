using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Asks for the code of a promotion that has a range of codes. A code is taken when it lies
	/// between StartingCode and EndCode, was not used in a sale (applied_promotions) and is not
	/// already in the sale (PromotionsApplied: [promotion id, code] pairs). The code goes to the
	/// parent's promotionCode field; a cancelled dialog leaves -1 there, which skips the
	/// promotion.
	/// </summary>
	public class ApplyPromotionCodeForm : POSDialogForm
	{
		private Label lblTitle;
		private Label lblRange;
		private TextBox txtCode;
		private Button butAccept;
		private Button butCancel;
		private POSMessageBox posMessageBox = new POSMessageBox();

		public string PromotionID = "";
		public int StartingCode = 0;
		public int EndCode = 0;
		public ArrayList PromotionsApplied = new ArrayList();

		public ApplyPromotionCodeForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblTitle = new Label();
			this.lblRange = new Label();
			this.txtCode = new TextBox();
			this.butAccept = new Button();
			this.butCancel = new Button();
			this.panelContent.SuspendLayout();
			this.SuspendLayout();
			this.panelContent.Controls.Add(this.lblTitle);
			this.panelContent.Controls.Add(this.lblRange);
			this.panelContent.Controls.Add(this.txtCode);
			this.panelContent.Controls.Add(this.butAccept);
			this.panelContent.Controls.Add(this.butCancel);
			this.lblTitle.Font = new Font("Arial", 20F);
			this.lblTitle.Location = new Point(20, 8);
			this.lblTitle.Size = new Size(544, 40);
			this.lblTitle.Text = "Código de la Promoción";
			this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
			this.lblTitle.Name = "lblTitle";
			this.lblRange.Font = new Font("Arial", 14F);
			this.lblRange.Location = new Point(20, 56);
			this.lblRange.Size = new Size(544, 32);
			this.lblRange.TextAlign = ContentAlignment.MiddleCenter;
			this.lblRange.Name = "lblRange";
			this.txtCode.Font = new Font("Arial", 24F);
			this.txtCode.Location = new Point(144, 100);
			this.txtCode.Size = new Size(288, 44);
			this.txtCode.Name = "txtCode";
			this.txtCode.TabIndex = 0;
			this.butAccept.FlatStyle = FlatStyle.Flat;
			this.butAccept.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
			this.butAccept.Location = new Point(152, 220);
			this.butAccept.Size = new Size(128, 32);
			this.butAccept.Name = "butAccept";
			this.butAccept.TabIndex = 1;
			this.butAccept.Text = "ACEPTAR";
			this.butAccept.Click += new EventHandler(this.butAccept_Click);
			this.butCancel.FlatStyle = FlatStyle.Flat;
			this.butCancel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
			this.butCancel.Location = new Point(304, 220);
			this.butCancel.Size = new Size(128, 32);
			this.butCancel.Name = "butCancel";
			this.butCancel.TabIndex = 2;
			this.butCancel.Text = "CANCELAR";
			this.butCancel.Click += new EventHandler(this.butCancel_Click);
			this.AcceptButton = this.butAccept;
			this.ClientSize = new Size(584, 360);
			this.Name = "ApplyPromotionCodeForm";
			this.Load += new EventHandler(this.ApplyPromotionCodeForm_Load);
			this.panelContent.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void ApplyPromotionCodeForm_Load(object sender, EventArgs e)
		{
			SetParentCode(-1);
			lblRange.Text = "Del " + StartingCode + " al " + EndCode;
			txtCode.Focus();
		}

		private void SetParentCode(int code)
		{
			FieldInfo field = ParentForm == null ? null : ParentForm.GetType().GetField("promotionCode");
			if (field != null)
				field.SetValue(ParentForm, code);
		}

		private void butAccept_Click(object sender, EventArgs e)
		{
			int code;
			if (!int.TryParse(txtCode.Text.Trim(), out code) || code < StartingCode || code > EndCode)
			{
				posMessageBox.Show("El código debe estar entre " + StartingCode + " y " + EndCode);
				return;
			}
			foreach (object[] applied in PromotionsApplied)
			{
				if (applied[0].ToString() == PromotionID && applied[1].ToString() == code.ToString())
				{
					posMessageBox.Show("El código ya se aplicó en esta venta");
					return;
				}
			}
			Pritelor.Next.Collections.Hashtable values = new Pritelor.Next.Collections.Hashtable();
			values.Add("@promotion_id@", PromotionID, "True");
			values.Add("@promotion_code@", code.ToString(), "True");
			DataHelper.Query("SELECT count(*) AS used FROM applied_promotions WHERE promotion_id = @promotion_id@ AND promotion_code = @promotion_code@ AND COALESCE(deleted, 0) = 0", values);
			if (DataHelper.Next() && Convert.ToInt32(DataHelper.FieldValue("used")) > 0)
			{
				posMessageBox.Show("El código ya fue utilizado");
				return;
			}
			SetParentCode(code);
			Close();
		}

		private void butCancel_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
