using GrapeCity.ActiveReports;

namespace ValraLin.Print.Reports
{
    public static class ReportExtensions
    {
        /// <summary>Runs the report (builds its pages) and returns it.</summary>
        public static SectionReport RunReport(this SectionReport report)
        {
            report.Run();
            return report;
        }
    }
}
