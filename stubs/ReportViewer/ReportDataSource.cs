// Stand-in for Microsoft.Reporting.WinForms.ReportDataSource: a named list of objects that fills the report's
// DataSet of the same name.
namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : System.Collections.ObjectModel.Collection<ReportDataSource>
    {
    }
}
