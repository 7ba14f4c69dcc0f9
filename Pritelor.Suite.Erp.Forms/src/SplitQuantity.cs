/*
 * Shows a dialog that asks how many parts to split either a whole restaurant account or a single
 * basket line into. It reads its inputs from the parent form's Variables table and writes the
 * outcome back there. InitializeControls calls InitializeVariables, which loads the ids, the
 * basket and the mode flag, and, for account splits, prefills the count from the table's stored
 * number of persons. Accept either builds a new Variables table for the account-split dialog that
 * the label button opens, or splits the product directly through POSCashier. The toolbar buttons
 * print an empty split ticket, or print the account in equal parts and set its status. Each exit
 * handler sets flags on the parent and then disposes the form.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Pritelor.Api.Database;

using Pritelor.Next.Windows.Forms;
using Pritelor.Next.Collections;

using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.Operations;
using System.Resources;

namespace Pritelor.Suite.Erp.Forms
{
    public class SplitQuantity : SuiteForm
    {
        private Button btnCancel;
        private LabelButton lblBtnAccept;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSplitQty;
        private Button btnAccEqual;
        private Button btnPrintEmpty;
        private Pritelor.Next.Collections.Hashtable posParams;
        private Label lblMsg;
        private StyledToolbar styledToolbar1;

        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// True means the whole account is being split and false means a single product line.
        /// InitializeVariables overwrites it from the parent's splitAccFlag entry.
        /// </summary>
        private bool splitAccFlag = true;
        /// <summary>
        /// Starts at 2 and is never set below 2: every place that reads the text box turns an empty
        /// value, or a value of 1 or less, into 2.
        /// </summary>
        private double splitNum = 2;
        /// <summary>
        /// Each id stays -1 unless InitializeVariables reads it from the parent. accountId is read
        /// only in account mode, and productId only in product mode.
        /// </summary>
        private int accountId = -1;
        private int productId = -1;
        private int tableId = -1;
        private int posId = -1;
        private int storeId = -1;
        private string storeName = "";
        private string posName = "";
        private POSCashier objCashier = new POSCashier();
        private POSWaiter objWaiter = new POSWaiter();
        /// <summary>
        /// In InitializeVariables this is replaced by the parent's basket. That same object is then
        /// printed, split or handed back to the parent.
        /// </summary>
        private Basket initBasket = new Basket();
        private BasketLine prodLine = new BasketLine();

        #region Filtro de comensal para separar cuenta
        //Utilizado para separar un comensal en varias cuentas, cuando este esta habilitado.
        private bool useComensalToSplitFlag = false;
        /// <summary>
        /// Passed to LoadEmployeeOtherInfo with the user and store ids, so the employee name can be
        /// loaded for the equal-parts ticket.
        /// </summary>
        private int employeeTypeId = 7;
        private Employee objEmp = new Employee();
        #endregion

        public SplitQuantity()
        {
            InitializeComponent();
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SplitQuantity));
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblBtnAccept = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtSplitQty = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnAccEqual = new System.Windows.Forms.Button();
            this.btnPrintEmpty = new System.Windows.Forms.Button();
            this.styledToolbar1 = new Pritelor.Next.Windows.Forms.StyledToolbar();
            this.styledToolbar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(200, 112);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblBtnAccept
            // 
            this.lblBtnAccept.Cancel = false;
            this.lblBtnAccept.Control = null;
            this.lblBtnAccept.DialogAssemblyClass = "SplitAcc";
            this.lblBtnAccept.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnAccept.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnAccept.Location = new System.Drawing.Point(64, 112);
            this.lblBtnAccept.Name = "lblBtnAccept";
            this.lblBtnAccept.ParentForm = this;
            this.lblBtnAccept.Size = new System.Drawing.Size(80, 23);
            this.lblBtnAccept.TabIndex = 2;
            this.lblBtnAccept.Text = "Aceptar";
            this.lblBtnAccept.Click += new System.EventHandler(this.lblBtnAccept_Click);
            this.lblBtnAccept.OpenToReturn += new System.EventHandler(this.lblBtnAccept_OpenToReturn);
            // 
            // mskTxtSplitQty
            // 
            this.mskTxtSplitQty.AllowBlank = true;
            this.mskTxtSplitQty.ExpErrorMessage = "";
            this.mskTxtSplitQty.Expression = "";
            this.mskTxtSplitQty.ForceValidation = false;
            this.mskTxtSplitQty.Location = new System.Drawing.Point(224, 56);
            this.mskTxtSplitQty.Masked = ((Pritelor.Next.Windows.Forms.Mask)(6));
            this.mskTxtSplitQty.Max = 1.7976931348623157E+308;
            this.mskTxtSplitQty.Min = 0;
            this.mskTxtSplitQty.Name = "mskTxtSplitQty";
            this.mskTxtSplitQty.RangeValidator = false;
            this.mskTxtSplitQty.Size = new System.Drawing.Size(72, 23);
            this.mskTxtSplitQty.TabIndex = 1;
            this.mskTxtSplitQty.Text = "";
            this.mskTxtSplitQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMsg
            // 
            this.lblMsg.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblMsg.Location = new System.Drawing.Point(40, 56);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(176, 23);
            this.lblMsg.TabIndex = 3;
            this.lblMsg.Text = "Separar en:";
            // 
            // btnAccEqual
            // 
            this.btnAccEqual.BackColor = System.Drawing.Color.Transparent;
            this.btnAccEqual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAccEqual.Image = ((System.Drawing.Image)(resources.GetObject("btnAccEqual.Image")));
            this.btnAccEqual.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnAccEqual.Location = new System.Drawing.Point(167, -1);
            this.btnAccEqual.Name = "btnAccEqual";
            this.btnAccEqual.Size = new System.Drawing.Size(153, 27);
            this.btnAccEqual.TabIndex = 6;
            this.btnAccEqual.Text = "Partes Iguales";
            this.btnAccEqual.Click += new System.EventHandler(this.btnAccEqual_Click);
            // 
            // btnPrintEmpty
            // 
            this.btnPrintEmpty.BackColor = System.Drawing.Color.Transparent;
            this.btnPrintEmpty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintEmpty.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintEmpty.Image")));
            this.btnPrintEmpty.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnPrintEmpty.Location = new System.Drawing.Point(16, -1);
            this.btnPrintEmpty.Name = "btnPrintEmpty";
            this.btnPrintEmpty.Size = new System.Drawing.Size(152, 27);
            this.btnPrintEmpty.TabIndex = 5;
            this.btnPrintEmpty.Text = "Imprimir Vacío";
            this.btnPrintEmpty.Click += new System.EventHandler(this.btnPrintEmpty_Click);
            // 
            // styledToolbar1
            // 
            this.styledToolbar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("styledToolbar1.BackgroundImage")));
            this.styledToolbar1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.styledToolbar1.Controls.Add(this.btnPrintEmpty);
            this.styledToolbar1.Controls.Add(this.btnAccEqual);
            this.styledToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.styledToolbar1.Location = new System.Drawing.Point(0, 0);
            this.styledToolbar1.Name = "styledToolbar1";
            this.styledToolbar1.Size = new System.Drawing.Size(336, 25);
            this.styledToolbar1.TabIndex = 7;
            this.styledToolbar1.Text = "styledToolbar1";
            // 
            // SplitQuantity
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
            this.ClientSize = new System.Drawing.Size(336, 158);
            this.ControlBox = false;
            this.Controls.Add(this.styledToolbar1);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.mskTxtSplitQty);
            this.Controls.Add(this.lblBtnAccept);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(344, 192);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(344, 192);
            this.Name = "SplitQuantity";
            this.Share = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Cantidad de separaciones";
            this.Load += new System.EventHandler(this.SplitQuantity_Load);
            this.styledToolbar1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        protected override void InitializeControls()
        {
            base.InitializeControls();
            // Runs after base initialization, because InitializeVariables needs
            // ParentForm.Variables and DataHelper.
            InitializeVariables();
        }

        /// <summary>
        /// Este método se encarga de Inicializar las variables.
        /// </summary>
        private void InitializeVariables()
        {

            // If the theme value is missing or cannot be converted, the filter stays off. The
            // value is later handed to the split dialog under the key "filter".
            try { useComensalToSplitFlag = Convert.ToBoolean(ThemeConfig.GetValue("UseComensalToSplitFlag", typeof(string))); }
            catch { useComensalToSplitFlag = false; }
            try
            {
                // The whole block is one unit. A missing key, a failed cast or a failed query
                // stops the remaining steps, shows the generic error, and leaves the later fields
                // at their defaults.
                splitAccFlag = Convert.ToBoolean(ParentForm.Variables["splitAccFlag"]);
                tableId = Convert.ToInt32(ParentForm.Variables["tableId"]);
                posId = Convert.ToInt32(ParentForm.Variables["posId"]);
                storeId = Convert.ToInt32(ParentForm.Variables["storeId"]);
                initBasket = (Basket)ParentForm.Variables["basket"];
                storeName = DataHelper.QueryScalar("Select name from stores where store_id=" + storeId).ToString();
                posName = DataHelper.QueryScalar("Select name from point_of_sales where pos_id=" + posId).ToString();

                // These flags are created here so that the later handlers can assign them by key.
                // Starting at false means nothing has been cancelled yet.
                ParentForm.Variables.Add("isCanceled", false);
                ParentForm.Variables.Add("isCanceledSplitAcc", false);
                if (splitAccFlag == true)
                {
                    accountId = Convert.ToInt32(ParentForm.Variables["accountId"]);
                    objWaiter.DataHelper = DataHelper;
                    posParams = new Pritelor.Next.Collections.Hashtable();
                    posParams.Add("@table_id@", tableId.ToString(), "False");
                    posParams.Add("@store_id@", storeId.ToString(), "False");
                    // Loads the table row for this table and store. The first row's
                    // persons_quantity becomes the default count, so a table seated for 4 shows
                    // "4". A missing or non-numeric value falls back to 2. If SelectTables returns
                    // false, the box keeps its empty designer text.
                    if (objWaiter.SelectTables(posParams))
                    {
                        try
                        {
                            splitNum = Convert.ToDouble(objWaiter.DataHelper.DataTable.Rows[0]["persons_quantity"]);
                            mskTxtSplitQty.Text = splitNum.ToString();
                        }
                        catch
                        {
                            mskTxtSplitQty.Text = "2";
                            splitNum = 2;
                        }
                    }
                    btnAccEqual.Enabled = true;
                    btnPrintEmpty.Enabled = true;
                }
                else
                {
                    // Product mode always starts at 2, and it disables both toolbar buttons
                    // because they act on the whole account.
                    productId = Convert.ToInt32(ParentForm.Variables["productId"]);
                    prodLine = (BasketLine)ParentForm.Variables["prodLine"];
                    mskTxtSplitQty.Text = "2";
                    splitNum = 2;
                    btnAccEqual.Enabled = false;
                    btnPrintEmpty.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                MessageBox.Show("No se pudo accesar la información inicial. \n Favor de abrir nuevamente la forma para evitar futuros problemas.", "Aviso",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Este método se encarga de imprimir la cuenta individual con un ticket cartero
        /// y después en automático la mandara a cuentas pendientes para que pueda ser cobrada.
        /// </summary>
        private void PrintToPendentAcc()
        {
            // Same rule as in lblBtnAccept_Click: "" or "1" gives 2, and "3" gives 3.
            if (mskTxtSplitQty.Text == "" || !(Convert.ToInt32(mskTxtSplitQty.Text) > 1))
                splitNum = 2;
            else
                splitNum = Convert.ToInt32(mskTxtSplitQty.Text);

            // Agregado 16/04/07. Nueva validación especial para no poder cerrar una cuenta vacia.
            bool isPrintable = false;
            // The basket counts as printable only if at least one line has a Mode other than 9 or
            // 10. An empty basket is never printed.
            foreach (BasketLine bl in initBasket)
                if (bl.Mode != 9 && bl.Mode != 10) { isPrintable = true; break; }

            if (!isPrintable)
            {
                MessageBox.Show("No se puede imprimir una cuenta que no tiene productos.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Nothing is printed or changed unless the user answers Yes.
            if (MessageBox.Show("¿Está seguro que quiere imprimir el ticket y cerrar la cuenta?", "Aviso",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                try
                {
                    objEmp.DataHelper = DataHelper;
                    //Inicializamos los datos de empleado
                    objEmp.LoadEmployeeOtherInfo(Convert.ToInt32(ParentForm.Variables["usr_id"]),
                                                                        employeeTypeId, storeId);
                    initBasket.DataHelper = DataHelper;
                    initBasket.AppSession = AppSession;
                    // splitNum is passed as the number of parts on the ticket. If printing throws,
                    // the error is only reported, and the status update below still runs.
                    initBasket.PrintTicketReceipt(null, false, true,
                        storeId, posName, posId, objEmp.EmployeeName, Convert.ToInt32(splitNum), 
                        ParentForm.Variables["tableNum"].ToString(),0);
                }
                catch
                {
                    MessageBox.Show("Se generó un error al imprimir el ticket de la cuenta.", "Aviso",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                objCashier = new POSCashier();
                posParams = new Pritelor.Next.Collections.Hashtable();
                objCashier.DataHelper = DataHelper;
                // Updates the basket's account to status "P", which the success message reports as
                // sending it to pending accounts. If the update fails, an error is shown and the
                // success message is skipped.
                posParams.Add("@account_id@", initBasket.AccountID.ToString(), "False");
                posParams.Add("@status@", "P", "True");
                if (!objCashier.UpdateAccounts(posParams))
                {
                    MessageBox.Show("No se pudo actualizar la cuenta seleccionada.", "Aviso",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("Cuenta cerrada con éxito. La cuenta fue enviada a cuentas pendientes.", "Aviso",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// Cuando se hace clic en el botón btnCancel entonces marcamos que la variable isCanceled = true.
        /// Que significa que los cambios en la ventana SplitQty no seran reflejados.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // In product mode the parent's flags are left unchanged, so isCanceled keeps the false
            // written by InitializeVariables.
            if (splitAccFlag == true)
            {
                ParentForm.Variables["isCanceled"] = true;
                ParentForm.Variables["AccForm"] = true;
            }
            Dispose();
        }

        /// <summary>
        /// En este método se cambian los labels de la forma según el contexto.
        /// </summary>
        private void SplitQuantity_Load(object sender, System.EventArgs e)
        {
            // Reads the parent's flag directly rather than the splitAccFlag field, so the label
            // matches the parent's mode.
            if (Convert.ToBoolean(ParentForm.Variables["splitAccFlag"]) == true)
                lblMsg.Text = "Separar cuenta en:";
            else
                lblMsg.Text = "Separar producto en:";
        }

        /// <summary>
        /// En este método se hace clic en el botón lblBtnAccept, el cual prepara las variables
        /// para abrir la forma de separación de cuenta, o bien separa el producto seleccionado.
        /// </summary>
        private void lblBtnAccept_Click(object sender, System.EventArgs e)
        {
            if (mskTxtSplitQty.Text == "")
            {
                // Cancel is set to true on every path that must not open the account-split dialog,
                // and to false only on the account path.
                lblBtnAccept.Cancel = true;
                MessageBox.Show("Favor de seleccionar la cantidad de cuentas \n en las que sera separada la cuenta seleccionada.",
                    "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Clamps the count to at least 2. A value like "5" is used as is.
                if (!(Convert.ToInt32(mskTxtSplitQty.Text) > 1))
                    splitNum = 2;
                else
                    splitNum = Convert.ToInt32(mskTxtSplitQty.Text);

                if (splitAccFlag == true)
                {
                    lblBtnAccept.Cancel = false;
                    // A new table replaces any earlier one, so clicking Accept again does not hit
                    // duplicate keys on Add. lblBtnAccept_OpenToReturn later reads isCanceled and
                    // basket back from this table.
                    Variables = new System.Collections.Hashtable();
                    Variables.Add("splitNum", splitNum);
                    Variables.Add("accountId", accountId);
                    Variables.Add("storeId", storeId);
                    Variables.Add("posId", posId);
                    Variables.Add("tableId", tableId);
                    Variables.Add("isCanceled", false);
                    Variables.Add("AccForm", false);
                    Variables.Add("basket", initBasket);
                    Variables.Add("filter", useComensalToSplitFlag);
                    Variables.Add("tableNum", Convert.ToInt32(ParentForm.Variables["tableNum"]));
                    Variables.Add("usr_id", Convert.ToInt32(ParentForm.Variables["usr_id"]));
                }
                else
                {
                    lblBtnAccept.Cancel = true;
                    objCashier.DataHelper = new DataHelper();
                    // SplitProduct changes initBasket. On success that basket is published back to
                    // the parent. On failure the parent is told the split was cancelled.
                    if (objCashier.SplitProduct(productId, prodLine, initBasket, splitNum))
                    {
                        ParentForm.Variables["basket"] = initBasket;
                        ParentForm.Variables["isCanceled"] = false;
                    }
                    else
                    {
                        ParentForm.Variables["isCanceled"] = true;
                        MessageBox.Show("No se pudo separar el producto.", "Aviso",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // The product path closes this form itself, because no dialog is opened for
                    // it.
                    Dispose();
                }
            }
        }

        /// <summary>
        /// En este método se especifica que pasará cuando la forma de separación de cuenta
        /// regrese, con exito o alguna otra razón.
        /// </summary>
        private void lblBtnAccept_OpenToReturn(object sender, System.EventArgs e)
        {
            if (splitAccFlag == true)
            {
                // The split dialog reported a cancel. The basket from its returned table goes back
                // to the parent, or a new empty Basket if the cast throws.
                if (Convert.ToBoolean(Variables["isCanceled"]) == true)
                {
                    try
                    {
                        ParentForm.Variables["basket"] = (Basket)Variables["basket"];
                    }
                    catch
                    {
                        ParentForm.Variables["basket"] = new Basket();
                    }

                    // Sets both flags to true, so the parent sees a cancelled split along with the
                    // AccForm marker.
                    ParentForm.Variables["AccForm"] = true;
                    ParentForm.Variables["isCanceled"] = true;
                }
                else
                {
                    // A successful split clears both flags. The basket is not copied back on this
                    // path.
                    ParentForm.Variables["AccForm"] = false;
                    ParentForm.Variables["isCanceled"] = false;
                }
            }
            Dispose();
        }

        /// <summary>
        /// imprimir un ticket vacio y seguir abierta la cuenta.
        /// </summary>
        private void btnPrintEmpty_Click(object sender, System.EventArgs e)
        {
            // Prints a split ticket for the store and leaves the account open. The parent is told
            // nothing was cancelled.
            initBasket.DataHelper = this.DataHelper;
            initBasket.PrintSplitTicket(storeId);
            ParentForm.Variables["isCanceled"] = false;
            ParentForm.Variables["AccForm"] = false;
            Dispose();
        }

        /// <summary>
        /// Este método imprime el ticket de la cuenta a partes iguales y la envía a cuentas pendientes.
        /// </summary>
        private void btnAccEqual_Click(object sender, System.EventArgs e)
        {
            // PrintToPendentAcc can return early: on an empty basket, on a No answer, or on a
            // failed update. Even then, the flags below are set to not-cancelled and the form
            // closes.
            PrintToPendentAcc();
            ParentForm.Variables["isCanceled"] = false;
            ParentForm.Variables["AccForm"] = false;
            // Passes back the same basket object that PrintToPendentAcc printed.
            ParentForm.Variables["basket"] = initBasket;
            Dispose();
        }
    }
}
