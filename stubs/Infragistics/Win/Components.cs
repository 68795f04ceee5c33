// Stand-in for the control library's tool-tip manager (Infragistics.Win.UltraWinToolTip), calc manager
// (Infragistics.Win.UltraWinCalcManager) and masked-edit enums (Infragistics.Win.UltraWinMaskedEdit).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum AutoFillDate { None, Month, MonthAndYear }
    public enum MaskedEditTabNavigation { NextControl, NextSection }
}

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipInfo
    {
        string text;
        internal event EventHandler Changed;
        public UltraToolTipInfo() { }
        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            text = toolTipText; ToolTipImage = toolTipImage; ToolTipTitle = toolTipTitle; Enabled = enabled;
        }
        public string ToolTipText { get { return text; } set { text = value; var h = Changed; if (h != null) h(this, EventArgs.Empty); } }
        public ToolTipImage ToolTipImage { get; set; }
        public string ToolTipTitle { get; set; }
        public DefaultableBoolean Enabled { get; set; }
    }

    /// <summary>Shows each control's UltraToolTipInfo text through a WinForms ToolTip (on the control and its children).</summary>
    public class UltraToolTipManager : Component
    {
        readonly ToolTip tip = new ToolTip();
        public UltraToolTipManager() { }
        public UltraToolTipManager(IContainer container) { if (container != null) container.Add(this); }
        public ContainerControl ContainingControl { get; set; }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            Apply(control, info);
            if (info != null) info.Changed += (s, e) => Apply(control, info);
        }

        void Apply(Control c, UltraToolTipInfo info)
        {
            string text = info == null || info.Enabled == DefaultableBoolean.False ? null : info.ToolTipText;
            tip.SetToolTip(c, text);
            foreach (Control child in c.Controls) Apply(child, info);
        }

        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
}

namespace Infragistics.Win.UltraWinCalcManager
{
    /// <summary>Holds the calc settings; the one formula used (a grid summary) is evaluated by the grid itself.</summary>
    public class UltraCalcManager : Component, ISupportInitialize
    {
        public UltraCalcManager() { }
        public UltraCalcManager(IContainer container) { if (container != null) container.Add(this); }
        public ContainerControl ContainingControl { get; set; }
        /// <summary>Marks formulas for recalculation; the grid recomputes its summaries on its own refresh.</summary>
        public void DirtyAllFormulas() { }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
