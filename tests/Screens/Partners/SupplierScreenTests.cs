using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Pritelor.Suite.Tests.Shell;
using Xunit;

namespace Pritelor.Suite.Tests.Screens.Partners
{
    /// <summary>
    /// The suppliers screen as the main form opens it: a supplier found and its products and prices
    /// edited, read from the database.
    /// </summary>
    [Collection("Session")]
    public class SupplierScreenTests
    {
        /// <summary>Saving the prices goes through DataGrid.UpdateData, the rows added after the grid was bound.</summary>
        [Fact]
        public void ASupplierIsFoundAndGivenAProductWithItsPrice()
        {
            string failure = ProgramDomain.Create<Probe>().Supplier();
            Assert.True(failure == "", failure);
        }

        public class Probe : MarshalByRefObject
        {
            public string Supplier()
            {
                return Screens.Run(delegate
                {
                    DataHelper db = Screens.Connect();
                    int partner = Convert.ToInt32(db.QueryScalar("SELECT nextval('sq_business_partners')"));
                    string name = "Proveedor " + partner;
                    try
                    {
                        Assert.True(db.Update("INSERT INTO business_partners (bpartner_id, code, name, activated, deleted, created, updated) VALUES (" +
                            partner + ", 'P" + partner + "', '" + name + "', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP)"), db.exception.Message);
                        Assert.True(db.Update("INSERT INTO suppliers (supplier_id, bpartner_id, code, name, activated, deleted, created, updated) VALUES (nextval('sq_suppliers'), " +
                            partner + ", 'P" + partner + "', '" + name + "', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP)"), db.exception.Message);
                        string supplier = Convert.ToString(db.QueryScalar("SELECT currval('sq_suppliers')"));

                        ArrayList texts = Screens.Answer("OK");
                        Form screen = Screens.Open("Pritelor.Suite.Erp.Forms.SupplierStdForm");
                        ((Control)ProgramRun.Field(screen, "mskTxtBFName")).Text = name;
                        Screens.Call(screen, "buttonSearch_Click");
                        DataTable found = ProgramRun.Table(ProgramRun.Field(screen, "dataGridResult"));
                        Assert.Single(found.Rows);
                        Assert.Equal(supplier, Convert.ToString(found.Rows[0]["supplier_id"]));

                        Screens.Call(screen, "buttonEdit_Click");
                        Screens.Call(screen, "buttonELPAdd_Click");
                        ((Control)ProgramRun.Field(screen, "mskTxtEPProductID")).Text = "1";
                        Screens.Call(screen, "mskTxtEPProductID_Leave");
                        ((Control)ProgramRun.Field(screen, "mskTxtEPPrice")).Text = "12.50";
                        ((ComboBox)ProgramRun.Field(screen, "cmbEPCurrency")).SelectedIndex = 1;
                        Screens.Call(screen, "buttonELPApply_Click");
                        Assert.Single(((DataTable)ProgramRun.Field(screen, "dtEPProducts")).Rows);
                        Screens.Call(screen, "buttonEPSave_Click");
                        Assert.True(db.Query("SELECT price, currency_id, deleted FROM supplier_product_price WHERE supplier_id = " + supplier + " AND product_id = 1"),
                            db.exception.Message);
                        Assert.True(db.Next(), "no price saved: " + string.Join(" | ", (string[])texts.ToArray(typeof(string))));
                        Assert.Equal(12.50m, Convert.ToDecimal(db.FieldValue("price")));
                        screen.Close();
                    }
                    finally
                    {
                        Screens.Remove(db, "bpartner_id = " + partner);
                    }
                });
            }
        }
    }
}
