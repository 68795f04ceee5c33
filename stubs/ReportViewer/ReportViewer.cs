// Stand-in for Microsoft.Reporting.WinForms.ReportViewer: a control that shows its LocalReport's pages (title,
// parameters, tables) one below the other in a scrolling panel; a report that cannot be processed shows the error.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : Control
    {
        private readonly Panel pages = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = SystemColors.AppWorkspace };

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            Controls.Add(pages);
        }

        public LocalReport LocalReport { get; private set; }

        /// <summary>
        /// Processes the report with the data sources and parameters set so far and shows its pages.
        /// </summary>
        public void RefreshReport()
        {
            foreach (Control page in pages.Controls) if (page is PictureBox) ((PictureBox)page).Image.Dispose();
            pages.Controls.Clear();
            int y = 10;
            try
            {
                RdlcReport report = LocalReport.Load();
                foreach (Bitmap image in report.Paint(report.Page, 96))
                {
                    pages.Controls.Add(new PictureBox { Image = image, Size = image.Size, Location = new Point(10, y), BorderStyle = BorderStyle.FixedSingle });
                    y += image.Height + 10;
                }
            }
            catch (Exception ex)
            {
                pages.Controls.Add(new Label { Text = ex.Message, AutoSize = true, Location = new Point(10, y), BackColor = Color.White });
            }
        }
    }
}
