namespace symeTra.UI
{
    partial class ReportViewerRDLC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ReportViewerRDLC
            // 
            this.ClientSize = new System.Drawing.Size(884, 661);
            this.Name = "ReportViewerRDLC";
            this.Text = "Report";
            this.ResumeLayout(false);
        }
    }
}
