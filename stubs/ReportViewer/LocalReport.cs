// Stand-in for Microsoft.Reporting.WinForms.LocalReport: a report definition embedded as a manifest resource, its
// data sources and parameter values; renders to page images (PNG) for the viewer and for printing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class LocalReport
    {
        private string embeddedResource;
        private Assembly resourceAssembly;
        internal readonly Dictionary<string, string> Parameters = new Dictionary<string, string>();

        public LocalReport()
        {
            DataSources = new ReportDataSourceCollection();
        }

        /// <summary>
        /// Manifest resource name of the .rdlc, looked up first in the assembly that set it.
        /// </summary>
        public string ReportEmbeddedResource
        {
            get { return embeddedResource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                embeddedResource = value;
                resourceAssembly = Assembly.GetCallingAssembly();
            }
        }

        public ReportDataSourceCollection DataSources { get; private set; }

        public string DisplayName { get; set; }

        public void SetParameters(ReportParameter parameter)
        {
            Parameters[parameter.Name] = parameter.Value;
        }

        /// <summary>
        /// Renders the report as "Image": one PNG per page, each written to a stream from createStream. The device
        /// info may give PageWidth, PageHeight, MarginLeft/Top/Right/Bottom (e.g. "8.5in") and DpiX.
        /// </summary>
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            if (format != "Image") throw new NotSupportedException("Rendering format " + format + " is not supported.");
            XElement info = string.IsNullOrEmpty(deviceInfo) ? new XElement("DeviceInfo") : XElement.Parse(deviceInfo);
            RdlcReport report = Load();
            RdlcReport.PageSetup page = report.Page;
            page.Width = RdlcReport.Inches((string)info.Element("PageWidth"), page.Width);
            page.Height = RdlcReport.Inches((string)info.Element("PageHeight"), page.Height);
            page.Left = RdlcReport.Inches((string)info.Element("MarginLeft"), page.Left);
            page.Top = RdlcReport.Inches((string)info.Element("MarginTop"), page.Top);
            page.Right = RdlcReport.Inches((string)info.Element("MarginRight"), page.Right);
            page.Bottom = RdlcReport.Inches((string)info.Element("MarginBottom"), page.Bottom);
            float dpi = info.Element("DpiX") == null ? 96 : (float)info.Element("DpiX");
            int n = 0;
            foreach (Bitmap bitmap in report.Paint(page, dpi))
            {
                Stream stream = createStream(string.Format("{0}_{1}", DisplayName ?? "Report", n++), "png", null, "image/png", false);
                bitmap.Save(stream, ImageFormat.Png);
                bitmap.Dispose();
            }
            warnings = new Warning[0];
        }

        internal RdlcReport Load()
        {
            Stream stream = resourceAssembly == null ? null : resourceAssembly.GetManifestResourceStream(embeddedResource);
            if (stream == null)
            {
                Assembly owner = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => !a.IsDynamic && a.GetManifestResourceNames().Contains(embeddedResource));
                if (owner != null) stream = owner.GetManifestResourceStream(embeddedResource);
            }
            if (stream == null) throw new InvalidOperationException(string.Format("The report definition '{0}' has not been specified or is not an embedded resource.", embeddedResource));
            using (stream) return new RdlcReport(XDocument.Load(stream).Root, this);
        }
    }
}
