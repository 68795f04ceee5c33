using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using Microsoft.Reporting.WinForms;

namespace symeTra.Objects
{
    /// <summary>
    /// Prints a LocalReport without preview: Export renders it to page images, Print sends those pages to the
    /// default printer. Export must run first.
    /// </summary>
    public class Reporting
    {
        private List<Stream> pages;
        private int currentPage;
        private bool landscape;

        /// <summary>
        /// Renders the report into one image per letter-size page, turned sideways when landscape is true.
        /// </summary>
        public void Export(LocalReport report, bool landscape)
        {
            this.landscape = landscape;
            string deviceInfo = string.Format(
                "<DeviceInfo><OutputFormat>PNG</OutputFormat><PageWidth>{0}</PageWidth><PageHeight>{1}</PageHeight>" +
                "<MarginTop>0.25in</MarginTop><MarginLeft>0.25in</MarginLeft><MarginRight>0.25in</MarginRight><MarginBottom>0.25in</MarginBottom>" +
                "<DpiX>150</DpiX></DeviceInfo>",
                landscape ? "11in" : "8.5in", landscape ? "8.5in" : "11in");
            Warning[] warnings;
            pages = new List<Stream>();
            report.Render("Image", deviceInfo, CreateStream, out warnings);
            foreach (Stream stream in pages) stream.Position = 0;
        }

        private Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            Stream stream = new MemoryStream();
            pages.Add(stream);
            return stream;
        }

        /// <summary>
        /// Prints the exported pages on the default printer, one image per sheet.
        /// </summary>
        public void Print()
        {
            using (PrintDocument document = new PrintDocument())
            {
                document.DefaultPageSettings.Landscape = landscape;
                document.PrintPage += PrintPage;
                currentPage = 0;
                document.Print();
            }
            foreach (Stream stream in pages) stream.Dispose();
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Image page = Image.FromStream(pages[currentPage]))
            {
                Rectangle bounds = new Rectangle(
                    e.PageBounds.Left - (int)e.PageSettings.HardMarginX,
                    e.PageBounds.Top - (int)e.PageSettings.HardMarginY,
                    e.PageBounds.Width,
                    e.PageBounds.Height);
                e.Graphics.FillRectangle(Brushes.White, bounds);
                e.Graphics.DrawImage(page, bounds);
            }
            currentPage++;
            e.HasMorePages = currentPage < pages.Count;
        }
    }
}
