using System;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Tests.Pritelor;
using Xunit;

namespace Pritelor.Suite.Tests.Core.Sales
{
    /// <summary>Contracts with their budget concepts and rents, and the invoices controlled against those concepts.</summary>
    [Collection("Session")]
    public class ContractTests
    {
        [Fact]
        public void ContractRentsAreKeptAndRemoved()
        {
            string failure = ProgramDomain.Create<Probe>().ContractRentsAreKeptAndRemoved();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void InvoicesSpendTheContractsConceptsUntilDeleted()
        {
            string failure = ProgramDomain.Create<Probe>().InvoicesSpendTheContractsConceptsUntilDeleted();
            Assert.True(failure == "", failure);
        }

        public class Probe : SalesProbe
        {
            private static int Contract(DataHelper db, string code)
            {
                ContractControlForm contracts = new ContractControlForm();
                contracts.DataHelper = db;
                int contractId = SalesData.Int(db, "SELECT nextval('sq_contracts')");
                Hashtable contract = new Hashtable();
                contract.Add("@contract_id@", contractId.ToString(), "True");
                contract.Add("@code@", code, "True");
                contract.Add("@name@", "Contrato " + code, "True");
                contract.Add("@customer_id@", "1", "True");
                contract.Add("@start_date@", "2024-01-01", "True");
                contract.Add("@end_date@", "2024-12-31", "True");
                contract.Add("@amount@", "120000", "True");
                contract.Add("@created_by@", "1", "True");
                Assert.True(contracts.saveContract(contract), db.exception.Message);
                return contractId;
            }

            public string ContractRentsAreKeptAndRemoved()
            {
                return Run(delegate
                {
                    DataHelper db = SalesData.Connect();
                    Assert.True(db.Begin());
                    try
                    {
                        string code = SalesData.Code("CT");
                        int contractId = Contract(db, code);
                        ContractControlForm contracts = new ContractControlForm();
                        contracts.DataHelper = db;
                        Hashtable document = new Hashtable();
                        document.Add("@contract_id@", contractId.ToString(), "True");
                        document.Add("@name@", "Contrato firmado", "True");
                        document.Add("@file_name@", code + ".pdf", "True");
                        Assert.True(contracts.saveDocuments(document), db.exception.Message);
                        Hashtable search = new Hashtable();
                        search.Add("@code@", code, "True");
                        Assert.True(contracts.loadContracts(search), db.exception.Message);
                        Assert.Equal(1, db.DataTable.Rows.Count);
                        Assert.Equal(1L, Convert.ToInt64(db.DataTable.Rows[0]["documents"]));
                        Assert.Equal("Público en General", db.DataTable.Rows[0]["customer_name"].ToString());

                        RentConfigurationControl rents = new RentConfigurationControl();
                        rents.DataHelper = db;
                        int rentId = SalesData.Int(db, "SELECT nextval('sq_rents')");
                        Hashtable rent = new Hashtable();
                        rent.Add("@rent_id@", rentId.ToString(), "True");
                        rent.Add("@contract_id@", contractId.ToString(), "True");
                        rent.Add("@customer_id@", "1", "True");
                        rent.Add("@description@", "Renta mensual", "True");
                        rent.Add("@amount@", "10000", "True");
                        rent.Add("@payment_day@", "5", "True");
                        rent.Add("@created_by@", "1", "True");
                        Assert.True(rents.saveDgResult(rent), db.exception.Message);
                        // Saving it again with another amount changes the same rent.
                        rent.Remove("@amount@");
                        rent.Add("@amount@", "11000", "True");
                        Assert.True(rents.saveDgResult(rent), db.exception.Message);
                        Hashtable byContract = new Hashtable();
                        byContract.Add("@contract_id@", contractId.ToString(), "True");
                        Assert.True(rents.loadDgResult(byContract), db.exception.Message);
                        Assert.Equal(1, db.DataTable.Rows.Count);
                        Assert.Equal(11000m, Convert.ToDecimal(db.DataTable.Rows[0]["amount"]));

                        Hashtable remove = new Hashtable();
                        remove.Add("@rent_id@", rentId.ToString(), "True");
                        Assert.True(rents.changeStatus(remove), db.exception.Message);
                        Assert.True(rents.loadDgResult(byContract));
                        Assert.Equal(0, db.DataTable.Rows.Count);
                    }
                    finally
                    {
                        db.Rollback();
                        db.Disconnect();
                    }
                });
            }

            private static DataTable Concepts(DataHelper db, ControlInvoicesOperation control, string key, int id, string command)
            {
                Hashtable prms = new Hashtable();
                prms.Add(key, id.ToString(), "False");
                if (command == "contract")
                    Assert.True(control.SearchGroupConceptsContract(prms), db.exception.Message);
                else
                    Assert.True(control.SearchInvoiceGroupConcept(prms), db.exception.Message);
                return db.DataTable.Copy();
            }

            public string InvoicesSpendTheContractsConceptsUntilDeleted()
            {
                return Run(delegate
                {
                    DataHelper db = SalesData.Connect();
                    string code = SalesData.Code("IC");
                    int contractId = 0;
                    int invoiceId = 0;
                    try
                    {
                        contractId = Contract(db, code);
                        ContractGroupConceptOperation concepts = new ContractGroupConceptOperation();
                        concepts.DataHelper = db;
                        foreach (string[] concept in new string[][] { new string[] { "01", "Obra civil", "50000" }, new string[] { "02", "Instalaciones", "20000" } })
                        {
                            Hashtable prms = new Hashtable();
                            prms.Add("@contract_id@", contractId.ToString(), "True");
                            prms.Add("@code@", concept[0], "True");
                            prms.Add("@name@", concept[1], "True");
                            prms.Add("@amount@", concept[2], "True");
                            prms.Add("@created_by@", "1", "True");
                            Assert.True(concepts.InsertContractGroupConcept(prms), db.exception.Message);
                        }

                        ControlInvoicesOperation control = new ControlInvoicesOperation();
                        control.DataHelper = db;
                        invoiceId = SalesData.Int(db, "SELECT nextval('sq_invoice_controls')");
                        Hashtable invoice = new Hashtable();
                        invoice.Add("@invoice_control_id@", invoiceId.ToString(), "True");
                        invoice.Add("@invoice_code@", code, "True");
                        invoice.Add("@invoice_date@", "2024-03-01", "True");
                        invoice.Add("@contract_id@", contractId.ToString(), "True");
                        invoice.Add("@amount@", "17000", "True");
                        invoice.Add("@created_by@", "1", "True");
                        Assert.True(control.InsertInvoiceControl(invoice), db.exception.Message);

                        // The contract's concepts, the amounts typed and saved for the invoice.
                        DataTable table = Concepts(db, control, "@contract_id@", contractId, "contract");
                        Assert.Equal(2, table.Rows.Count);
                        table.Rows[0][4] = 12000;
                        table.Rows[1][4] = 5000;
                        Assert.True(control.SaveInvoiceGroupConcept(table, invoiceId.ToString(), "1"), db.exception.Message);
                        Hashtable byContract = new Hashtable();
                        byContract.Add("@contract_id@", contractId.ToString(), "True");
                        Assert.True(concepts.SearchContractGroupConcept(byContract), db.exception.Message);
                        Assert.Equal(38000m, Convert.ToDecimal(db.DataTable.Select("code = '01'")[0]["balance"]));
                        Assert.Equal(15000m, Convert.ToDecimal(db.DataTable.Select("code = '02'")[0]["balance"]));

                        // Saved again with one concept changed and the other dropped.
                        table = Concepts(db, control, "@invoice_id@", invoiceId, "invoice");
                        Assert.Equal(2, table.Rows.Count);
                        DataRow kept = table.Select("name = 'Obra civil'")[0];
                        kept[4] = 17000;
                        table.Rows.Remove(table.Select("name = 'Instalaciones'")[0]);
                        Assert.True(control.SaveInvoiceGroupConcept(table, invoiceId.ToString(), "1"), db.exception.Message);
                        table = Concepts(db, control, "@invoice_id@", invoiceId, "invoice");
                        Assert.Equal(1, table.Rows.Count);
                        Assert.Equal(17000m, Convert.ToDecimal(table.Rows[0]["amount"]));
                        Assert.True(concepts.SearchContractGroupConcept(byContract));
                        Assert.Equal(33000m, Convert.ToDecimal(db.DataTable.Select("code = '01'")[0]["balance"]));
                        Assert.Equal(20000m, Convert.ToDecimal(db.DataTable.Select("code = '02'")[0]["balance"]));

                        // Deleting the invoice frees its concepts.
                        Hashtable delete = new Hashtable();
                        delete.Add("@invoice_control_id@", invoiceId.ToString(), "False");
                        Assert.True(control.DeleteInvoiceControl(delete), db.exception.Message);
                        Assert.True(concepts.SearchContractGroupConcept(byContract));
                        Assert.Equal(50000m, Convert.ToDecimal(db.DataTable.Select("code = '01'")[0]["balance"]));
                        Hashtable search = new Hashtable();
                        search.Add("@contract_id@", contractId.ToString(), "True");
                        Assert.True(control.SearchInvoices(search), db.exception.Message);
                        Assert.Equal(0, db.DataTable.Rows.Count);
                    }
                    finally
                    {
                        db.Update("DELETE FROM invoice_group_concepts WHERE invoice_id = " + invoiceId);
                        db.Update("DELETE FROM invoice_controls WHERE invoice_control_id = " + invoiceId);
                        db.Update("DELETE FROM contract_group_concepts WHERE contract_id = " + contractId);
                        db.Update("DELETE FROM contracts WHERE contract_id = " + contractId);
                        db.Disconnect();
                    }
                });
            }
        }
    }
}
