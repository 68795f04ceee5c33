namespace DashboardTiles
{
    partial class WidgetNews
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblNews = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblNews
            // 
            this.lblNews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNews.ForeColor = System.Drawing.Color.Gray;
            this.lblNews.Location = new System.Drawing.Point(0, 0);
            this.lblNews.Name = "lblNews";
            this.lblNews.Size = new System.Drawing.Size(250, 150);
            this.lblNews.TabIndex = 0;
            this.lblNews.Text = "No news is available.";
            this.lblNews.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WidgetNews
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblNews);
            this.Name = "WidgetNews";
            this.Size = new System.Drawing.Size(250, 150);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblNews;
    }
}
