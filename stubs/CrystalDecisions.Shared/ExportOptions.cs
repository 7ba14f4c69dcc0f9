// Stand-in for the Crystal Reports assembly CrystalDecisions.Shared (a report renderer that
// cannot be had here): the export options GeneraCFD fills before exporting its invoice report.
namespace CrystalDecisions.Shared
{
    public enum ExportFormatType
    {
        NoFormat,
        PortableDocFormat
    }

    public enum ExportDestinationType
    {
        NoDestination,
        DiskFile
    }

    public class DiskFileDestinationOptions
    {
        public string DiskFileName { get; set; }
    }

    public class ExportOptions
    {
        public ExportFormatType ExportFormatType { get; set; }

        public ExportDestinationType ExportDestinationType { get; set; }

        public object ExportDestinationOptions { get; set; }

        public static DiskFileDestinationOptions CreateDiskFileDestinationOptions()
        {
            return new DiskFileDestinationOptions();
        }
    }
}
