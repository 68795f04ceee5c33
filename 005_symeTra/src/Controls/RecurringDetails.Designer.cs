namespace symeTra.Controls
{
    partial class RecurringDetails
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.recurringDetailsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.periodComboEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.recurringDetailsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodComboEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // recurringDetailsBindingSource
            // 
            this.recurringDetailsBindingSource.DataSource = typeof(veldeLio.Objects.RecurringDetails);
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recurringDetailsBindingSource, "NextDue", true));
            this.ultraDateTimeEditor1.Location = new System.Drawing.Point(70, 1);
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.Size = new System.Drawing.Size(133, 21);
            this.ultraDateTimeEditor1.TabIndex = 28;
            // 
            // ultraLabel13
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance1;
            this.ultraLabel13.Location = new System.Drawing.Point(4, 5);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(60, 17);
            this.ultraLabel13.TabIndex = 27;
            this.ultraLabel13.Text = "Next Due";
            // 
            // ultraLabel1
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance18;
            this.ultraLabel1.Location = new System.Drawing.Point(-3, 28);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(67, 17);
            this.ultraLabel1.TabIndex = 29;
            this.ultraLabel1.Text = "Then every";
            // 
            // ultraNumericEditor1
            // 
            this.ultraNumericEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recurringDetailsBindingSource, "Interval", true));
            this.ultraNumericEditor1.Location = new System.Drawing.Point(71, 24);
            this.ultraNumericEditor1.MaskInput = "nnnn";
            this.ultraNumericEditor1.MaxValue = 9999;
            this.ultraNumericEditor1.MinValue = 1;
            this.ultraNumericEditor1.Name = "ultraNumericEditor1";
            this.ultraNumericEditor1.Size = new System.Drawing.Size(35, 21);
            this.ultraNumericEditor1.TabIndex = 30;
            // 
            // periodComboEditor
            // 
            this.periodComboEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recurringDetailsBindingSource, "Period", true));
            this.periodComboEditor.Location = new System.Drawing.Point(112, 24);
            this.periodComboEditor.Name = "periodComboEditor";
            this.periodComboEditor.Size = new System.Drawing.Size(91, 21);
            this.periodComboEditor.TabIndex = 31;
            // 
            // RecurringDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.periodComboEditor);
            this.Controls.Add(this.ultraNumericEditor1);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraLabel13);
            this.Controls.Add(this.ultraDateTimeEditor1);
            this.Name = "RecurringDetails";
            this.Size = new System.Drawing.Size(204, 47);
            ((System.ComponentModel.ISupportInitialize)(this.recurringDetailsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodComboEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.BindingSource recurringDetailsBindingSource;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor periodComboEditor;
    }
}
