namespace symeTra.UI
{
    partial class TimeLogManagement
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.RibbonTab _1_UltraToolbar = new Infragistics.Win.UltraWinToolbars.RibbonTab("timeLogManagement");
            Infragistics.Win.UltraWinToolbars.RibbonGroup _1_Options = new Infragistics.Win.UltraWinToolbars.RibbonGroup("options");
            Infragistics.Win.UltraWinToolbars.ButtonTool _1_Add = new Infragistics.Win.UltraWinToolbars.ButtonTool("addTimeLogEntry");
            Infragistics.Win.UltraWinToolbars.ButtonTool _1_Edit = new Infragistics.Win.UltraWinToolbars.ButtonTool("editTimeLogEntry");
            Infragistics.Win.UltraWinToolbars.ButtonTool _1_Delete = new Infragistics.Win.UltraWinToolbars.ButtonTool("deleteTimeLogEntry");
            Infragistics.Win.UltraWinToolbars.RibbonGroup _1_Tools = new Infragistics.Win.UltraWinToolbars.RibbonGroup("tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool _1_Refresh = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool _1_ShowInvoiced = new Infragistics.Win.UltraWinToolbars.ButtonTool("showInvoiced");
            Infragistics.Win.UltraWinToolbars.ButtonTool _1_TimerStart = new Infragistics.Win.UltraWinToolbars.ButtonTool("timerStart");
            Infragistics.Win.UltraWinToolbars.ButtonTool _1_TimerStop = new Infragistics.Win.UltraWinToolbars.ButtonTool("timerStop");
            Infragistics.Win.UltraWinToolbars.ButtonTool _1_Invoice = new Infragistics.Win.UltraWinToolbars.ButtonTool("invoiceSelected");
            Infragistics.Win.UltraWinToolbars.RibbonGroup _1_SelectionOptions = new Infragistics.Win.UltraWinToolbars.RibbonGroup("grpSelectionOptions");
            Infragistics.Win.UltraWinToolbars.ButtonTool _1_SelectHighlighted = new Infragistics.Win.UltraWinToolbars.ButtonTool("selectHighlighted");
            Infragistics.Win.UltraWinToolbars.ButtonTool _1_UnselectHighlighted = new Infragistics.Win.UltraWinToolbars.ButtonTool("unselectHighlighted");
            Infragistics.Win.UltraWinToolbars.ButtonTool _1_SelectAll = new Infragistics.Win.UltraWinToolbars.ButtonTool("selectAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool _1_SelectNone = new Infragistics.Win.UltraWinToolbars.ButtonTool("selectNone");
            Infragistics.Win.UltraWinToolbars.UltraToolbar _TimeLogManagement_Toolbars_Dock_Area_Left_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool _Add = new Infragistics.Win.UltraWinToolbars.ButtonTool("addTimeLogEntry");
            Infragistics.Win.UltraWinToolbars.ButtonTool _Edit = new Infragistics.Win.UltraWinToolbars.ButtonTool("editTimeLogEntry");
            Infragistics.Win.UltraWinToolbars.ButtonTool _Delete = new Infragistics.Win.UltraWinToolbars.ButtonTool("deleteTimeLogEntry");
            Infragistics.Win.UltraWinToolbars.ButtonTool _Refresh = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ShowInvoiced = new Infragistics.Win.UltraWinToolbars.ButtonTool("showInvoiced");
            Infragistics.Win.UltraWinToolbars.ButtonTool _TimerStart = new Infragistics.Win.UltraWinToolbars.ButtonTool("timerStart");
            Infragistics.Win.UltraWinToolbars.ButtonTool _TimerStop = new Infragistics.Win.UltraWinToolbars.ButtonTool("timerStop");
            Infragistics.Win.UltraWinToolbars.ButtonTool _Invoice = new Infragistics.Win.UltraWinToolbars.ButtonTool("invoiceSelected");
            Infragistics.Win.UltraWinToolbars.ButtonTool _SelectHighlighted = new Infragistics.Win.UltraWinToolbars.ButtonTool("selectHighlighted");
            Infragistics.Win.UltraWinToolbars.ButtonTool _UnselectHighlighted = new Infragistics.Win.UltraWinToolbars.ButtonTool("unselectHighlighted");
            Infragistics.Win.UltraWinToolbars.ButtonTool _SelectAll = new Infragistics.Win.UltraWinToolbars.ButtonTool("selectAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool _SelectNone = new Infragistics.Win.UltraWinToolbars.ButtonTool("selectNone");
            Infragistics.Win.UltraWinToolbars.ButtonTool _Add2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("addTimeLogEntry");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _Delete2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deleteTimeLogEntry");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _Edit2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("editTimeLogEntry");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _Refresh2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeLogManagement));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ShowInvoiced2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("showInvoiced");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _SelectHighlighted2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("selectHighlighted");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _UnselectHighlighted2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("unselectHighlighted");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _SelectAll2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("selectAll");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _SelectNone2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("selectNone");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _TimerStart2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("timerStart");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _TimerStop2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("timerStop");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _Invoice2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("invoiceSelected");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TimeLogEntryListItem", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Category");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StartTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EndTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Minutes");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubCharge");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Charge");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("selected", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("timerOn", 1);
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "Charge", 8, true, "TimeLogEntryListItem", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.Left, "Charge", 8, true);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings2 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Formula, "Round(SUM([Minutes])/60,2)", "Minutes", 6, true, "TimeLogEntryListItem", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "Minutes", 6, true);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            this._BillManagement_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._BillManagement_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BillManagement_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BillManagement_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TimeLogManagement_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.timeLogEntryListItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.TimeLogManagement_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeLogEntryListItemBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // _BillManagement_Toolbars_Dock_Area_Top
            // 
            this._BillManagement_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BillManagement_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BillManagement_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._BillManagement_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BillManagement_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._BillManagement_Toolbars_Dock_Area_Top.Name = "_BillManagement_Toolbars_Dock_Area_Top";
            this._BillManagement_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(977, 204);
            this._BillManagement_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.Office2007UICompatibility = false;
            _1_UltraToolbar.Caption = "Time Log Management";
            _1_Options.Caption = "Options";
            _1_Add.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            _1_Edit.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            _1_Delete.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            _1_Options.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _1_Add,
            _1_Edit,
            _1_Delete});
            _1_Tools.Caption = "Tools";
            _1_Refresh.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            _1_ShowInvoiced.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            _1_TimerStart.InstanceProps.IsFirstInGroup = true;
            _1_TimerStart.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            _1_TimerStop.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            _1_Invoice.InstanceProps.IsFirstInGroup = true;
            _1_Invoice.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            _1_Tools.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _1_Refresh,
            _1_ShowInvoiced,
            _1_TimerStart,
            _1_TimerStop,
            _1_Invoice});
            _1_SelectionOptions.Caption = "Selection Options";
            _1_SelectHighlighted.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            _1_UnselectHighlighted.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            _1_SelectAll.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            _1_SelectNone.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            _1_SelectionOptions.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _1_SelectHighlighted,
            _1_UnselectHighlighted,
            _1_SelectAll,
            _1_SelectNone});
            _1_UltraToolbar.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            _1_Options,
            _1_Tools,
            _1_SelectionOptions});
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            _1_UltraToolbar});
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            _TimeLogManagement_Toolbars_Dock_Area_Left_Toolbar.DockedColumn = 0;
            _TimeLogManagement_Toolbars_Dock_Area_Left_Toolbar.DockedRow = 0;
            _Refresh.InstanceProps.IsFirstInGroup = true;
            _ShowInvoiced.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            _TimerStart.InstanceProps.IsFirstInGroup = true;
            _TimerStart.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            _TimerStop.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            _Invoice.InstanceProps.IsFirstInGroup = true;
            _Invoice.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            _SelectHighlighted.InstanceProps.IsFirstInGroup = true;
            _SelectHighlighted.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            _UnselectHighlighted.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            _SelectAll.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            _SelectNone.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            _TimeLogManagement_Toolbars_Dock_Area_Left_Toolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _Add,
            _Edit,
            _Delete,
            _Refresh,
            _ShowInvoiced,
            _TimerStart,
            _TimerStop,
            _Invoice,
            _SelectHighlighted,
            _UnselectHighlighted,
            _SelectAll,
            _SelectNone});
            _TimeLogManagement_Toolbars_Dock_Area_Left_Toolbar.Settings.UseLargeImages = Infragistics.Win.DefaultableBoolean.True;
            _TimeLogManagement_Toolbars_Dock_Area_Left_Toolbar.Text = "UltraToolbar1";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            _TimeLogManagement_Toolbars_Dock_Area_Left_Toolbar});
            appearance1.Image = Icons.timeLogAdd;
            _Add2.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = Icons.timeLogAdd;
            _Add2.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            _Add2.SharedPropsInternal.Caption = "Add";
            appearance3.Image = Icons.timeLogDelete;
            _Delete2.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = Icons.timeLogDelete;
            _Delete2.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            _Delete2.SharedPropsInternal.Caption = "Delete";
            appearance5.Image = Icons.timeLogEdit;
            _Edit2.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = Icons.timeLogEdit;
            _Edit2.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            _Edit2.SharedPropsInternal.Caption = "Edit";
            appearance7.Image = ((object)(resources.GetObject("appearance27.Image")));
            _Refresh2.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = Icons.refresh;
            _Refresh2.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            _Refresh2.SharedPropsInternal.Caption = "Refresh";
            appearance9.Image = Icons.invoice;
            _ShowInvoiced2.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = Icons.invoice;
            _ShowInvoiced2.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            _ShowInvoiced2.SharedPropsInternal.Caption = "Show Invoiced";
            appearance11.Image = Icons.element_preferences;
            _SelectHighlighted2.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            _SelectHighlighted2.SharedPropsInternal.Caption = "Select Highlighted";
            appearance12.Image = Icons.element_error;
            _UnselectHighlighted2.SharedPropsInternal.AppearancesLarge.Appearance = appearance12;
            _UnselectHighlighted2.SharedPropsInternal.Caption = "Unselect Highlighted";
            appearance13.Image = Icons.elements_selection;
            _SelectAll2.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            _SelectAll2.SharedPropsInternal.Caption = "Select All";
            appearance14.Image = Icons.elements_selection_delete;
            _SelectNone2.SharedPropsInternal.AppearancesLarge.Appearance = appearance14;
            _SelectNone2.SharedPropsInternal.Caption = "Select None";
            appearance15.Image = Icons.timerStart;
            _TimerStart2.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = Icons.timerStart;
            _TimerStart2.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            _TimerStart2.SharedPropsInternal.Caption = "Start Timer";
            appearance17.Image = Icons.timerStop;
            _TimerStop2.SharedPropsInternal.AppearancesLarge.Appearance = appearance17;
            appearance18.Image = Icons.timerStop;
            _TimerStop2.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            _TimerStop2.SharedPropsInternal.Caption = "Stop Timer";
            appearance19.Image = Icons.invoiceAdd;
            _Invoice2.SharedPropsInternal.AppearancesLarge.Appearance = appearance19;
            appearance20.Image = Icons.invoiceAdd;
            _Invoice2.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            _Invoice2.SharedPropsInternal.Caption = "Invoice Selected";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _Add2,
            _Delete2,
            _Edit2,
            _Refresh2,
            _ShowInvoiced2,
            _SelectHighlighted2,
            _UnselectHighlighted2,
            _SelectAll2,
            _SelectNone2,
            _TimerStart2,
            _TimerStop2,
            _Invoice2});
            // 
            // _BillManagement_Toolbars_Dock_Area_Bottom
            // 
            this._BillManagement_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BillManagement_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BillManagement_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._BillManagement_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BillManagement_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._BillManagement_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 543);
            this._BillManagement_Toolbars_Dock_Area_Bottom.Name = "_BillManagement_Toolbars_Dock_Area_Bottom";
            this._BillManagement_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(977, 8);
            this._BillManagement_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _BillManagement_Toolbars_Dock_Area_Left
            // 
            this._BillManagement_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BillManagement_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BillManagement_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._BillManagement_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BillManagement_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._BillManagement_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 204);
            this._BillManagement_Toolbars_Dock_Area_Left.Name = "_BillManagement_Toolbars_Dock_Area_Left";
            this._BillManagement_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 339);
            this._BillManagement_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _BillManagement_Toolbars_Dock_Area_Right
            // 
            this._BillManagement_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BillManagement_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BillManagement_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._BillManagement_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BillManagement_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._BillManagement_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(969, 204);
            this._BillManagement_Toolbars_Dock_Area_Right.Name = "_BillManagement_Toolbars_Dock_Area_Right";
            this._BillManagement_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 339);
            this._BillManagement_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // TimeLogManagement_Fill_Panel
            // 
            this.TimeLogManagement_Fill_Panel.Controls.Add(this.ultraGrid1);
            this.TimeLogManagement_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.TimeLogManagement_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeLogManagement_Fill_Panel.Location = new System.Drawing.Point(8, 204);
            this.TimeLogManagement_Fill_Panel.Name = "TimeLogManagement_Fill_Panel";
            this.TimeLogManagement_Fill_Panel.Size = new System.Drawing.Size(961, 339);
            this.TimeLogManagement_Fill_Panel.TabIndex = 8;
            // 
            // ultraGrid1
            //
            this.ultraGrid1.CalcManager = this.ultraCalcManager1;
            this.ultraGrid1.DataSource = this.timeLogEntryListItemBindingSource;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance21;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 87;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 158;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.MinWidth = 80;
            ultraGridColumn3.Width = 129;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Width = 172;
            ultraGridColumn5.Header.Caption = "Start Time";
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.MaxWidth = 140;
            ultraGridColumn5.MinWidth = 140;
            ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTimeWithoutDropDown;
            ultraGridColumn5.Width = 140;
            ultraGridColumn6.Header.Caption = "End Time";
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.MaxWidth = 140;
            ultraGridColumn6.MinWidth = 140;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTimeWithoutDropDown;
            ultraGridColumn6.Width = 140;
            appearance22.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance22;
            appearance23.TextHAlignAsString = "Right";
            ultraGridColumn7.Header.Appearance = appearance23;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.MaxWidth = 60;
            ultraGridColumn7.MinWidth = 60;
            ultraGridColumn7.Width = 60;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 103;
            appearance24.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance24;
            ultraGridColumn9.Format = "c";
            appearance25.TextHAlignAsString = "Right";
            ultraGridColumn9.Header.Appearance = appearance25;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.MaxWidth = 100;
            ultraGridColumn9.MinWidth = 100;
            ultraGridColumn9.Width = 100;
            ultraGridColumn10.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn10.DataType = typeof(bool);
            ultraGridColumn10.DefaultCellValue = false;
            ultraGridColumn10.Header.Caption = "Selected";
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn10.MaxWidth = 60;
            ultraGridColumn10.MinWidth = 60;
            ultraGridColumn10.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn10.Width = 60;
            ultraGridColumn11.DataType = typeof(bool);
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.Width = 92;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridBand1.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            appearance26.TextHAlignAsString = "Right";
            summarySettings1.Appearance = appearance26;
            summarySettings1.DisplayFormat = "Total Charge Including Tax {0:c}";
            summarySettings1.GroupBySummaryValueAppearance = appearance27;
            appearance28.TextHAlignAsString = "Left";
            summarySettings2.Appearance = appearance28;
            summarySettings2.DisplayFormat = "Total Hours {0}";
            summarySettings2.GroupBySummaryValueAppearance = appearance29;
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1,
            summarySettings2});
            ultraGridBand1.SummaryFooterCaption = "";
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance30;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance31;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance32.BackColor2 = System.Drawing.SystemColors.Control;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance32;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance33;
            appearance34.BackColor = System.Drawing.SystemColors.Highlight;
            appearance34.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance34;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance35;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            appearance36.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance36;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            this.ultraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance37.BackColor = System.Drawing.SystemColors.Control;
            appearance37.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance37.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance37.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance37;
            appearance38.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance38;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance39;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid1.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance40.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance40;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(961, 339);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.Text = "ultraGrid1";
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // timeLogEntryListItemBindingSource
            // 
            this.timeLogEntryListItemBindingSource.DataSource = typeof(veldeLio.Objects.TimeLog.TimeLogEntryListItem);
            // 
            // TimeLogManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(977, 551);
            this.Controls.Add(this.TimeLogManagement_Fill_Panel);
            this.Controls.Add(this._BillManagement_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._BillManagement_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._BillManagement_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._BillManagement_Toolbars_Dock_Area_Top);
            this.Name = "TimeLogManagement";
            this.Text = "Time Log Management";
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.TimeLogManagement_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeLogEntryListItemBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel TimeLogManagement_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BillManagement_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BillManagement_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BillManagement_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BillManagement_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.BindingSource timeLogEntryListItemBindingSource;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
    }
}
