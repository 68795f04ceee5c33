// Stand-in for the rendering callback and warning types of Microsoft.Reporting.WinForms used by LocalReport.Render.
using System.IO;
using System.Text;

namespace Microsoft.Reporting.WinForms
{
    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    public class Warning
    {
    }
}
