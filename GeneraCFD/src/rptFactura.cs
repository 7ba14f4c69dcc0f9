namespace GeneraCFD
{
    /// <summary>
    /// The printed invoice (Crystal Reports report class). genera_PDF fills its data source with the
    /// CFD's tables, the QR image and the amount in words, and exports it to PDF.
    /// </summary>
    public class rptFactura : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }
}
