/*
 * Cancels a whole open restaurant account through a small dialog. On load it reads store and POS
 * ids from the session, takes the table, user and basket from the parent ActiveAccAdmin form,
 * fills the reason list, and resets the parent's Variables to failure defaults. Aceptar validates
 * the command number and reason first; the authorization step then reports back through
 * OpenToReturn with Result and auth_usr_id. On OK, AcceptActions cancels the basket lines, saves
 * the cancellation, may email a notice, and frees the table and its joined tables. The outcome
 * goes back to the parent as cancelAcc and commandId.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.General;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Summary description for ActiveAccCancel.
	/// </summary>
	public class ActiveAccCancel : Pritelor.Suite.Forms.SuiteForm
	{
		private Pritelor.Next.Windows.Forms.ComboBox cmbProductReason;
		private System.Windows.Forms.Button btnOrderChangeCancel;
		private System.Windows.Forms.Label lblReason;
		private System.Windows.Forms.Label lblOther;
		private System.Windows.Forms.Label lblCommand;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCommandNum;
		/// <summary>
		/// Free-text reason. It is enabled only when the "Otra" entry (value -100) is selected or
		/// when no reasons could be loaded.
		/// </summary>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductReason;
		/// <summary>
		/// lblAceptar_Click sets this button's Cancel property from the validation result before
		/// the OpenToReturn handler runs.
		/// </summary>
		private Pritelor.Next.Windows.Forms.LabelButton lblAceptar;

		/// <summary>
		/// Created in LoadFormInfo and used again in AcceptActions for UpdateJoinedTables, so
		/// AcceptActions depends on LoadFormInfo having got past that point.
		/// </summary>
		private Pritelor.Suite.Core.General.POSCashier objCashier;
		private Pritelor.Next.Collections.Hashtable posParams;
		private RestaurantCommands objCmd;
		private POSWaiter objWaiter;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Replaced in LoadFormInfo by the parent's AccBasket, so line changes made here act on the
		/// parent's basket object.
		/// </summary>
		Basket basket = new Basket();
		int storeID = -1;
		int posID = -1;
		int wrhsID = -1;
		string posName = "";
		int tableId = -1;
		bool cancelFlag = true;
		/// <summary>
		/// Stays -1 until lblAceptar_OpenToReturn copies auth_usr_id from the returned Variables.
		/// </summary>
		int authUsrId = -1;
		int userId = -1;

		public ActiveAccCancel()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblReason = new System.Windows.Forms.Label();
			this.lblOther = new System.Windows.Forms.Label();
			this.cmbProductReason = new Pritelor.Next.Windows.Forms.ComboBox();
			this.btnOrderChangeCancel = new System.Windows.Forms.Button();
			this.lblCommand = new System.Windows.Forms.Label();
			this.mskTxtCommandNum = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtProductReason = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblAceptar = new Pritelor.Next.Windows.Forms.LabelButton();
			this.SuspendLayout();
			// 
			// lblReason
			// 
			this.lblReason.Location = new System.Drawing.Point(8, 40);
			this.lblReason.Name = "lblReason";
			this.lblReason.TabIndex = 0;
			this.lblReason.Text = "Razón:";
			this.lblReason.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblOther
			// 
			this.lblOther.Location = new System.Drawing.Point(8, 72);
			this.lblOther.Name = "lblOther";
			this.lblOther.TabIndex = 1;
			this.lblOther.Text = "Otra:";
			this.lblOther.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbProductReason
			// 
			this.cmbProductReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbProductReason.Location = new System.Drawing.Point(128, 40);
			this.cmbProductReason.Name = "cmbProductReason";
			this.cmbProductReason.Size = new System.Drawing.Size(219, 24);
			this.cmbProductReason.TabIndex = 2;
			this.cmbProductReason.SelectedIndexChanged += new System.EventHandler(this.cmbProductReason_SelectedIndexChanged);
			// 
			// btnOrderChangeCancel
			// 
			this.btnOrderChangeCancel.Location = new System.Drawing.Point(272, 104);
			this.btnOrderChangeCancel.Name = "btnOrderChangeCancel";
			this.btnOrderChangeCancel.TabIndex = 5;
			this.btnOrderChangeCancel.Text = "Cancelar";
			this.btnOrderChangeCancel.Click += new System.EventHandler(this.btnOrderChangeCancel_Click);
			// 
			// lblCommand
			// 
			this.lblCommand.Location = new System.Drawing.Point(8, 8);
			this.lblCommand.Name = "lblCommand";
			this.lblCommand.Size = new System.Drawing.Size(112, 23);
			this.lblCommand.TabIndex = 12;
			this.lblCommand.Text = "No. Comanda:";
			this.lblCommand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mskTxtCommandNum
			// 
			this.mskTxtCommandNum.AllowBlank = true;
			this.mskTxtCommandNum.ExpErrorMessage = "";
			this.mskTxtCommandNum.Expression = "";
			this.mskTxtCommandNum.ForceValidation = false;
			this.mskTxtCommandNum.Location = new System.Drawing.Point(128, 8);
			this.mskTxtCommandNum.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
			this.mskTxtCommandNum.Max = 1.7976931348623157E+308;
			this.mskTxtCommandNum.Min = 0;
			this.mskTxtCommandNum.Name = "mskTxtCommandNum";
			this.mskTxtCommandNum.RangeValidator = false;
			this.mskTxtCommandNum.Size = new System.Drawing.Size(219, 23);
			this.mskTxtCommandNum.TabIndex = 1;
			this.mskTxtCommandNum.Text = "";
			// 
			// mskTxtProductReason
			// 
			this.mskTxtProductReason.AllowBlank = true;
			this.mskTxtProductReason.Enabled = false;
			this.mskTxtProductReason.ExpErrorMessage = "";
			this.mskTxtProductReason.Expression = "";
			this.mskTxtProductReason.ForceValidation = false;
			this.mskTxtProductReason.Location = new System.Drawing.Point(128, 73);
			this.mskTxtProductReason.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
			this.mskTxtProductReason.Max = 1.7976931348623157E+308;
			this.mskTxtProductReason.Min = 0;
			this.mskTxtProductReason.Name = "mskTxtProductReason";
			this.mskTxtProductReason.RangeValidator = false;
			this.mskTxtProductReason.Size = new System.Drawing.Size(219, 23);
			this.mskTxtProductReason.TabIndex = 3;
			this.mskTxtProductReason.Text = "";
			// 
			// lblAceptar
			// 
			this.lblAceptar.Cancel = false;
			this.lblAceptar.Control = null;
			this.lblAceptar.DialogAssemblyClass = "RestaurantLoginForm";
			this.lblAceptar.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblAceptar.DialogAssemblyMethod = "OpenToReturn";
			this.lblAceptar.Location = new System.Drawing.Point(192, 104);
			this.lblAceptar.Name = "lblAceptar";
			this.lblAceptar.ParentForm = this;
			this.lblAceptar.TabIndex = 4;
			this.lblAceptar.Text = "Aceptar";
			this.lblAceptar.Click += new System.EventHandler(this.lblAceptar_Click);
			this.lblAceptar.OpenToReturn += new System.EventHandler(this.lblAceptar_OpenToReturn);
			// 
			// ActiveAccCancel
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
			this.ClientSize = new System.Drawing.Size(354, 136);
			this.ControlBox = false;
			this.Controls.Add(this.lblAceptar);
			this.Controls.Add(this.mskTxtProductReason);
			this.Controls.Add(this.mskTxtCommandNum);
			this.Controls.Add(this.lblCommand);
			this.Controls.Add(this.btnOrderChangeCancel);
			this.Controls.Add(this.cmbProductReason);
			this.Controls.Add(this.lblOther);
			this.Controls.Add(this.lblReason);
			this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(360, 168);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(360, 168);
			this.Name = "ActiveAccCancel";
			this.Share = true;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Cancelar Cuenta";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// InitializeVariables must run first because LoadFormInfo and AcceptActions rely on
		/// storeID and the other session values.
		/// </summary>
		protected override void InitializeControls()
		{
			base.InitializeControls ();
			InitializeVariables();
			LoadFormInfo();
		}

		public void InitializeVariables()
		{
			try
			{				
				storeID = Convert.ToInt32(this.AppSession.EnvVariables["storeID"]);
				posID = Convert.ToInt32(this.AppSession.EnvVariables["posID"]);
				wrhsID = Convert.ToInt32(this.AppSession.EnvVariables["whrsID"]);
				// Any failed conversion or query lands in the catch. The form still opens, and
				// fields not yet assigned keep their -1 or empty defaults.
				posName = this.DataHelper.QueryScalar("Select name from point_of_sales where pos_id=" + posID).ToString();
                
			}
			catch(Exception err)
			{
				err.ToString();
				MessageBox.Show("No se pudo accesar las variables de ambiente. \n Favor de abrir nuevamente la forma para evitar futuros problemas.", "Aviso",MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void LoadFormInfo()
		{
			try
			{
                mskTxtCommandNum.Text = "";
                mskTxtProductReason.Text = "";
                
                // Both values must be read here, before the parent's Variables table is replaced
                // further down.
                tableId = Convert.ToInt32(this.ParentForm.Variables["table_id"]);
                userId = Convert.ToInt32(this.ParentForm.Variables["usr_id"]);
				basket.Clear();
                // If the parent is not an ActiveAccAdmin, the cast throws and the catch closes the
                // dialog.
                basket = ((ActiveAccAdmin)this.ParentForm).AccBasket;

				objCashier = new Pritelor.Suite.Core.General.POSCashier();
				objCashier.DataHelper = this.DataHelper;
                // SelectDevCanReason leaves its rows in objCashier.DataHelper.DataTable, which is
                // bound to the combo directly.
                if(objCashier.SelectDevCanReason())
				{
					if(objCashier.DataHelper.DataTable.Rows.Count > 0)
					{
						cmbProductReason.DisplayMember = "name";
                        cmbProductReason.ValueMember = "cancelation_devolution_concept_id";
                        cmbProductReason.DataSource = objCashier.DataHelper.DataTable;
						cmbProductReason.Enabled = true;
						mskTxtProductReason.Enabled = false;
						mskTxtProductReason.Text = "";
					}
					else
					{
						MessageBox.Show("No se encontro ninguna razon.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
						mskTxtProductReason.Enabled = true;
						mskTxtProductReason.Text = "";
					}
                    // The combo is bound only when reasons were found, so "Otra" is appended only
                    // then. For example, three loaded reasons give four items, and the last one
                    // has id -100.
                    DataTable workTable = (DataTable) cmbProductReason.DataSource;
					if(workTable != null)
					{
						DataRow newRow = workTable.NewRow();
						newRow["cancelation_devolution_concept_id"] = -100;
						newRow["name"] = "Otra";
						newRow["description"] = "Otra";
						newRow["activated"] = "1";
						newRow["deleted"] = 0;
						workTable.Rows.Add(newRow);
					}
				}
				else
				{
					MessageBox.Show("No se encontro ninguna razon.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
					cmbProductReason.Enabled = false;
				}
				// These values are the failure defaults. The parent reads cancelAcc as false and
				// commandId as -1 unless AcceptActions finishes successfully.
				this.ParentForm.Variables = new System.Collections.Hashtable();
				this.ParentForm.Variables.Add("cancelAcc",false);
				this.ParentForm.Variables.Add("commandId",-1);
				this.ParentForm.Variables.Add("isCanceled",true);
			}
			catch(Exception err)
			{
				err.ToString();
				MessageBox.Show("No se pudo cargar la información del producto seleccionado.", "Aviso",MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Closes the dialog because the form cannot work without the basket or the reason
				// data.
				this.Dispose();
			}
		}

		/// <summary>
		/// Marks each line that is neither CANCELLED_LINE nor mode 10 as cancelled, with status
		/// "0". It records the command number as its reference, plus the free-text reason and the
		/// combo's reason id. Returns false only if walking the basket throws.
		/// </summary>
		private bool ChangeProductStatus(string referenceValue)
		{
			try	
			{
				foreach(BasketLine item in basket)
				{
					if(item.Mode != (int)BasketLineMode.CANCELLED_LINE && item.Mode != 10)
					{
						item.Mode = (int)BasketLineMode.CANCELLED_LINE;
						item.Status = "0";
						item.ReferenceValue = referenceValue;
						item.ReasonDescription = mskTxtProductReason.Text;
						try
						{
							// A SelectedValue that cannot be converted falls back to -1.
							item.ReasonID = Convert.ToInt32(cmbProductReason.SelectedValue);
						}
						catch
						{
							item.ReasonID = -1;
						}
					}
				}
				return true;
			}
			catch(Exception err)
			{
				err.ToString();
				return false;
			}
		}

		/// <summary>
		/// An empty entry always fails. "1" is accepted without calling CheckCommand, and any other
		/// number must pass CheckCommand, which returns false for an already used command.
		/// </summary>
		private bool ValidateCommandNum()
		{
			if(mskTxtCommandNum.Text != "")
			{
				if(mskTxtCommandNum.Text != "1")
				{
					objCmd = new RestaurantCommands();
					objCmd.DataHelper = this.DataHelper;
					posParams = new Pritelor.Next.Collections.Hashtable();
					posParams.Add("@command_id@",mskTxtCommandNum.Text,"False");
					if(!objCmd.CheckCommand(posParams))
					{
						MessageBox.Show("La commanda ya fue usada. \n Favor de usar otra comanda.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Information);
						mskTxtCommandNum.Text = "";
						mskTxtCommandNum.Focus();
						return false;
					}
				}
				return true;
			}
			else
			{
				MessageBox.Show("Favor de seleccionar una comanda.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Information);
				mskTxtCommandNum.Text="";
				mskTxtCommandNum.Focus();
				return false;
			}
		}

		/// <summary>
		/// On a valid command number, commandId is written to the parent as text. AcceptActions
		/// later overwrites it with an int on success.
		/// </summary>
		private bool ValidateFields()
		{
			if(ValidateCommandNum())
				this.ParentForm.Variables["commandId"] = mskTxtCommandNum.Text;
			else
				return false;

			// When the list has entries, a selection is required. Otherwise the free-text reason
			// must be filled in.
			if(cmbProductReason.Items.Count > 0)
			{
				if(cmbProductReason.SelectedIndex < 0)
				{
					MessageBox.Show("Favor de seleccionar una razón de la lista.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
					cmbProductReason.Focus();
					return false;
				}
			}
			else
			{
				if(mskTxtProductReason.Text == "")
				{
					MessageBox.Show("Favor de escribir una razón para la cancelación.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
					mskTxtProductReason.Focus();
					return false;
				}
			}
			return true;
		}
        
		private void AcceptActions()
		{
            // Taken before ChangeProductStatus alters the lines, because the email reports the
            // total from before the cancellation.
            double totalBeforeCancel = basket.Total;

			if(ChangeProductStatus(mskTxtCommandNum.Text))
			{
				basket.Status = "C";
				basket.OrderStatus = 0;

				// The value is -100 for "Otra", and 0 if the combo was never bound, because
				// converting a null SelectedValue gives 0.
				int reasonId = Convert.ToInt32(cmbProductReason.SelectedValue);
				basket.DataHelper = DataHelper;
                if (basket.UpdateCancelationDevolution(null, basket.HoldedOrderID, authUsrId, userId, Convert.ToInt32(mskTxtCommandNum.Text), reasonId, mskTxtProductReason.Text))
				{
					string emailTo = "";
					//Buscar email de correo
					try
					{
						// Scans every system variable; if several are named emailCancelOrder, the
						// last one wins. Errors are ignored and leave emailTo empty, so no mail is
						// sent.
						DataHelper.Query("select name,value FROM  system_variables");
						while(DataHelper.Next())
						{
                            if (DataHelper.FieldValue("name").ToString() == "emailCancelOrder")
                            {
                                emailTo = DataHelper.FieldValue("value").ToString();
                            }
						}
					}        
					catch
					{
					}

                    //mandar el correo electronico
					try
					{
						if(emailTo != "")
						{
							//Buscar el nombre del empleado
							Employee emp = new Employee();
							emp.DataHelper = this.DataHelper;

							int employeeTypeId = (int) Pritelor.Suite.Core.Catalogs.EmployeeTypeConstants.Waiter;

							// When no waiter record is found for userId, the cashier's login name
							// goes into the Mesero field.
							bool employeeFound = emp.LoadEmployeeOtherInfo(userId, employeeTypeId, storeID);
							if(employeeFound == false)
								emp.EmployeeName = this.AppSession.LoginName;

							string tableNumber = DataHelper.QueryScalar("select table_number from restaurant_tables where table_id=" + tableId).ToString();

							string authLogin = DataHelper.QueryScalar("select login_name from users where usr_id=" + authUsrId).ToString();

							Pritelor.Next.Net.Mail mail = new Pritelor.Next.Net.Mail();
							mail.Filename = "EmployeeLoanMail.config";
							mail.To = emailTo;
							mail.Subject = "Cancelación de cuenta: " + basket.AccountID;
							// For example, account 57 with a total of 250 gives the body "Se
							// realizó la cancelación de la cuenta: 57", then a currency-formatted
							// total line, then the date, table, waiter, cashier and authorizer
							// lines.
							mail.Body = "Se realizó la cancelación de la cuenta: " + basket.AccountID +
                                "\nTotal: " + totalBeforeCancel.ToString("c") +
								"\nFecha: " + DateTime.Now.ToString("dd-MMM-yy hh:mm:ss tt ") +
								"\nMesa: " + tableNumber +
								"\nMesero: " + emp.EmployeeName +
								"\nCajero: " + this.AppSession.LoginName +
								"\nAutorizó: " + authLogin;
							mail.Send();
						}
					}
					catch
					{
					}
					// Mail failures are swallowed above, so this success message appears whether
					// or not the email went out.
					MessageBox.Show("La cuenta seleccionada ha sido Cancelada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
					objWaiter = null;
				}
				else
				{
					// An early return here leaves cancelAcc at false, as set when the form loaded.
					MessageBox.Show("No se pudo generar la orden para la cuenta.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// Releases the table: clears its usage time, join and selection, and sets its user
				// to -1.
				objWaiter = new POSWaiter();
				objWaiter.DataHelper = this.DataHelper;
				posParams = new Pritelor.Next.Collections.Hashtable();
				posParams.Add("@table_id@",tableId.ToString(),"False");
				posParams.Add("@used_since@","null","False");
				posParams.Add("@joined_table_id@","null","False");
				posParams.Add("@selected@","0","False");
				posParams.Add("@usr_id@",-1,"False");
				posParams.Add("@assigned@",0,"False");

				if(objWaiter.UpdateTableInfo(posParams))
				{
					posParams = new Pritelor.Next.Collections.Hashtable();
					posParams.Add("@joined_table_id@",tableId.ToString(),"False");

					// Success is reported only when both the table update and the joined-table
					// update succeed. Any failure falls through to the error message below.
					if(objCashier.UpdateJoinedTables(posParams))
					{
						cancelFlag = false;
						this.ParentForm.Variables["cancelAcc"] = true;
						// Replaces the string written by ValidateFields with the int command
						// number.
						this.ParentForm.Variables["commandId"] = Convert.ToInt32(mskTxtCommandNum.Text);
						return;
					}
				}
			}
			MessageBox.Show("se generó un error al realizar la cancelación del producto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
			this.ParentForm.Variables["cancelAcc"] = false;
		}

		private void btnOrderChangeCancel_Click(object sender, System.EventArgs e)
		{
			// Signals the parent that nothing was cancelled.
			this.ParentForm.Variables["cancelAcc"] = false;
			this.Dispose();
		}

		private void cmbProductReason_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Each change clears the free-text box, so text typed for one choice does not carry
			// over to another.
			if(Convert.ToInt32(cmbProductReason.SelectedValue) == -100)
			{
				mskTxtProductReason.Text="";
				mskTxtProductReason.Enabled = true;
			}
			else
			{
				mskTxtProductReason.Text="";
				mskTxtProductReason.Enabled=false;
			}
		}

		private void lblAceptar_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(ValidateFields())
				{
					// Seeds the dialog's result as Cancel and the authorizer as -1. If the
					// authorization step returns without changing them, OpenToReturn does nothing.
					// Exceptions in this handler are swallowed.
					Variables.Add("Result", DialogResult.Cancel);
					Variables.Add("auth_usr_id", -1);
					lblAceptar.Cancel = false;
				}
				else
				{
					lblAceptar.Cancel = true;
				}
			}
			catch(Exception err)
			{
				err.ToString();
			}
		}

		private void lblAceptar_OpenToReturn(object sender, System.EventArgs e)
		{			
			// The cancellation goes ahead only when the authorization step has set Result to OK.
			// Any other result leaves the dialog open.
			if((DialogResult)Variables["Result"] == DialogResult.OK)
			{
				authUsrId = Convert.ToInt32(Variables["auth_usr_id"]);
				AcceptActions();
				Dispose();
			}
		}
	}
}
