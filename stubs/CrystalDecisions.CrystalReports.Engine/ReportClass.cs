// Stand-in for the Crystal Reports assembly CrystalDecisions.CrystalReports.Engine (a report
// renderer that cannot be had here). It holds the data source a report is given and checks the
// export request, but renders nothing: Export writes no file.
using System;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : IDisposable
    {
        private object dataSource;

        public void SetDataSource(object dataSet)
        {
            dataSource = dataSet;
        }

        public void Export(ExportOptions options)
        {
            if (dataSource == null)
                throw new InvalidOperationException("The report has no data source.");
            if (options == null || !(options.ExportDestinationOptions is DiskFileDestinationOptions))
                throw new ArgumentException("The export has no destination file.");
        }

        public void Close()
        {
            dataSource = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class ReportClass : ReportDocument
    {
    }
}
