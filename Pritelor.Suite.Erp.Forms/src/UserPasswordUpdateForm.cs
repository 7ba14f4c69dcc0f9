/*
 * A fixed-size dialog where the signed-in user changes their password. Save runs ValidateFields,
 * which checks the three boxes in order and compares the current entry with the stored password
 * read through the form's DataHelper. Only when every check passes does ChangePassword build the
 * parameter table and pass it to a UserOperation that shares the same DataHelper. The form is
 * disposed after a successful update or a confirmed cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.Operations;

namespace Pritelor.Suite.Erp.Forms
{
	public class UserPasswordUpdateForm : SuiteForm
	{
		private System.Windows.Forms.Label lblGeneralData;
		private System.Windows.Forms.GroupBox separator1;
		private System.Windows.Forms.TextBox mskTxtPasswordCurrent;
		private System.Windows.Forms.Label lblPasswordCurrent;
		private System.Windows.Forms.TextBox mskTxtPasswordNew;
		private System.Windows.Forms.Label lblPasswordNew;
		private System.Windows.Forms.TextBox mskTxtPasswordNewConfirmation;
		private System.Windows.Forms.Label lblPasswordNewConfirmation;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblGeneralData = new System.Windows.Forms.Label();
			this.separator1 = new System.Windows.Forms.GroupBox();
			this.mskTxtPasswordCurrent = new System.Windows.Forms.TextBox();
			this.lblPasswordCurrent = new System.Windows.Forms.Label();
			this.mskTxtPasswordNew = new System.Windows.Forms.TextBox();
			this.lblPasswordNew = new System.Windows.Forms.Label();
			this.mskTxtPasswordNewConfirmation = new System.Windows.Forms.TextBox();
			this.lblPasswordNewConfirmation = new System.Windows.Forms.Label();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblGeneralData
			// 
			this.lblGeneralData.AutoSize = true;
			this.lblGeneralData.Location = new System.Drawing.Point(7, 7);
			this.lblGeneralData.Name = "lblGeneralData";
			this.lblGeneralData.Size = new System.Drawing.Size(114, 13);
			this.lblGeneralData.TabIndex = 1188;
			this.lblGeneralData.Text = "Cambio de Contraseña";
			// 
			// separator1
			// 
			this.separator1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.separator1.Location = new System.Drawing.Point(12, 12);
			this.separator1.Name = "separator1";
			this.separator1.Size = new System.Drawing.Size(292, 4);
			this.separator1.TabIndex = 1189;
			this.separator1.TabStop = false;
			// 
			// mskTxtPasswordCurrent
			// 
			this.mskTxtPasswordCurrent.Location = new System.Drawing.Point(162, 29);
			this.mskTxtPasswordCurrent.Name = "mskTxtPasswordCurrent";
			this.mskTxtPasswordCurrent.Size = new System.Drawing.Size(140, 20);
			this.mskTxtPasswordCurrent.TabIndex = 1191;
			this.mskTxtPasswordCurrent.UseSystemPasswordChar = true;
			// 
			// lblPasswordCurrent
			// 
			this.lblPasswordCurrent.AutoSize = true;
			this.lblPasswordCurrent.Location = new System.Drawing.Point(12, 31);
			this.lblPasswordCurrent.Name = "lblPasswordCurrent";
			this.lblPasswordCurrent.Size = new System.Drawing.Size(97, 13);
			this.lblPasswordCurrent.TabIndex = 1190;
			this.lblPasswordCurrent.Text = "Contraseña Actual:";
			// 
			// mskTxtPasswordNew
			// 
			this.mskTxtPasswordNew.Location = new System.Drawing.Point(162, 53);
			this.mskTxtPasswordNew.Name = "mskTxtPasswordNew";
			this.mskTxtPasswordNew.Size = new System.Drawing.Size(140, 20);
			this.mskTxtPasswordNew.TabIndex = 1193;
			this.mskTxtPasswordNew.UseSystemPasswordChar = true;
			// 
			// lblPasswordNew
			// 
			this.lblPasswordNew.AutoSize = true;
			this.lblPasswordNew.Location = new System.Drawing.Point(12, 55);
			this.lblPasswordNew.Name = "lblPasswordNew";
			this.lblPasswordNew.Size = new System.Drawing.Size(99, 13);
			this.lblPasswordNew.TabIndex = 1192;
			this.lblPasswordNew.Text = "Contraseña Nueva:";
			// 
			// mskTxtPasswordNewConfirmation
			// 
			this.mskTxtPasswordNewConfirmation.Location = new System.Drawing.Point(162, 77);
			this.mskTxtPasswordNewConfirmation.Name = "mskTxtPasswordNewConfirmation";
			this.mskTxtPasswordNewConfirmation.Size = new System.Drawing.Size(140, 20);
			this.mskTxtPasswordNewConfirmation.TabIndex = 1195;
			this.mskTxtPasswordNewConfirmation.UseSystemPasswordChar = true;
			// 
			// lblPasswordNewConfirmation
			// 
			this.lblPasswordNewConfirmation.AutoSize = true;
			this.lblPasswordNewConfirmation.Location = new System.Drawing.Point(12, 79);
			this.lblPasswordNewConfirmation.Name = "lblPasswordNewConfirmation";
			this.lblPasswordNewConfirmation.Size = new System.Drawing.Size(146, 13);
			this.lblPasswordNewConfirmation.TabIndex = 1194;
			this.lblPasswordNewConfirmation.Text = "Confirmar Contraseña Nueva:";
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(222, 103);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(80, 24);
			this.btnSave.TabIndex = 1196;
			this.btnSave.Text = "Guardar";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(130, 103);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 24);
			this.btnCancel.TabIndex = 1197;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// UserPasswordUpdateForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(314, 128);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.mskTxtPasswordNewConfirmation);
			this.Controls.Add(this.lblPasswordNewConfirmation);
			this.Controls.Add(this.mskTxtPasswordNew);
			this.Controls.Add(this.lblPasswordNew);
			this.Controls.Add(this.mskTxtPasswordCurrent);
			this.Controls.Add(this.lblPasswordCurrent);
			this.Controls.Add(this.lblGeneralData);
			this.Controls.Add(this.separator1);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(322, 162);
			this.MinimumSize = new System.Drawing.Size(322, 162);
			this.Name = "UserPasswordUpdateForm";
			this.Text = "Cambio de Contraseña";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.ComponentModel.IContainer components = null;

		public UserPasswordUpdateForm()
		{
			InitializeComponent();
		}
	
		#region Methods

		/// <summary>
		/// Stops at the first failing check with a warning and focus on that box. The stored
		/// password is only queried once the current-password box is non-blank.
		/// </summary>
		private bool ValidateFields()
		{
			if(mskTxtPasswordCurrent.Text.Trim() == "")
			{
				MessageBox.Show("Favor de proporcionar la Contraseña Actual","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				mskTxtPasswordCurrent.Focus();
				return false;
			}
			else
			{
				string strPassword = "";
				DataHelper.Query("SELECT password FROM users WHERE usr_id = '" + AppSession.UserId.ToString() + "'");
				if(DataHelper.Next())
					strPassword = DataHelper.FieldValue("password").ToString();
				// If the query returns no row, strPassword stays empty, so any non-blank entry
				// fails here. The comparison is exact and untrimmed, so stray spaces also fail.
				if(strPassword != mskTxtPasswordCurrent.Text)
				{
					MessageBox.Show("La Contraseña Actual proporcionada no corresponde con la Contraseña Actual","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					mskTxtPasswordCurrent.Focus();
					return false;
				}
				else
				{
					if(mskTxtPasswordNew.Text.Trim() == "")
					{
						MessageBox.Show("Favor de proporcionar la Contraseña Nueva","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
						mskTxtPasswordNew.Focus();
						return false;
					}
					else
					{
						if(mskTxtPasswordNewConfirmation.Text.Trim() == "")
						{
							MessageBox.Show("Favor de proporcionar la confirmación de la Contraseña Nueva","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
							mskTxtPasswordNewConfirmation.Focus();
							return false;
						}
						else
						{
							// Compared untrimmed and case-sensitively. On a mismatch, focus goes
							// to the new-password box, not the confirmation box.
							if(mskTxtPasswordNew.Text != mskTxtPasswordNewConfirmation.Text)
							{
								MessageBox.Show("La Contraseña Nueva y su confirmación no coinciden\nFavor de verificar la Información","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
								mskTxtPasswordNew.Focus();
								return false;
							}
						}
					}
				}
			}
			return true;
		}
		
		/// <summary>
		/// The password comes from the confirmation box, which equals the new-password box once
		/// ValidateFields has passed.
		/// </summary>
		private Hashtable GetParameters()
		{
			Hashtable parameters = new Hashtable();
			parameters.Add("@bpartner_id@",AppSession.BpartnerId.ToString(),"True");
			parameters.Add("@password@",mskTxtPasswordNewConfirmation.Text,"True");
			parameters.Add("@updated_by@",AppSession.UserId.ToString(),"True");
			return parameters;
		}
		
		private void ChangePassword()
		{
			if(ValidateFields())
			{
				UserOperation userOperation = new UserOperation();
				// Hands over the form's DataHelper, so the update runs through the same helper as
				// the validation query.
				userOperation.DataHelper = DataHelper;
				// If UpdateUser returns false, nothing is shown here and the form stays open.
				if(userOperation.UpdateUser(GetParameters()))
				{
					MessageBox.Show("La Contraseña se ha actualizado exitosamente","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Information);
					this.Dispose();
				}
			}
		}
		
		#endregion
		
		#region Events

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			ChangePassword();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Only Yes closes the form; No leaves it open with the entries intact.
			if(MessageBox.Show("¿Esta seguro que no desea modificar su Contraseña en este momento?","Aviso",MessageBoxButtons.YesNo,MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				this.Dispose();
			}
		}
		#endregion
	}
}
