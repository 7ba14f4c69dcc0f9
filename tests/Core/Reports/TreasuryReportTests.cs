using System;
using System.IO;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Reports;
using Xunit;

namespace Pritelor.Suite.Tests.Core.Reports
{
    [Collection("Reports")]
    public class TreasuryReportTests
    {
        [Fact]
        public void OutcomeCheckDrawsEachCopyBelowTheLastWhenNoPrinterIsInstalled()
        {
            string page = ReportProbe.Run(helper =>
            {
                string image = PagePrinter.Folder + "Impresion de Prueba-1.png";
                File.Delete(image);
                // The outcome as the treasury screen loads it (its beneficiary, concept and amount).
                ReportProbe.Ok(helper.Query("SELECT name, legal_code, 1520.75 AS amount FROM business_partners WHERE bpartner_id = 1"), helper.exception.Message);
                helper.Next();
                TreasuryOutcome outcome = new TreasuryOutcome();
                outcome.Beneficiary = helper.FieldValue("name").ToString();
                outcome.Concept = helper.FieldValue("legal_code").ToString();
                outcome.Amount = Convert.ToDouble(helper.FieldValue("amount"));

                TreasuryOutcomeRep report = new TreasuryOutcomeRep();
                report.DataHelper = helper;
                report.ChecksQtyToPrint = 2;
                report.PixelsBtwnPrintingChecks = 300;
                report.CheckCodeToPrint = "CH-0001";
                report.TreasuryOutcome = outcome;
                ReportProbe.PressOk();
                ReportProbe.Ok(report.Print("Administrador"), "not printed");
                return Path.GetFullPath(image);
            });

            // Margins 20: the beneficiary at (60, 40), the amount at (420, 40), the amount in
            // letters at (60, 62); the second copy 300 below.
            Assert.True(ReportProbe.Inked(page, 80, 60));
            Assert.True(ReportProbe.Inked(page, 440, 60));
            Assert.True(ReportProbe.Inked(page, 80, 82));
            Assert.True(ReportProbe.Inked(page, 440, 360));
            Assert.False(ReportProbe.Inked(page, 440, 660));
        }
    }
}
