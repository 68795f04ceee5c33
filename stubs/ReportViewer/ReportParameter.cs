// Stand-in for Microsoft.Reporting.WinForms.ReportParameter: one value for a report parameter, given as text and
// converted by the DataType the .rdlc declares for it.
namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        internal string Value;
    }
}
