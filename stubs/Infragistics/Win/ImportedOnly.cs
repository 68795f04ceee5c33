// Stand-in for control-library namespaces that the program only imports with `using` (Excel export, Excel
// documents, charts) and never uses: each namespace needs one type to exist.
namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    /// <summary>Only imported by callers; nothing in it is used.</summary>
    internal static class ImportedOnly { }
}

namespace Infragistics.Documents.Excel
{
    /// <summary>Only imported by callers; nothing in it is used.</summary>
    internal static class ImportedOnly { }
}

namespace Infragistics.Win.UltraWinChart
{
    /// <summary>Only imported by callers; nothing in it is used.</summary>
    internal static class ImportedOnly { }
}
