/*
 * Runs the checkout of a held account for one table. Setup recalculates the account totals, reads
 * the account header and the held basket, and lists the store's payment types. Picking a type
 * opens the matching inputs. Adding a payment validates them, appends a PaymentLine to accPayments
 * and a row to lvwPayments, and lowers the balance label. Deleting a row rebuilds balance and
 * change from the rows left. The currency-formatted labels lblBalance, lblTotal and lblChange hold
 * the running state and are parsed back from their text. Submitting needs a zero balance, then
 * saves the order, prints the receipt, frees the table and its joined tables, opens the drawer and
 * cleans the held order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Api.IO;
using Pritelor.Api.IO.Devices;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;


namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// A fixed-size form: its minimum and maximum sizes are equal and the control box is hidden. It
	/// closes through the Cerrar button or by disposing itself after a load failure or a saved
	/// sale.
	/// </summary>
	public class POSPendentAccounts : SuiteForm
	{

        #region Miembros privados

        private System.Windows.Forms.Button btnCancelPayment;
        private System.Windows.Forms.Label lblWaiterNameAndId;
        private System.Windows.Forms.Label lblChange;
        private System.Windows.Forms.Label lblBalance;
        private System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTaxes;
        private System.Windows.Forms.Label lblSubTotal;
        private System.Windows.Forms.Button btnSubmitPayment;
        private System.Windows.Forms.Button btnBorrar;
        private System.Windows.Forms.Button btnAddPayment;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label lblWaiter;
        private System.Windows.Forms.GroupBox grpBoxAccount;
        private System.Windows.Forms.Label lblChangeLabel;
        private System.Windows.Forms.Label lblBalanceLabel;
        private System.Windows.Forms.Label lblDiscLabel;
        private System.Windows.Forms.Label lblTotalLabel;
        private System.Windows.Forms.Label lblIVA;
        private System.Windows.Forms.Label lblSubTotalLabel;
        private System.Windows.Forms.GroupBox gbxWaiter;
        private System.Windows.Forms.GroupBox gbxPaymentType;
        private Pritelor.Next.Windows.Forms.ComboBox cbType;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtReference;
        private System.Windows.Forms.Label lblReference;
        private System.Windows.Forms.Label lblType;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtTip;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCheckerNum;
        private System.Windows.Forms.Label lblTip;
        private System.Windows.Forms.Label lblVerNum;
        private System.Windows.Forms.Label lblAmount;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAmount;
        private Pritelor.Next.Windows.Forms.ListBox lbxPaymentType;
        private System.Windows.Forms.GroupBox gbxPayments;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblTableNumber;
        private System.Windows.Forms.Label lblTableNum;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        /// <summary>
        /// The designer registers lvwPayments with this container, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //Instancias
        private POSCashier objCashier;
        private POSWaiter objWaiter;
        /// <summary>
        /// Used only by the Load handler, to query payment type names into lbxPaymentType.
        /// </summary>
        private Pritelor.Suite.Core.Operations.POSPendentAccounts pendentAccounts = new Pritelor.Suite.Core.Operations.POSPendentAccounts();
        /// <summary>
        /// Holds one PaymentLine per row shown in lvwPayments. InitializeControls replaces it with
        /// an empty Payment, and DoPayment passes it to SaveOrder and PrintTicketReceipt.
        /// </summary>
        private Payment accPayments = new Payment();
        /// <summary>
        /// Fills accBasket from the held order when loading, and cleans that order after a sale is
        /// saved.
        /// </summary>
        private HoldedOrderOperation objHOrder = new HoldedOrderOperation();
        /// <summary>
        /// Items and totals of the held order. The account labels are filled from it, and DoPayment
        /// saves and prints it.
        /// </summary>
        private Basket accBasket = new Basket();
        /// <summary>
        /// Only used to call GetAll for the store's payment types.
        /// </summary>
        private PaymentType objPaymentType;
        /// <summary>
        /// Saves the finished sale in DoPayment.
        /// </summary>
        private OrderOperation objOrders = new OrderOperation();

        //Variables privadas
        private string posName = "";
        /// <summary>
        /// Set from the session by InitializeVariables. If that fails partway, the ids not yet read
        /// stay 0.
        /// </summary>
        private int storeID = 0;
        private int posID = 0;
        private int wrhsID = 0;
        /// <summary>
        /// Stays -1 until LoadAccountInitial reads table_id. DoPayment uses it to free the table.
        /// </summary>
        private int tableID = -1;
        private string storeName = "";
        /// <summary>
        /// Read from the account row and stays -1 if that row cannot be read.
        /// </summary>
        private int accountID = -1;
        /// <summary>
        /// InitializeComponent replaces this instance with one bound to components. Each row's
        /// column order is read back by index in DeletePayment.
        /// </summary>
        private Pritelor.Next.Windows.Forms.ListView lvwPayments = new Pritelor.Next.Windows.Forms.ListView();
        /// <summary>
        /// Reused for the parameters of each query. Every use assigns a new Hashtable before adding
        /// keys, so no key carries over from an earlier call.
        /// </summary>
        private Hashtable posParams ;
        /// <summary>
        /// Payment types of the store, in the order their names were added to lbxPaymentType.
        /// </summary>
        private System.Collections.ArrayList arrPaymentTypes;
        /// <summary>
        /// User id from the account row. SaveOrder receives it as text.
        /// </summary>
        private int usrID = -1;
        /// <summary>
        /// Used only by OpenCashDrawer.
        /// </summary>
        private ReceiptPrinter printer = new ReceiptPrinter();
        /// <summary>
        /// The payment type currently picked. It is set by lbxPaymentType_SelectedIndexChanged and
        /// is null until the first pick. If no type was picked, AddPayment's first access to it
        /// throws, and its catch reports the add as failed.
        /// </summary>
        private PaymentType paymentTemp;
        /// <summary>
        /// Set from the status column of the account row.
        /// </summary>
        private string accStatus = "P";
        /// <summary>
        /// This is the tolerance used when the discount is compared with the unit total.
        /// </summary>
        private double diferential = 0.05;
        /// <summary>
        /// Percentage field. Its TextChanged handler writes the computed tip into mskTxtTip.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtTipPct;
        private System.Windows.Forms.Label label1;

        #endregion 

		/// <summary>
		/// Builds the controls only. The account data is loaded in InitializeControls.
		/// </summary>
		public POSPendentAccounts()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Releases the designer container only when disposing managed resources, then lets the
		/// base form finish.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if (components != null)
					components.Dispose();

			base.Dispose(disposing);
		}

        /// <summary>
        /// Asks POSCashier to recalculate the stored totals of the account named by the parent
        /// form's account_id variable. A failure only shows a message. Loading then goes on with
        /// whatever totals are stored.
        /// </summary>
        private void UpdateTotals()
        {
            //Obtiene la información de la venta seleccionada
            objCashier = new Pritelor.Suite.Core.General.POSCashier();
            // The cashier shares the form's DataHelper. The reads that follow take their rows from
            // objCashier.DataHelper.DataTable, which is that same helper's result.
            objCashier.DataHelper = this.DataHelper;
            // Recalculates the stored totals of the account before they are loaded into the form.
            if (!objCashier.CalculateAccountTotals(Convert.ToInt32(this.ParentForm.Variables["account_id"])))
            {
                MessageBox.Show("No se pudo actualizar los totales de la cuenta seleccionada.",
                    "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }	
        }

        /// <summary>
        /// Reads the account header by account_id and copies the folio, ids, client name and table
        /// into fields and labels. The result is expected in row 0 of the helper's DataTable.
        /// </summary>
        private void LoadAccountInitial()
        {

            //Obtiene la información de la venta seleccionada
            objCashier = new Pritelor.Suite.Core.General.POSCashier();
            objCashier.DataHelper = this.DataHelper;
            posParams = new Hashtable();
            posParams.Add("@account_id@", this.ParentForm.Variables["account_id"].ToString(), "False");

            if (objCashier.LoadAccInitial(posParams))
            {
                
                try
                {
                    // The folio number goes into the window title.
                    this.Text = "Folio - " + objCashier.DataHelper.DataTable.Rows[0]["account_number"].ToString();
                   
                    accountID = Convert.ToInt32(objCashier.DataHelper.DataTable.Rows[0]["account_id"]);
                    usrID = Convert.ToInt32(objCashier.DataHelper.DataTable.Rows[0]["usr_id"]);
                    accStatus = objCashier.DataHelper.DataTable.Rows[0]["status"].ToString();

                    string client = objCashier.DataHelper.DataTable.Rows[0]["name"].ToString();
                    // The name is cut to at most 27 characters to fit the label. Shorter names are
                    // kept whole.
                    client = client.Substring(0, client.Length >= 27 ? 27 : client.Length);

                    lblWaiterNameAndId.Text = client;
                    lblTableNumber.Text = objCashier.DataHelper.DataTable.Rows[0]["table_number"].ToString();
                    // A null table_id turns into empty text, so the conversion throws. The catch
                    // then leaves tableID at -1.
                    tableID = Convert.ToInt32(objCashier.DataHelper.DataTable.Rows[0]["table_id"].ToString());
                }
                catch (Exception er)
                {
                    // Errors are swallowed. Fields set before the failing column keep their new
                    // values, and the rest keep their defaults.
                    er.ToString();
                }
            }
            else
            {
                MessageBox.Show("No se pudo cargar la información de la cuenta seleccionada.",
                    "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // If the account cannot be read, the form closes.
                this.Dispose();
            }
        }

        private void LoadBasketInitial()
        {   
            // Clears accBasket first, so a reload does not stack items from a previous load.
            objHOrder.DataHelper = this.DataHelper;
            accBasket.Clear();

            // Fills accBasket with the held order of this account. The totals shown come from the
            // basket, and the balance starts equal to the total.
            if(objHOrder.GetHoldedOrder(accBasket, new Payment() , null, this.ParentForm.Variables["account_id"].ToString(), null))
            {
                try
                {
                    lblSubTotal.Text = accBasket.SubTotal.ToString("c");
                    lblTaxes.Text = accBasket.TaxTotal.ToString("c");
                    lblTotal.Text = accBasket.Total.ToString("c");
                    lblBalance.Text = accBasket.Total.ToString("c");
                    lblDiscount.Text = accBasket.DiscountTotal.ToString("c");

                    // No payment exists yet, so change starts at zero.
                    double change = 0;

                    lblChange.Text = change.ToString("c");

                    // Prefills the full total without formatting. InitializeControls calls
                    // CleanFields later, which empties and locks this field again.
                    mskTxtAmount.Text = accBasket.Total.ToString();
                                        
                }
                catch(Exception er)
                {
                    er.ToString();
                }
            }
            else
            {
                MessageBox.Show("No se pudo cargar la información de la cuenta seleccionada.",
                    "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Dispose();
            }
        
        
        }

        /// <summary>
        /// Loads the store's payment types into arrPaymentTypes and puts their names into
        /// lbxPaymentType in the same order. SelectedIndexChanged depends on that order.
        /// </summary>
        private void LoadPaymentTypes()
        { 
			//REalizar la carga de los tipos de pago
			objPaymentType = new PaymentType();
            objPaymentType.DataHelper = this.DataHelper;
			arrPaymentTypes = new System.Collections.ArrayList();
            arrPaymentTypes = objPaymentType.GetAll(storeID);

            // The list box is cleared before it is refilled, so calling this again does not
            // duplicate names.
            lbxPaymentType.Items.Clear();
			// An empty list of payment types closes the form, since no payment could be taken.
			if(arrPaymentTypes.Count > 0)
			{
				foreach(PaymentType activPaymentType in arrPaymentTypes)
                {
					lbxPaymentType.Items.Add(activPaymentType.Name);
				}
			}
			else
			{
                MessageBox.Show("No se pudo cargar los diferentes tipos de pago.",
                    "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Dispose();
			}
        }

        /// <summary>
        /// Sets which inputs are open for paymentTemp, the type just picked. Each optional field is
        /// cleared when it is locked, so values typed for a previous type do not reach AddPayment.
        /// </summary>
        private void EnablePaymentFields()
        {
            try
            {
                // The amount is prefilled with the open balance, without the currency sign, so paying the
                // exact remainder needs no typing.
                mskTxtAmount.Text = lblBalance.Text.Replace(System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol, "");
                mskTxtAmount.Enabled = true;

                // A reference can be typed only for types with HasReference. AddPayment then
                // requires it.
                if (paymentTemp.HasReference)
                    mskTxtReference.Enabled = true;
                else
                {
                    mskTxtReference.Text = "";
                    mskTxtReference.Enabled = false;
                }

                // The checker number is open only for bank-code types. AddPayment later compares
                // it with the chosen card's code.
                if (paymentTemp.HasBankCode)
                    mskTxtCheckerNum.Enabled = true;
                else
                {
                    mskTxtCheckerNum.Text = "";
                    mskTxtCheckerNum.Enabled = false;
                }

                // The tip fields open only when the type accepts tips and no tip is typed yet.
                // Otherwise both fields are cleared and locked, so a tip cannot carry over to a
                // type that does not allow one.
                if (mskTxtTip.Text == "" && paymentTemp.HasTip)
                {
                    mskTxtTip.Enabled = true; 
                    mskTxtTipPct.Enabled = true; 
                }
                else
                {
                    mskTxtTip.Text = "";
                    mskTxtTipPct.Text = "";
                    mskTxtTip.Enabled = false;
                    mskTxtTipPct.Enabled = false;
                }

                // The type list is emptied first, then refilled with card types or documents only
                // when the payment type calls for one. If the query fails, the list is left empty
                // instead of throwing.
                cbType.Enabled = false;
                // Binding an empty table clears any card or document options left from the last
                // type.
                cbType.DataSource = new DataTable();
                if (paymentTemp.HasBankCode)
                {
                    try
                    {
                        cbType.Enabled = true;
                        // Lists active card types by name and keeps credit_card_type_id as
                        // SelectedValue. AddPayment checks that value and loads the card with it.
                        base.SqlHelper.ComboBox(cbType, "credit_card_type", "credit_card_type_id", "name", null, "activated = 1 AND deleted <> 1", "ORDER BY name");
                    }
                    catch
                    {
                        cbType.DataSource = new DataTable();
                    }
                }

                // If a type is both bank-code and document, this second load replaces the card
                // list with documents.
                if (paymentTemp.IsDocument)
                {
                    try
                    {
                        cbType.Enabled = true;
                        // Documents are filtered by the selected payment type id, so each type
                        // shows only its own documents.
                        base.SqlHelper.ComboBox(cbType, "document", "document_id", "name", null, "payment_type_id = " + paymentTemp.Id.ToString() + " AND activated = 1 AND deleted <> 1", "ORDER BY name");
                    }
                    catch 
                    {
                        cbType.DataSource = new DataTable();
                    }
                }
                
            }
            catch (Exception er)
            {
                // A null paymentTemp or a failed control update ends here. Fields keep whatever
                // state they reached before the error.
                er.ToString();
                MessageBox.Show("Se generó un error con el tipo de pago seleccionado.",
                    "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
                
        //Limpia los campos para el tipo de pago
        private void CleanFields()
        {
            // Empties and locks every payment input. Only EnablePaymentFields opens them again, so
            // a type must be picked before another amount can be typed.
            mskTxtAmount.Text = "";
            mskTxtReference.Text = "";
            mskTxtTip.Text = "";
            mskTxtTipPct.Text = "";
            mskTxtCheckerNum.Text = "";
            // Null unbinds the combo. EnablePaymentFields binds an empty table instead.
            cbType.DataSource = null;

            mskTxtAmount.Enabled = false;
            mskTxtReference.Enabled = false;
            mskTxtTip.Enabled = false;
            mskTxtTipPct.Enabled = false;
            mskTxtCheckerNum.Enabled = false;
            cbType.Enabled = false;
        }

        /// <summary>
        /// Removes the selected row and its PaymentLine. Balance and change are then rebuilt from
        /// the rows that remain, not adjusted from the previous label values.
        /// </summary>
        private void DeletePayment()
        {
            //Validamos que exista algun registro seleccionado
            if (lvwPayments.SelectedIndex >= 0)
            {
                try
                {
                    int index = lvwPayments.SelectedIndex;
                    double acum = 0;
                    double accBal = 0;
                    double change = 0;
                    double total = 0;

                    double billTotal = 0;
                    double tips = 0;


                    // The row's type name and applied amount are the keys used to find the
                    // PaymentLine to drop.
                    String strPayment = lvwPayments.Items[index].SubItems[0].Text;
                    Double Amount = Convert.ToDouble(lvwPayments.Items[index].SubItems[1].Text);

                    // The row goes before the totals loop below, so it is not counted.
                    lvwPayments.Items[index].Remove();

                    // The list row and the payment line are paired by type name and amount, and
                    // only the first match is removed. The break also stops the foreach from going
                    // on over a collection that was just changed.
                    foreach (PaymentLine objPayLine in accPayments)
                    {
                        if (objPayLine.PaymentType.Name == strPayment &&
                            objPayLine.Amount == Amount)
                        {
                            accPayments.Remove(objPayLine);
                            break;
                        }
                    }

                    try
                    {
                        // The bill total comes from the label, without its currency symbol. If
                        // parsing fails it becomes 0, which makes the balance 0.
                        billTotal = Convert.ToDouble(lblTotal.Text.Substring(1));

                    }
                    catch
                    {
                        billTotal = 0;
                    }

                    // Rebuilds the totals from the rows that remain. acum sums the applied
                    // amounts, total sums the typed amounts, and tips sums the tip column. A tip cell
                    // that does not parse is skipped.
                    for (int i = 0; i < lvwPayments.Items.Count; i++)
                    {
                        acum = acum + Convert.ToDouble(lvwPayments.Items[i].SubItems[1].Text);
                        total = total + Convert.ToDouble(lvwPayments.Items[i].SubItems[5].Text);
                        try
                        {
                            tips = tips + Convert.ToDouble(lvwPayments.Items[i].SubItems[2].Text);
                        }
                        catch { }
                    }

                    // Change is typed minus applied minus tips. For example, a row of 100 typed,
                    // 80 applied and tip 5 gives 15.
                    change = total - acum - tips;
                    // Balance is the bill total minus the applied amounts. For example, a total of
                    // 150 with 80 applied leaves 70.
                    accBal = billTotal - acum;

                    // Applied amounts larger than the bill would give a negative balance, so it is
                    // floored at zero.
                    if (accBal <= 0)
                        accBal = 0;

                    // Once the balance is back to the full bill total, no payment is left, so the
                    // change is cleared.
                    if ((change <= 0) || (billTotal == accBal))
                        change = 0;

                    lblChange.Text = change.ToString("c");
                    lblBalance.Text = accBal.ToString("c");

                }
                catch (Exception ex)
                {
                    ex.ToString();
                    MessageBox.Show("Se generó un error al eliminar el tipo de pago.",
                        "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Favor de seleccionar un tipo de pago de la lista.",
                    "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
                
        // Realiza el pago de la orden
		private void DoPayment()
		{

            //Validamos primero que exista algún pago registrado y/o el balance sea cero y/o se cuente con un status valido P, A
            if (Convert.ToDouble(lblBalance.Text.Substring(1)) > 0)
            {

                // Any open balance blocks the sale. The label is the only record of it, so it must
                // reflect every payment added and deleted.
                MessageBox.Show("No se ha completado el pago.",
                    "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                
            }
            else
            {
                //Validamos los pagos y/o los descuentos
                try
                {
                    if (lvwPayments.Items.Count <= 0
                        &&
                        (!(accBasket.DiscountTotal >= (accBasket.UnitaryTotalAmt - diferential)) && !(accBasket.DiscountTotal <= (accBasket.UnitaryTotalAmt + diferential))))
                    {

                        MessageBox.Show("No existen pagos que aplicar.",
                            "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;

                    }
                }
                catch (Exception er)
                {
                    // A failure while reading the basket totals is treated the same as having no
                    // payments.
                    er.ToString();
                    MessageBox.Show("No existen pagos que aplicar.",
                            "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                //Una vez que el pago se ha realizado, se tiene que guardar la orden y hacer las diferentes operaciones
				objOrders.DataHelper = this.DataHelper;


                // The sale is saved before anything else. If saving fails, the method returns
                // before printing, freeing the table or opening the drawer.
                if (objOrders.SaveOrder(accBasket, accPayments, this.storeID, this.posID, this.wrhsID, usrID.ToString(),
                -1, -1, "-1", false, "0", "0", "1",null) == true)
                {
                    #region
                    //Se imprime el recibo 
                    accBasket.DataHelper = this.DataHelper;
                    // The basket gets the session and the DataHelper before printing the receipt.
                    accBasket.AppSession = this.AppSession;
                    // The receipt is printed with the change shown on screen, after the currency sign is
                    // stripped.
                    accBasket.PrintTicketReceipt(accPayments, false, true, storeID, posName, posID, lblWaiterNameAndId.Text, 0, lblTableNumber.Text,Convert.ToDouble(lblChange.Text.Replace(System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol, "")));
                  
                                        
                    //Cierra ventana
                    this.Dispose();
                    #endregion
                }
                else
                {
                    MessageBox.Show("No se pudo guardar la orden.",
                        "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                  
                    // The form stays open and the entered payments stay listed. The held order is
                    // not cleaned.
                    return;
                }


                #region
               //Realizamos la operación con las mesas 
                    objCashier = new Pritelor.Suite.Core.General.POSCashier();
                    objCashier.DataHelper = this.DataHelper;
                    posParams = new Hashtable();
                    // tableID is -1 here when the account row had no readable table_id.
                    posParams.Add("@table_id@", tableID.ToString(), "False");

                    // The table is freed only when the count returned for the table is not
                    // positive.
                    if (objCashier.ValidateAccountTable(posParams))
                    {
                        if (!(Convert.ToInt32(objCashier.DataHelper.DataTable.Rows[0]["count"]) > 0))
                        {
                            objWaiter = new Pritelor.Suite.Core.General.POSWaiter();
                            objWaiter.DataHelper = this.DataHelper;
                            posParams = new Hashtable();
                            // Resets the table to unselected, unassigned and without a waiter or
                            // join.
                            posParams.Add("@table_id@", tableID, "False");
                            posParams.Add("@selected@", "0", "False");
                            posParams.Add("@used_since@", "null", "False");
                            posParams.Add("@joined_table_id@", "null", "False");
                            posParams.Add("@usr_id@", "-1", "False");
                            posParams.Add("@assigned@", "0", "False");
                            

                            // A failed table update skips releasing joined tables. It does not
                            // stop the drawer, the cleanup or the success message below.
                            if (!objWaiter.UpdateTableInfo(posParams))
                            {
                                MessageBox.Show("No se pudo actualizar la mesa.",
                                    "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            }
                            else
                            {
                                objCashier = new Pritelor.Suite.Core.General.POSCashier();
                                objCashier.DataHelper = this.DataHelper;
                                posParams = new Hashtable();
                                // This table's id is sent as the joined_table_id key, so the
                                // update targets tables joined to it.
                                posParams.Add("@joined_table_id@", tableID.ToString(), "False");

                                // Tables joined to this one are released only after the table
                                // itself was updated.
                                if (!objCashier.UpdateJoinedTables(posParams))
                                {
                                    MessageBox.Show("No se pudo liberar la(s) mesa(s) adjunta(s).",
                                        "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                    }
                #endregion
                
                // The drawer opens after the sale is saved. The held order is then cleaned for the
                // account.
                OpenCashDrawer();		//Abre el cashdrawer
				// CleanOrder takes the account id from accBasket, not from the parent form
				// variable used when loading.
				objHOrder.CleanOrder(null, accBasket.AccountID.ToString(), null);
                MessageBox.Show("La orden se guardo con éxito.",
                    "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
		}

		// AddPayment
		// Agrega un nuevo pago a la lista
        private void AddPayment()
        {

            // Each validation failure below returns before accPayments, the balance label or the
            // payment list is changed.
            try
            {


                #region
                //Crea una nueva línea de venta
                //Realiza la validación de los diferentes campos
                PaymentLine newPaymentLine = new PaymentLine();
                newPaymentLine.PaymentTypeID = paymentTemp.ID;
                newPaymentLine.PaymentType = paymentTemp;
                newPaymentLine.CurrencyId = paymentTemp.CurrencyId;


                //Amount
                if (mskTxtAmount.Text == "")
                {
                    MessageBox.Show("El monto es obligatorio.",
                        "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskTxtAmount.Focus();
                    return;
                }

                // Amounts on the labels were written with the "c" currency format, so Substring(1)
                // drops the leading symbol before parsing. This only works while the symbol is a
                // single leading character.
                double balance = Convert.ToDouble(lblBalance.Text.Substring(1));
                // Both values are parsed with the current culture, the same culture the labels
                // were formatted in.
                double enteredAmount = Convert.ToDouble(mskTxtAmount.Text);

                // The amount recorded on the line is capped at the open balance. For example, with
                // a balance of 80 and 100 entered, the line stores 80 and the other 20 becomes
                // change.
                if (balance < enteredAmount)
                {
                    newPaymentLine.Amount = balance;

                }
                else
                    newPaymentLine.Amount = enteredAmount;

                // This check runs after the cap, so a zero balance also rejects the payment. For
                // example, a balance of 0 with 50 entered stores 0 and is refused.
                if (newPaymentLine.Amount <= 0)
                {
                    MessageBox.Show("El monto debe ser mayor a cero.",
                        "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskTxtAmount.Focus();
                    return;
                }

                //Reference
                if ((mskTxtReference.Text == "") && (paymentTemp.HasReference))
                {
                    MessageBox.Show("La referencia es obligatoria.",
                        "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskTxtReference.Focus();
                    return;
                }

                newPaymentLine.Reference = mskTxtReference.Text;

                //Cashier reference no advance checking
                if ((mskTxtCheckerNum.Text == "") && (paymentTemp.HasBankCode))
                {
                    MessageBox.Show("El número verificador es obligatorio.",
                        "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskTxtCheckerNum.Focus();
                    return;
                }

                // The text is stored even when empty, for types without a bank code.
                newPaymentLine.AccountReference = mskTxtCheckerNum.Text;

                //Propina
                if ((mskTxtTip.Text != "") && ((paymentTemp.HasTip)))
                {
                    // The tip is read only when the type allows tips. Text that is not a number
                    // throws into the outer catch.
                    newPaymentLine.Tip = Convert.ToDouble(mskTxtTip.Text);
                    if (newPaymentLine.Tip < 0)
                    {
                        MessageBox.Show("El monto de la propina debe ser mayor o igual a cero.",
                            "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        mskTxtTip.Focus();
                        return;
                    }

                }
                else
                    newPaymentLine.Tip = 0;

                //Tipo de tarjeta
                //Tipo de Vale
                //Tipo de Documento
                if (Convert.ToInt32(cbType.SelectedValue) <= 0 && (paymentTemp.HasBankCode || paymentTemp.IsDocument))
                {
                    // A SelectedValue of null converts to 0, so an unbound or empty list is
                    // rejected the same as no choice.
                    MessageBox.Show("Es necesario que seleccione una opción de la lista.",
                        "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cbType.Focus();
                    return;
                }

                // CardType keeps the chosen credit_card_type_id, and only for types with
                // HasBankType.
                if (paymentTemp.HasBankType)
                    newPaymentLine.CardType = Convert.ToInt16(cbType.SelectedValue);

                // For coupon or arrangement types, the selection in the list replaces the checker
                // number stored just above.
                if (paymentTemp.HasCupon || paymentTemp.HasArrangementt)
                    newPaymentLine.AccountReference = cbType.SelectedValue.ToString();


                //Valida que el valor sea igual al número verificador
                if (paymentTemp.HasBankCode)
                {
                    // The card type picked in the list is loaded so its CardCode can be compared
                    // with the typed checker number. The two must match as exact text.
                    CreditCardType cCardType = new CreditCardType();
                    cCardType.DataHelper = this.DataHelper;
                    cCardType.LoadType(Convert.ToInt32(cbType.SelectedValue));
                    if (cCardType.CardCode != mskTxtCheckerNum.Text)
                    {
                        MessageBox.Show("El número verificar no coincide con el del tipo de tarjeta de credito seleccionado.",
                            "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        mskTxtCheckerNum.Focus();
                        return;
                    }
                }

                #endregion

                #region

                //Si el pago da cambio, se agrega el cálculo del cambio.
                if (paymentTemp.GivesCharge)
                {
                    try
                    {
                        if (Convert.ToDouble(mskTxtAmount.Text) > Convert.ToDouble(lblBalance.Text.Substring(1)))
                        {

                            // The excess over the balance, minus the tip, is added to any change
                            // already shown. For example, balance 80, entered 100 and tip 5 give
                            // 100 - 80 - 5 = 15 more change. An empty tip field throws, is
                            // ignored, and so subtracts nothing.
                            double difer = Convert.ToDouble(mskTxtAmount.Text) - Convert.ToDouble(lblBalance.Text.Substring(1));
                            try
                            {
                                difer = difer - Convert.ToDouble(mskTxtTip.Text);
                            }
                            catch
                            { }
                            difer = Convert.ToDouble(lblChange.Text.Substring(1)) + difer;
                            lblChange.Text = difer.ToString("c");
                        }
                    }
                    catch (Exception er)
                    {
                        // A parse failure here skips the change update, but the payment is still
                        // added below.
                        er.ToString();
                    }

                }
                #endregion
                else
                {
                    //En caso de que el pago no da cambio, se valída que el total sea menor o igual al monto que ingreso.
                    if (Convert.ToDouble(lblBalance.Text.Substring(1)) < Convert.ToDouble(mskTxtAmount.Text))
                    {
                        // A type that gives no change may not exceed the balance. The inputs are
                        // cleared and nothing is recorded.
                        MessageBox.Show("No se puede aplicar el tipo de pago ya que no permite cambio.",
                           "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        CleanFields();
                        return;

                    }
                }
                //En caso de que todo este validado, guara el tipo de pago en un arreglo
                accPayments.Add(newPaymentLine);

                // The balance drops by the amount entered, not the capped amount, and is floored
                // at zero. So 100 entered against a balance of 80 leaves 0.
                double newBalance = Convert.ToDouble(lblBalance.Text.Substring(1)) - Convert.ToDouble(mskTxtAmount.Text);

                if (newBalance < 0)
                    newBalance = 0;

                // The balance is written back in currency format. AddPayment, DeletePayment and
                // DoPayment read it back in that format.
                lblBalance.Text = newBalance.ToString("c");

                #region

                //Creamos un Item y lo agregamos al listview de pagos

                ListViewItem items = new ListViewItem(paymentTemp.Name.ToString());
                // Columns are type, applied amount, tip, reference, list text and typed amount, in
                // that order.
                items.SubItems.Add(newPaymentLine.Amount.ToString());
                items.SubItems.Add(newPaymentLine.Tip.ToString());
                items.SubItems.Add(newPaymentLine.Reference.ToString());
                items.SubItems.Add(cbType.Text);
                // The sixth column holds the amount as typed, including the part returned as
                // change. It is sized to zero width in the designer. DeletePayment reads it as
                // SubItems[5] to rebuild the change, so the column order here must match those
                // indexes.
                items.SubItems.Add(mskTxtAmount.Text);



                //Agregamos el arreglo al ListView
                lvwPayments.Items.Add(items);

                #endregion
                // lbxPaymentType keeps its selection. Picking the same entry again does not raise
                // SelectedIndexChanged, so another entry has to be picked first to reopen the
                // inputs.
                CleanFields();
            }
            catch (Exception er)
            { er.ToString();
            MessageBox.Show("No se pudo agregar el tipo de pago seleccionado.",
                       "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Points the receipt printer at the cash drawer device before sending the open command.
        /// </summary>
        public void OpenCashDrawer()
        {
            printer.Printer = Pritelor.Api.IO.Devices.Printer.CashDrawer;
            printer.OpenCashDrawer();
        }

        #region Windows Forms Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POSPendentAccounts));
            this.btnCancelPayment = new System.Windows.Forms.Button();
            this.lblWaiter = new System.Windows.Forms.Label();
            this.lblWaiterNameAndId = new System.Windows.Forms.Label();
            this.grpBoxAccount = new System.Windows.Forms.GroupBox();
            this.lblChange = new System.Windows.Forms.Label();
            this.lblChangeLabel = new System.Windows.Forms.Label();
            this.lblBalance = new System.Windows.Forms.Label();
            this.lblBalanceLabel = new System.Windows.Forms.Label();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.lblDiscLabel = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTaxes = new System.Windows.Forms.Label();
            this.lblSubTotal = new System.Windows.Forms.Label();
            this.lblTotalLabel = new System.Windows.Forms.Label();
            this.lblIVA = new System.Windows.Forms.Label();
            this.lblSubTotalLabel = new System.Windows.Forms.Label();
            this.btnSubmitPayment = new System.Windows.Forms.Button();
            this.btnBorrar = new System.Windows.Forms.Button();
            this.btnAddPayment = new System.Windows.Forms.Button();
            this.lvwPayments = new Pritelor.Next.Windows.Forms.ListView(this.components);
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.gbxWaiter = new System.Windows.Forms.GroupBox();
            this.gbxPaymentType = new System.Windows.Forms.GroupBox();
            this.mskTxtTipPct = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtTip = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskTxtReference = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblReference = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.mskTxtCheckerNum = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblTip = new System.Windows.Forms.Label();
            this.lblVerNum = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.mskTxtAmount = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lbxPaymentType = new Pritelor.Next.Windows.Forms.ListBox();
            this.gbxPayments = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblTableNumber = new System.Windows.Forms.Label();
            this.lblTableNum = new System.Windows.Forms.Label();
            this.grpBoxAccount.SuspendLayout();
            this.gbxWaiter.SuspendLayout();
            this.gbxPaymentType.SuspendLayout();
            this.gbxPayments.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancelPayment
            // 
            this.btnCancelPayment.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnCancelPayment.Location = new System.Drawing.Point(488, 624);
            this.btnCancelPayment.Name = "btnCancelPayment";
            this.btnCancelPayment.Size = new System.Drawing.Size(80, 23);
            this.btnCancelPayment.TabIndex = 9;
            this.btnCancelPayment.Text = "Cerrar";
            this.btnCancelPayment.Click += new System.EventHandler(this.btnCancelPayment_Click);
            // 
            // lblWaiter
            // 
            this.lblWaiter.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblWaiter.Location = new System.Drawing.Point(8, 16);
            this.lblWaiter.Name = "lblWaiter";
            this.lblWaiter.Size = new System.Drawing.Size(64, 23);
            this.lblWaiter.TabIndex = 48;
            this.lblWaiter.Text = "Mesero:";
            this.lblWaiter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWaiterNameAndId
            // 
            this.lblWaiterNameAndId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblWaiterNameAndId.Location = new System.Drawing.Point(80, 16);
            this.lblWaiterNameAndId.Name = "lblWaiterNameAndId";
            this.lblWaiterNameAndId.Size = new System.Drawing.Size(248, 24);
            this.lblWaiterNameAndId.TabIndex = 47;
            this.lblWaiterNameAndId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpBoxAccount
            // 
            this.grpBoxAccount.Controls.Add(this.lblChange);
            this.grpBoxAccount.Controls.Add(this.lblChangeLabel);
            this.grpBoxAccount.Controls.Add(this.lblBalance);
            this.grpBoxAccount.Controls.Add(this.lblBalanceLabel);
            this.grpBoxAccount.Controls.Add(this.lblDiscount);
            this.grpBoxAccount.Controls.Add(this.lblDiscLabel);
            this.grpBoxAccount.Controls.Add(this.lblTotal);
            this.grpBoxAccount.Controls.Add(this.lblTaxes);
            this.grpBoxAccount.Controls.Add(this.lblSubTotal);
            this.grpBoxAccount.Controls.Add(this.lblTotalLabel);
            this.grpBoxAccount.Controls.Add(this.lblIVA);
            this.grpBoxAccount.Controls.Add(this.lblSubTotalLabel);
            this.grpBoxAccount.Location = new System.Drawing.Point(16, 64);
            this.grpBoxAccount.Name = "grpBoxAccount";
            this.grpBoxAccount.Size = new System.Drawing.Size(552, 104);
            this.grpBoxAccount.TabIndex = 61;
            this.grpBoxAccount.TabStop = false;
            this.grpBoxAccount.Text = "Cuenta";
            // 
            // lblChange
            // 
            this.lblChange.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblChange.Location = new System.Drawing.Point(408, 72);
            this.lblChange.Name = "lblChange";
            this.lblChange.Size = new System.Drawing.Size(96, 23);
            this.lblChange.TabIndex = 39;
            this.lblChange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblChangeLabel
            // 
            this.lblChangeLabel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblChangeLabel.Location = new System.Drawing.Point(320, 72);
            this.lblChangeLabel.Name = "lblChangeLabel";
            this.lblChangeLabel.Size = new System.Drawing.Size(80, 23);
            this.lblChangeLabel.TabIndex = 38;
            this.lblChangeLabel.Text = "Cambio:";
            this.lblChangeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBalance
            // 
            this.lblBalance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblBalance.Location = new System.Drawing.Point(408, 48);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(96, 23);
            this.lblBalance.TabIndex = 37;
            this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBalanceLabel
            // 
            this.lblBalanceLabel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblBalanceLabel.Location = new System.Drawing.Point(320, 48);
            this.lblBalanceLabel.Name = "lblBalanceLabel";
            this.lblBalanceLabel.Size = new System.Drawing.Size(80, 23);
            this.lblBalanceLabel.TabIndex = 36;
            this.lblBalanceLabel.Text = "Balance:";
            this.lblBalanceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDiscount
            // 
            this.lblDiscount.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDiscount.Location = new System.Drawing.Point(408, 24);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(96, 23);
            this.lblDiscount.TabIndex = 35;
            this.lblDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDiscLabel
            // 
            this.lblDiscLabel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDiscLabel.Location = new System.Drawing.Point(320, 24);
            this.lblDiscLabel.Name = "lblDiscLabel";
            this.lblDiscLabel.Size = new System.Drawing.Size(80, 23);
            this.lblDiscLabel.TabIndex = 34;
            this.lblDiscLabel.Text = "Descuento:";
            this.lblDiscLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(120, 72);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(96, 23);
            this.lblTotal.TabIndex = 33;
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTaxes
            // 
            this.lblTaxes.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTaxes.Location = new System.Drawing.Point(120, 48);
            this.lblTaxes.Name = "lblTaxes";
            this.lblTaxes.Size = new System.Drawing.Size(96, 23);
            this.lblTaxes.TabIndex = 32;
            this.lblTaxes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSubTotal
            // 
            this.lblSubTotal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblSubTotal.Location = new System.Drawing.Point(120, 24);
            this.lblSubTotal.Name = "lblSubTotal";
            this.lblSubTotal.Size = new System.Drawing.Size(96, 23);
            this.lblSubTotal.TabIndex = 31;
            this.lblSubTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalLabel
            // 
            this.lblTotalLabel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTotalLabel.Location = new System.Drawing.Point(32, 72);
            this.lblTotalLabel.Name = "lblTotalLabel";
            this.lblTotalLabel.Size = new System.Drawing.Size(80, 23);
            this.lblTotalLabel.TabIndex = 30;
            this.lblTotalLabel.Text = "Total:";
            this.lblTotalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIVA
            // 
            this.lblIVA.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblIVA.Location = new System.Drawing.Point(32, 48);
            this.lblIVA.Name = "lblIVA";
            this.lblIVA.Size = new System.Drawing.Size(80, 23);
            this.lblIVA.TabIndex = 29;
            this.lblIVA.Text = "I.V.A.:";
            this.lblIVA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSubTotalLabel
            // 
            this.lblSubTotalLabel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblSubTotalLabel.Location = new System.Drawing.Point(32, 24);
            this.lblSubTotalLabel.Name = "lblSubTotalLabel";
            this.lblSubTotalLabel.Size = new System.Drawing.Size(80, 23);
            this.lblSubTotalLabel.TabIndex = 28;
            this.lblSubTotalLabel.Text = "Sub total:";
            this.lblSubTotalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSubmitPayment
            // 
            this.btnSubmitPayment.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnSubmitPayment.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnSubmitPayment.Location = new System.Drawing.Point(400, 623);
            this.btnSubmitPayment.Name = "btnSubmitPayment";
            this.btnSubmitPayment.Size = new System.Drawing.Size(80, 24);
            this.btnSubmitPayment.TabIndex = 8;
            this.btnSubmitPayment.Text = "Pagar";
            this.btnSubmitPayment.Click += new System.EventHandler(this.btnSubmitPayment_Click);
            // 
            // btnBorrar
            // 
            this.btnBorrar.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBorrar.Location = new System.Drawing.Point(16, 623);
            this.btnBorrar.Name = "btnBorrar";
            this.btnBorrar.Size = new System.Drawing.Size(72, 24);
            this.btnBorrar.TabIndex = 10;
            this.btnBorrar.Text = "Borrar";
            this.btnBorrar.Click += new System.EventHandler(this.btnBorrar_Click);
            // 
            // btnAddPayment
            // 
            this.btnAddPayment.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnAddPayment.Location = new System.Drawing.Point(440, 216);
            this.btnAddPayment.Name = "btnAddPayment";
            this.btnAddPayment.Size = new System.Drawing.Size(96, 24);
            this.btnAddPayment.TabIndex = 7;
            this.btnAddPayment.Text = "Agregar";
            this.btnAddPayment.Click += new System.EventHandler(this.btnAddPayment_Click);
            // 
            // lvwPayments
            // 
            this.lvwPayments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.lvwPayments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.lvwPayments.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lvwPayments.Location = new System.Drawing.Point(8, 36);
            this.lvwPayments.Name = "lvwPayments";
            this.lvwPayments.Size = new System.Drawing.Size(536, 140);
            this.lvwPayments.TabIndex = 57;
            this.lvwPayments.UseCompatibleStateImageBehavior = false;
            this.lvwPayments.View = System.Windows.Forms.View.Details;

            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Tipo de Pago";
            this.columnHeader3.Width = 132;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Monto";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Propina";
            this.columnHeader5.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Referencia";
            this.columnHeader6.Width = 120;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Tipo";
            this.columnHeader7.Width = 120;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Pago Total";
            this.columnHeader8.Width = 0;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 105;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "";
            this.columnHeader2.Width = 66;
            // 
            // gbxWaiter
            // 
            this.gbxWaiter.Controls.Add(this.lblWaiterNameAndId);
            this.gbxWaiter.Controls.Add(this.lblWaiter);
            this.gbxWaiter.Location = new System.Drawing.Point(16, 8);
            this.gbxWaiter.Name = "gbxWaiter";
            this.gbxWaiter.Size = new System.Drawing.Size(336, 48);
            this.gbxWaiter.TabIndex = 63;
            this.gbxWaiter.TabStop = false;
            // 
            // gbxPaymentType
            // 
            this.gbxPaymentType.Controls.Add(this.mskTxtTipPct);
            this.gbxPaymentType.Controls.Add(this.mskTxtTip);
            this.gbxPaymentType.Controls.Add(this.label1);
            this.gbxPaymentType.Controls.Add(this.cbType);
            this.gbxPaymentType.Controls.Add(this.mskTxtReference);
            this.gbxPaymentType.Controls.Add(this.lblReference);
            this.gbxPaymentType.Controls.Add(this.lblType);
            this.gbxPaymentType.Controls.Add(this.mskTxtCheckerNum);
            this.gbxPaymentType.Controls.Add(this.lblTip);
            this.gbxPaymentType.Controls.Add(this.lblVerNum);
            this.gbxPaymentType.Controls.Add(this.lblAmount);
            this.gbxPaymentType.Controls.Add(this.mskTxtAmount);
            this.gbxPaymentType.Controls.Add(this.lbxPaymentType);
            this.gbxPaymentType.Controls.Add(this.btnAddPayment);
            this.gbxPaymentType.Location = new System.Drawing.Point(16, 176);
            this.gbxPaymentType.Name = "gbxPaymentType";
            this.gbxPaymentType.Size = new System.Drawing.Size(552, 248);
            this.gbxPaymentType.TabIndex = 66;
            this.gbxPaymentType.TabStop = false;
            this.gbxPaymentType.Text = "Tipos de pago";
            // 
            // mskTxtTipPct
            // 
            this.mskTxtTipPct.AllowBlank = true;
            this.mskTxtTipPct.AllowQuotes = false;
            this.mskTxtTipPct.ExpErrorMessage = "";
            this.mskTxtTipPct.Expression = "";
            this.mskTxtTipPct.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.mskTxtTipPct.ForceValidation = false;
            this.mskTxtTipPct.Location = new System.Drawing.Point(102, 216);
            this.mskTxtTipPct.Masked = Pritelor.Next.Windows.Forms.Mask.Float;
            this.mskTxtTipPct.Max = 1.7976931348623157E+308;
            this.mskTxtTipPct.Min = 0;
            this.mskTxtTipPct.Name = "mskTxtTipPct";
            this.mskTxtTipPct.RangeValidator = false;
            this.mskTxtTipPct.Size = new System.Drawing.Size(49, 23);
            this.mskTxtTipPct.TabIndex = 74;
            this.mskTxtTipPct.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskTxtTipPct.TextChanged += new System.EventHandler(this.mskTxtTipPct_TextChanged);
            // 
            // mskTxtTip
            // 
            this.mskTxtTip.AllowBlank = true;
            this.mskTxtTip.AllowQuotes = false;
            this.mskTxtTip.ExpErrorMessage = "";
            this.mskTxtTip.Expression = "";
            this.mskTxtTip.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.mskTxtTip.ForceValidation = false;
            this.mskTxtTip.Location = new System.Drawing.Point(166, 216);
            this.mskTxtTip.Masked = Pritelor.Next.Windows.Forms.Mask.Float;
            this.mskTxtTip.Max = 1.7976931348623157E+308;
            this.mskTxtTip.Min = 0;
            this.mskTxtTip.Name = "mskTxtTip";
            this.mskTxtTip.RangeValidator = false;
            this.mskTxtTip.Size = new System.Drawing.Size(80, 23);
            this.mskTxtTip.TabIndex = 4;
            this.mskTxtTip.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label1.Location = new System.Drawing.Point(149, 217);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 23);
            this.label1.TabIndex = 75;
            this.label1.Text = "%";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbType
            // 
            this.cbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.Location = new System.Drawing.Point(392, 152);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(144, 24);
            this.cbType.TabIndex = 5;
            // 
            // mskTxtReference
            // 
            this.mskTxtReference.AllowBlank = true;
            this.mskTxtReference.AllowQuotes = false;
            this.mskTxtReference.ExpErrorMessage = "";
            this.mskTxtReference.Expression = "";
            this.mskTxtReference.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.mskTxtReference.ForceValidation = false;
            this.mskTxtReference.Location = new System.Drawing.Point(104, 184);
            this.mskTxtReference.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtReference.Max = 1.7976931348623157E+308;
            this.mskTxtReference.Min = 0;
            this.mskTxtReference.Name = "mskTxtReference";
            this.mskTxtReference.RangeValidator = false;
            this.mskTxtReference.Size = new System.Drawing.Size(144, 23);
            this.mskTxtReference.TabIndex = 3;
            this.mskTxtReference.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblReference
            // 
            this.lblReference.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblReference.Location = new System.Drawing.Point(16, 184);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(80, 23);
            this.lblReference.TabIndex = 73;
            this.lblReference.Text = "Referencia:";
            this.lblReference.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblType
            // 
            this.lblType.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblType.Location = new System.Drawing.Point(272, 152);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(80, 23);
            this.lblType.TabIndex = 72;
            this.lblType.Text = "Tipo:";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mskTxtCheckerNum
            // 
            this.mskTxtCheckerNum.AllowBlank = true;
            this.mskTxtCheckerNum.AllowQuotes = false;
            this.mskTxtCheckerNum.ExpErrorMessage = "";
            this.mskTxtCheckerNum.Expression = "";
            this.mskTxtCheckerNum.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.mskTxtCheckerNum.ForceValidation = false;
            this.mskTxtCheckerNum.Location = new System.Drawing.Point(392, 184);
            this.mskTxtCheckerNum.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtCheckerNum.Max = 1.7976931348623157E+308;
            this.mskTxtCheckerNum.Min = 0;
            this.mskTxtCheckerNum.Name = "mskTxtCheckerNum";
            this.mskTxtCheckerNum.RangeValidator = false;
            this.mskTxtCheckerNum.Size = new System.Drawing.Size(144, 23);
            this.mskTxtCheckerNum.TabIndex = 6;
            // 
            // lblTip
            // 
            this.lblTip.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTip.Location = new System.Drawing.Point(16, 216);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(80, 23);
            this.lblTip.TabIndex = 71;
            this.lblTip.Text = "Propina:";
            this.lblTip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVerNum
            // 
            this.lblVerNum.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblVerNum.Location = new System.Drawing.Point(272, 184);
            this.lblVerNum.Name = "lblVerNum";
            this.lblVerNum.Size = new System.Drawing.Size(120, 23);
            this.lblVerNum.TabIndex = 70;
            this.lblVerNum.Text = "No. Verificador:";
            this.lblVerNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAmount
            // 
            this.lblAmount.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAmount.Location = new System.Drawing.Point(16, 152);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(80, 23);
            this.lblAmount.TabIndex = 69;
            this.lblAmount.Text = "Monto:";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mskTxtAmount
            // 
            this.mskTxtAmount.AllowBlank = true;
            this.mskTxtAmount.AllowQuotes = false;
            this.mskTxtAmount.ExpErrorMessage = "";
            this.mskTxtAmount.Expression = "";
            this.mskTxtAmount.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.mskTxtAmount.ForceValidation = false;
            this.mskTxtAmount.Location = new System.Drawing.Point(104, 152);
            this.mskTxtAmount.Masked = Pritelor.Next.Windows.Forms.Mask.Float;
            this.mskTxtAmount.Max = 1.7976931348623157E+308;
            this.mskTxtAmount.Min = 0;
            this.mskTxtAmount.Name = "mskTxtAmount";
            this.mskTxtAmount.RangeValidator = false;
            this.mskTxtAmount.Size = new System.Drawing.Size(144, 23);
            this.mskTxtAmount.TabIndex = 2;
            this.mskTxtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbxPaymentType
            // 
            this.lbxPaymentType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lbxPaymentType.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbxPaymentType.ItemHeight = 16;
            this.lbxPaymentType.Location = new System.Drawing.Point(16, 36);
            this.lbxPaymentType.Name = "lbxPaymentType";
            this.lbxPaymentType.Size = new System.Drawing.Size(520, 52);
            this.lbxPaymentType.TabIndex = 63;
            this.lbxPaymentType.SelectedIndexChanged += new System.EventHandler(this.lbxPaymentType_SelectedIndexChanged);
            // 
            // gbxPayments
            // 
            this.gbxPayments.Controls.Add(this.lvwPayments);
            this.gbxPayments.Location = new System.Drawing.Point(16, 432);
            this.gbxPayments.Name = "gbxPayments";
            this.gbxPayments.Size = new System.Drawing.Size(552, 184);
            this.gbxPayments.TabIndex = 67;
            this.gbxPayments.TabStop = false;
            this.gbxPayments.Text = "Pagos";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblTableNumber);
            this.groupBox1.Controls.Add(this.lblTableNum);
            this.groupBox1.Location = new System.Drawing.Point(360, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(208, 48);
            this.groupBox1.TabIndex = 68;
            this.groupBox1.TabStop = false;
            // 
            // lblTableNumber
            // 
            this.lblTableNumber.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTableNumber.Location = new System.Drawing.Point(104, 13);
            this.lblTableNumber.Name = "lblTableNumber";
            this.lblTableNumber.Size = new System.Drawing.Size(88, 23);
            this.lblTableNumber.TabIndex = 58;
            this.lblTableNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTableNum
            // 
            this.lblTableNum.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTableNum.Location = new System.Drawing.Point(4, 13);
            this.lblTableNum.Name = "lblTableNum";
            this.lblTableNum.Size = new System.Drawing.Size(97, 23);
            this.lblTableNum.TabIndex = 57;
            this.lblTableNum.Text = "No. Mesa:";
            this.lblTableNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // POSPendentAccounts
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
            this.ClientSize = new System.Drawing.Size(576, 649);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbxPayments);
            this.Controls.Add(this.gbxPaymentType);
            this.Controls.Add(this.gbxWaiter);
            this.Controls.Add(this.grpBoxAccount);
            this.Controls.Add(this.btnCancelPayment);
            this.Controls.Add(this.btnSubmitPayment);
            this.Controls.Add(this.btnBorrar);
            this.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(592, 688);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(592, 688);
            this.Name = "POSPendentAccounts";
            this.Share = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Folio";
            this.Load += new System.EventHandler(this.POSPendentAccounts_Load);
            this.grpBoxAccount.ResumeLayout(false);
            this.gbxWaiter.ResumeLayout(false);
            this.gbxPaymentType.ResumeLayout(false);
            this.gbxPaymentType.PerformLayout();
            this.gbxPayments.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        
        #region Métodos
        /// <summary>
        /// The order matters here. Totals are recalculated before the account and basket are read.
        /// Store and POS ids are set before payment types are loaded by store. The payment list is
        /// reset last, so it starts empty.
        /// </summary>
        protected override void InitializeControls()
        {
            // The base form's setup runs before any account data is loaded.
            base.InitializeControls();


            UpdateTotals();
            InitializeVariables();
            LoadAccountInitial();
            LoadBasketInitial();
            LoadPaymentTypes();


            // Undoes the amount that LoadBasketInitial prefilled, leaving every input locked until
            // a type is picked.
            CleanFields();
            // A fresh Payment drops anything collected earlier, so it starts as empty as the
            // payment list.
            accPayments = new Payment();
        }

        /// <summary>
        /// The store and POS ids come from the session. The names are read from the database for
        /// the receipt. On any failure the user is told to reopen the form and the ids keep their
        /// last values.
        /// </summary>
        private void InitializeVariables()
        {
            try
            {
                // Each conversion that fails stops the rest. Ids read before it keep their new
                // values.
                storeID = Convert.ToInt32(this.AppSession.EnvVariables["storeID"]);
                posID = Convert.ToInt32(this.AppSession.EnvVariables["posID"]);
                wrhsID = Convert.ToInt32(this.AppSession.EnvVariables["whrsID"]);

                // Obtiene la información de la tienda
		
                storeName = this.DataHelper.QueryScalar("Select name from stores where store_id=" + storeID).ToString();               
                // If QueryScalar returns null, ToString throws and the catch below reports it.
                posName=this.DataHelper.QueryScalar("Select name from point_of_sales where pos_id="+posID).ToString();
                
            }
            catch (Exception ex)
            {
                ex.ToString();
                MessageBox.Show("No se pudo accesar las variables de ambiente. \n Favor " +
                    "de abrir nuevamente la forma para evitar futuros problemas.",
                    "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        #endregion                      

        /// <summary>
        /// Adds the payment type names read through pendentAccounts to lbxPaymentType.
        /// LoadPaymentTypes also fills that list after clearing it, so the final names depend on
        /// which of the two runs last.
        /// </summary>
        private void POSPendentAccounts_Load(object sender, EventArgs e)
        {
            pendentAccounts.DataHelper = this.DataHelper;

            // Rows are stepped with base.DataHelper.Next, while values are read from
            // pendentAccounts.DataHelper, which was just set to this.DataHelper.
            if (pendentAccounts.getPaymentTypes())
			    while (base.DataHelper.Next())
			    {
                    lbxPaymentType.Items.Add(pendentAccounts.DataHelper.FieldValue("name"));
			    }
        }

        /// <summary>
        /// Closes without saving. Payments listed so far exist only in this form and are dropped
        /// with it.
        /// </summary>
        private void btnCancelPayment_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void btnAddPayment_Click(object sender, EventArgs e)
        {
            AddPayment();
        }

        private void btnSubmitPayment_Click(object sender, EventArgs e)
        {
            DoPayment();
        }

        private void btnBorrar_Click(object sender, EventArgs e)
        {
            DeletePayment();
        }

        private void lbxPaymentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // No new payment type can be chosen once the balance is zero or less.
                if (Convert.ToDouble(lblBalance.Text.Substring(1)) <= 0)
                {
                    MessageBox.Show("El balance es cero, no se puede aplicar un pago..",
                        "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // If the index is -1, the lookup below throws and the catch shows the message.
                int index = lbxPaymentType.SelectedIndex;
				// The list box position is used as an index into arrPaymentTypes. It assumes the
				// items were added in the same order as that list.
				paymentTemp = (PaymentType)arrPaymentTypes[index];
                EnablePaymentFields();
            }
            catch
            {
                MessageBox.Show("Se generó un error al seleccionar el tipo de pago.",
                   "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information); 
            }
        }

        private void mskTxtTipPct_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The tip is the bill total times the percentage. For example, a total of 200 at
                // 10 gives 20.00. Parse errors, such as an empty or partly typed field, leave the
                // tip unchanged.
                mskTxtTip.Text = (Convert.ToDouble(lblTotal.Text.Replace(System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol, "")) * (Convert.ToDouble(mskTxtTipPct.Text) / 100)).ToString("n");

            }
            catch
            { }
        }

    }
}
