/*
 * Provides a Windows Forms editor for one veldeLio asset record, with every detail control bound
 * through AssetBindingSource to the object held in myAsset. OnLoad subscribes to the static Asset
 * update and delete events, fills the category and pool combos, and wires the disposed checkbox,
 * the description text and the ribbon save tool; OnClosed removes the static subscriptions again.
 * Saving first checks three required fields through errorProvider1, then calls SaveChanges on the
 * object. Closing offers to save pending changes, unless the record was deleted elsewhere, in
 * which case overrideSave skips the prompt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using veldeLio;
using veldeLio.Objects;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;

namespace symeTra.UI
{
    public class Asset : Form
    {
        /// <summary>
        /// Set only by Asset_OnDeleted, so that OnClosing skips EndEdit and the save prompt for a
        /// record that was deleted elsewhere.
        /// </summary>
        private bool overrideSave;
        /// <summary>
        /// The object every bound control edits; either constructor sets it, and OnLoad makes it
        /// the binding source's DataSource.
        /// </summary>
        private veldeLio.Objects.Asset myAsset;

        /// <summary>
        /// Reads the ID directly from myAsset, so it reports whatever the bound object holds at the
        /// moment of the call.
        /// </summary>
        public long AssetID
        {
          get
          {
              return myAsset.ID;
          }
        }

        /// <summary>
        /// Differs from the other constructor only in creating the asset through Asset.Create and
        /// in the second argument passed to clientComboEditor1.Init.
        /// </summary>
        public Asset()
        {
            InitializeComponent();
            myAsset = veldeLio.Objects.Asset.Create();
            clientComboEditor1.Init(symeTra.Controls.ClientComboEditor.ClientComboButtons.All,true,"Select ...");

        }

        /// <summary>
        /// Only stores the given asset here; binding to it happens later, in OnLoad.
        /// </summary>
        public Asset(veldeLio.Objects.Asset Asset)
        {
            InitializeComponent();
            clientComboEditor1.Init(symeTra.Controls.ClientComboEditor.ClientComboButtons.All, false, "Select ...");
            myAsset = Asset;
           
        }

        /// <summary>
        /// The disposal editors take their enabled state from myAsset.Disposed before binding. The
        /// CheckedChanged and TextChanged handlers are attached only after the DataSource is set,
        /// and updateTitle then builds the title from the bound description.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {

            // These are static events, so the delegates reference this form until OnClosed removes
            // them.
            veldeLio.Objects.Asset.OnDeleted +=new EventHandler(Asset_OnDeleted);
            veldeLio.Objects.Asset.OnUpdated +=new EventHandler(Asset_OnUpdated);

            categoryQuickListItemComboEditor1.Init(QuickListItem.QuickListItemType.AssetCategories);
            poolQuickListItemComboEditor2.Init(QuickListItem.QuickListItemType.AssetPools);

            disposedOnUltraDateTimeEditor2.Enabled = myAsset.Disposed;
            disposedForUltraCurrencyEditor3.Enabled = myAsset.Disposed;

            AssetBindingSource.DataSource = myAsset;

            disposedUltraCheckEditor1.CheckedChanged += new EventHandler(disposedUltraCheckEditor1_CheckedChanged);

            AssetDescriptionTextEditor.TextChanged += new EventHandler(AssetDescriptionTextEditor_TextChanged);

            ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(ultraToolbarsManager1_ToolClick);
            updateTitle();
            base.OnLoad(e);
          
        }

        /// <summary>
        /// Only the first check with a zero disposal price moves the value across. For example,
        /// with current value 1500 and disposed-for 0, checking the box gives disposed-for 1500,
        /// current value 0 and disposed-on today. If disposed-for is already non-zero, only the
        /// enabled state changes, and unchecking the box restores nothing.
        /// </summary>
        private void disposedUltraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
             if ((disposedUltraCheckEditor1.Checked)&&(disposedForUltraCurrencyEditor3.Value==0))
             {
                 disposedForUltraCurrencyEditor3.Value = currentValueUltraCurrencyEditor2.Value;
                 // Writes both to the editors and to myAsset directly, so the object holds the new
                 // values even before the binding commits them.
                 myAsset.DisposedFor = currentValueUltraCurrencyEditor2.Value;
                 myAsset.CurrentValue = 0;
                 myAsset.DisposedOn = DateTime.Today;
                 currentValueUltraCurrencyEditor2.Value = 0;
                 disposedOnUltraDateTimeEditor2.DateTime=myAsset.DisposedOn.Value;
             }
            

            
            // The enabled state follows the checkbox whether or not the branch above ran.
            disposedOnUltraDateTimeEditor2.Enabled = disposedUltraCheckEditor1.Checked;
            disposedForUltraCurrencyEditor3.Enabled = disposedUltraCheckEditor1.Checked;
        }

        private void AssetDescriptionTextEditor_TextChanged(object sender, EventArgs e)
        {
           updateTitle();
        }

        /// <summary>
        /// Blank or whitespace text gives "New Asset"; "Laptop" gives "Asset: Laptop". OnClosing
        /// also puts this title into its unsaved-changes question.
        /// </summary>
        private void updateTitle()
        {
            if (string.IsNullOrWhiteSpace(this.AssetDescriptionTextEditor.Text)) this.Text = "New Asset";
            else this.Text = string.Format("Asset: {0}", this.AssetDescriptionTextEditor.Text);
        }

        /// <summary>
        /// Only the "save" key is handled. The result of saveChanges is ignored here, because
        /// failures are shown beside the fields by errorProvider1.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "save":
                    saveChanges();
                    break;
            }
        }

        /// <summary>
        /// A new delegate with the same target and method compares equal, so these lines remove the
        /// handlers added in OnLoad.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            veldeLio.Objects.Asset.OnDeleted -=new EventHandler(Asset_OnDeleted);
            veldeLio.Objects.Asset.OnUpdated -=new EventHandler(Asset_OnUpdated);
 	        base.OnClosed(e);
        }

        /// <summary>
        /// Reacts only when the sender has this form's ID. The object is refreshed first, and then
        /// CurrencyManager.Refresh makes the controls re-read its values.
        /// </summary>
        private void Asset_OnUpdated(object sender, EventArgs e)
        {
            veldeLio.Objects.Asset asset = sender as veldeLio.Objects.Asset;
            if (asset.ID == myAsset.ID)
            {
                myAsset.Refresh();
                AssetBindingSource.CurrencyManager.Refresh();
            }
        }

        private void Asset_OnDeleted(object sender, EventArgs e)
        {
            veldeLio.Objects.Asset asset = sender as veldeLio.Objects.Asset;
            if (asset.ID == myAsset.ID)
            {
                // Must be set before Close so that OnClosing does not try to commit or save the
                // deleted record.
                overrideSave = true;
                this.Close();
            }

        }

        protected override void OnClosing(CancelEventArgs e)
        {
            if (!overrideSave)
            {
                // EndEdit pushes pending control edits into myAsset, so HasChanges sees them.
                AssetBindingSource.EndEdit();
                if (myAsset.HasChanges())
                    if (Functions.Question(string.Format(Language.HasChanges, this.Text)) == System.Windows.Forms.DialogResult.Yes)
                        if (!saveChanges())
                        {
                            // Closing is cancelled only when the user answers Yes and the save
                            // fails; any other answer lets the form close without saving.
                            e.Cancel = true;
                            return;
                        }
            }
            base.OnClosing(e);
        }

        private bool saveChanges()
        {

            // All three checks run so that every missing field is flagged at once; errors from an
            // earlier attempt are cleared first.
            bool error = false;
            AssetBindingSource.EndEdit();
            errorProvider1.Clear();
            if (string.IsNullOrWhiteSpace(AssetDescriptionTextEditor.Text))
            {
                errorProvider1.SetError(AssetDescriptionTextEditor, Language.Required);
                error = true;
            }
            if (string.IsNullOrWhiteSpace(categoryQuickListItemComboEditor1.Text))
            {
                errorProvider1.SetError(categoryQuickListItemComboEditor1, Language.Required);
                error = true;
            }
            if (string.IsNullOrWhiteSpace(poolQuickListItemComboEditor2.Text))
            {
                errorProvider1.SetError(poolQuickListItemComboEditor2, Language.Required);
                error = true;
            }
                
            // If any required field is blank, myAsset.SaveChanges is never called.
            if (error) return false;

            bool result = false;
            
                try
                {
                    // The result is whatever SaveChanges returns. The duplicate-description
                    // exception is caught, marked on the description field, and leaves result
                    // false.
                    result=  myAsset.SaveChanges();
                }
              
                catch (veldeLio.Objects.Asset.AssetWithThisDescriptionAlreadyExistsException)
                {
                    errorProvider1.SetError(AssetDescriptionTextEditor, string.Format(Language.AlreadyExists,AssetDescriptionTextEditor.Text));
                }
            
           
           
            return result;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container that owns the binding source, toolbar manager,
            // error provider and tooltip manager.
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.RibbonTab ultraToolbarsManager1_Ribbon_Tab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribAsset");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ultraToolbarsManager1_Ribbon_Tab1_Group1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("AssetOptions");
            Infragistics.Win.UltraWinToolbars.ButtonTool save = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
            Infragistics.Win.UltraWinToolbars.ButtonTool save1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.notesTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.AssetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.User_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.disposedForUltraCurrencyEditor3 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.disposedUltraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.currentValueUltraCurrencyEditor2 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.obtainedValueUltraCurrencyEditor1 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.disposedOnUltraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.clientComboEditor1 = new symeTra.Controls.ClientComboEditor();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.poolQuickListItemComboEditor2 = new symeTra.Controls.QuickListItemComboEditor();
            this.categoryQuickListItemComboEditor1 = new symeTra.Controls.QuickListItemComboEditor();
            this.AssetDescriptionTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._User_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._User_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._User_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._User_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notesTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AssetBindingSource)).BeginInit();
            this.User_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.disposedForUltraCurrencyEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.disposedUltraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentValueUltraCurrencyEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obtainedValueUltraCurrencyEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.disposedOnUltraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poolQuickListItemComboEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryQuickListItemComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AssetDescriptionTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.notesTextEditor);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(978, 145);
            // 
            // notesTextEditor
            // 
            this.notesTextEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AssetBindingSource, "Notes", true));
            this.notesTextEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notesTextEditor.Location = new System.Drawing.Point(0, 0);
            this.notesTextEditor.MaxLength = 65356;
            this.notesTextEditor.Multiline = true;
            this.notesTextEditor.Name = "notesTextEditor";
            this.notesTextEditor.Size = new System.Drawing.Size(978, 145);
            this.notesTextEditor.TabIndex = 0;
            this.notesTextEditor.Text = "ultraTextEditor6";
            // 
            // AssetBindingSource
            // 
            this.AssetBindingSource.DataSource = typeof(veldeLio.Objects.Asset);
            // 
            // User_Fill_Panel
            // 
            this.User_Fill_Panel.Controls.Add(this.ultraTabControl1);
            this.User_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.User_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.User_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.User_Fill_Panel.Location = new System.Drawing.Point(4, 158);
            this.User_Fill_Panel.Name = "User_Fill_Panel";
            this.User_Fill_Panel.Size = new System.Drawing.Size(982, 408);
            this.User_Fill_Panel.TabIndex = 0;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 237);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(982, 171);
            this.ultraTabControl1.TabIndex = 1;
            ultraTab1.Key = "tabNotes";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Notes";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(978, 145);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.disposedForUltraCurrencyEditor3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.disposedUltraCheckEditor1);
            this.ultraGroupBox1.Controls.Add(this.currentValueUltraCurrencyEditor2);
            this.ultraGroupBox1.Controls.Add(this.obtainedValueUltraCurrencyEditor1);
            this.ultraGroupBox1.Controls.Add(this.disposedOnUltraDateTimeEditor2);
            this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.clientComboEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.poolQuickListItemComboEditor2);
            this.ultraGroupBox1.Controls.Add(this.categoryQuickListItemComboEditor1);
            this.ultraGroupBox1.Controls.Add(this.AssetDescriptionTextEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(982, 237);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Details";
            // 
            // disposedForUltraCurrencyEditor3
            // 
            this.disposedForUltraCurrencyEditor3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AssetBindingSource, "DisposedFor", true));
            this.disposedForUltraCurrencyEditor3.Location = new System.Drawing.Point(596, 198);
            this.disposedForUltraCurrencyEditor3.MinValue = 0M;
            this.disposedForUltraCurrencyEditor3.Name = "disposedForUltraCurrencyEditor3";
            this.disposedForUltraCurrencyEditor3.Size = new System.Drawing.Size(100, 21);
            this.disposedForUltraCurrencyEditor3.TabIndex = 10;
            this.disposedForUltraCurrencyEditor3.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // ultraLabel10
            // 
            appearance84.BackColor = System.Drawing.Color.Transparent;
            appearance84.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance84;
            this.ultraLabel10.Location = new System.Drawing.Point(491, 202);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel10.TabIndex = 21;
            this.ultraLabel10.Text = "Disposed For";
            // 
            // ultraLabel9
            // 
            appearance85.BackColor = System.Drawing.Color.Transparent;
            appearance85.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance85;
            this.ultraLabel9.Location = new System.Drawing.Point(390, 90);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(55, 17);
            this.ultraLabel9.TabIndex = 20;
            this.ultraLabel9.Text = "Pool";
            // 
            // ultraLabel7
            // 
            appearance79.BackColor = System.Drawing.Color.Transparent;
            appearance79.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance79;
            this.ultraLabel7.Location = new System.Drawing.Point(10, 90);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel7.TabIndex = 19;
            this.ultraLabel7.Text = "Category";
            // 
            // disposedUltraCheckEditor1
            // 
            appearance80.BackColor = System.Drawing.Color.Transparent;
            this.disposedUltraCheckEditor1.Appearance = appearance80;
            this.disposedUltraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.disposedUltraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.disposedUltraCheckEditor1.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.AssetBindingSource, "Disposed", true));
            this.disposedUltraCheckEditor1.Location = new System.Drawing.Point(115, 199);
            this.disposedUltraCheckEditor1.Name = "disposedUltraCheckEditor1";
            this.disposedUltraCheckEditor1.Size = new System.Drawing.Size(120, 20);
            this.disposedUltraCheckEditor1.TabIndex = 8;
            this.disposedUltraCheckEditor1.Text = "Disposed";
            // 
            // currentValueUltraCurrencyEditor2
            // 
            this.currentValueUltraCurrencyEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AssetBindingSource, "CurrentValue", true));
            this.currentValueUltraCurrencyEditor2.Location = new System.Drawing.Point(353, 171);
            this.currentValueUltraCurrencyEditor2.MinValue = 0M;
            this.currentValueUltraCurrencyEditor2.Name = "currentValueUltraCurrencyEditor2";
            this.currentValueUltraCurrencyEditor2.Size = new System.Drawing.Size(100, 21);
            this.currentValueUltraCurrencyEditor2.TabIndex = 7;
            this.currentValueUltraCurrencyEditor2.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // obtainedValueUltraCurrencyEditor1
            // 
            this.obtainedValueUltraCurrencyEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AssetBindingSource, "ObatainedValue", true));
            this.obtainedValueUltraCurrencyEditor1.Location = new System.Drawing.Point(115, 171);
            this.obtainedValueUltraCurrencyEditor1.MinValue = 0M;
            this.obtainedValueUltraCurrencyEditor1.Name = "obtainedValueUltraCurrencyEditor1";
            this.obtainedValueUltraCurrencyEditor1.Size = new System.Drawing.Size(100, 21);
            this.obtainedValueUltraCurrencyEditor1.TabIndex = 6;
            this.obtainedValueUltraCurrencyEditor1.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // disposedOnUltraDateTimeEditor2
            // 
            this.disposedOnUltraDateTimeEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AssetBindingSource, "DisposedOn", true));
            this.disposedOnUltraDateTimeEditor2.Location = new System.Drawing.Point(353, 198);
            this.disposedOnUltraDateTimeEditor2.Name = "disposedOnUltraDateTimeEditor2";
            this.disposedOnUltraDateTimeEditor2.Size = new System.Drawing.Size(103, 21);
            this.disposedOnUltraDateTimeEditor2.TabIndex = 9;
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AssetBindingSource, "ObtainedOn", true));
            this.ultraDateTimeEditor1.Location = new System.Drawing.Point(115, 113);
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.Size = new System.Drawing.Size(103, 21);
            this.ultraDateTimeEditor1.TabIndex = 4;
            // 
            // clientComboEditor1
            // 
            this.clientComboEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AssetBindingSource, "ObtainedFromClientLink", true));
            this.clientComboEditor1.Location = new System.Drawing.Point(115, 144);
            this.clientComboEditor1.Name = "clientComboEditor1";
            this.clientComboEditor1.Size = new System.Drawing.Size(338, 21);
            this.clientComboEditor1.TabIndex = 5;
            // 
            // ultraTextEditor1
            // 
            this.ultraTextEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AssetBindingSource, "IdentificationNumber", true));
            this.ultraTextEditor1.Location = new System.Drawing.Point(116, 59);
            this.ultraTextEditor1.MaxLength = 50;
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.Size = new System.Drawing.Size(233, 21);
            this.ultraTextEditor1.TabIndex = 1;
            this.ultraTextEditor1.Text = "ultraTextEditor1";
            // 
            // ultraLabel8
            // 
            appearance75.BackColor = System.Drawing.Color.Transparent;
            appearance75.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance75;
            this.ultraLabel8.Location = new System.Drawing.Point(11, 63);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel8.TabIndex = 11;
            this.ultraLabel8.Text = "Identification #";
            // 
            // ultraLabel6
            // 
            appearance82.BackColor = System.Drawing.Color.Transparent;
            appearance82.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance82;
            this.ultraLabel6.Location = new System.Drawing.Point(239, 202);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel6.TabIndex = 9;
            this.ultraLabel6.Text = "Disposed On";
            // 
            // ultraLabel5
            // 
            appearance93.BackColor = System.Drawing.Color.Transparent;
            appearance93.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance93;
            this.ultraLabel5.Location = new System.Drawing.Point(248, 175);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel5.TabIndex = 8;
            this.ultraLabel5.Text = "Current Value";
            // 
            // ultraLabel4
            // 
            appearance94.BackColor = System.Drawing.Color.Transparent;
            appearance94.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance94;
            this.ultraLabel4.Location = new System.Drawing.Point(10, 175);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "Obtained Value";
            // 
            // ultraLabel3
            // 
            appearance78.BackColor = System.Drawing.Color.Transparent;
            appearance78.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance78;
            this.ultraLabel3.Location = new System.Drawing.Point(10, 148);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel3.TabIndex = 6;
            this.ultraLabel3.Text = "Obtained From";
            // 
            // ultraLabel2
            // 
            appearance83.BackColor = System.Drawing.Color.Transparent;
            appearance83.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance83;
            this.ultraLabel2.Location = new System.Drawing.Point(10, 117);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel2.TabIndex = 5;
            this.ultraLabel2.Text = "Obtained On";
            // 
            // poolQuickListItemComboEditor2
            // 
            this.poolQuickListItemComboEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AssetBindingSource, "Pool", true));
            this.poolQuickListItemComboEditor2.Location = new System.Drawing.Point(451, 86);
            this.poolQuickListItemComboEditor2.Name = "poolQuickListItemComboEditor2";
            this.poolQuickListItemComboEditor2.Size = new System.Drawing.Size(245, 21);
            this.poolQuickListItemComboEditor2.TabIndex = 3;
            // 
            // categoryQuickListItemComboEditor1
            // 
            this.categoryQuickListItemComboEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AssetBindingSource, "Category", true));
            this.categoryQuickListItemComboEditor1.Location = new System.Drawing.Point(115, 86);
            this.categoryQuickListItemComboEditor1.Name = "categoryQuickListItemComboEditor1";
            this.categoryQuickListItemComboEditor1.Size = new System.Drawing.Size(245, 21);
            this.categoryQuickListItemComboEditor1.TabIndex = 2;
            // 
            // AssetDescriptionTextEditor
            // 
            this.AssetDescriptionTextEditor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AssetBindingSource, "Description", true));
            this.AssetDescriptionTextEditor.Location = new System.Drawing.Point(115, 32);
            this.AssetDescriptionTextEditor.MaxLength = 150;
            this.AssetDescriptionTextEditor.Name = "AssetDescriptionTextEditor";
            this.AssetDescriptionTextEditor.Size = new System.Drawing.Size(581, 21);
            this.AssetDescriptionTextEditor.TabIndex = 0;
            this.AssetDescriptionTextEditor.Text = "ultraTextEditor1";
            // 
            // ultraLabel1
            // 
            appearance81.BackColor = System.Drawing.Color.Transparent;
            appearance81.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance81;
            this.ultraLabel1.Location = new System.Drawing.Point(10, 36);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Description";
            // 
            // _User_Toolbars_Dock_Area_Left
            // 
            this._User_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._User_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._User_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._User_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._User_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._User_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 158);
            this._User_Toolbars_Dock_Area_Left.Name = "_User_Toolbars_Dock_Area_Left";
            this._User_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 408);
            this._User_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            ultraToolbarsManager1_Ribbon_Tab1.Caption = "Asset";
            ultraToolbarsManager1_Ribbon_Tab1_Group1.Caption = "Asset";
            save.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ultraToolbarsManager1_Ribbon_Tab1_Group1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            save});
            ultraToolbarsManager1_Ribbon_Tab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ultraToolbarsManager1_Ribbon_Tab1_Group1});
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ultraToolbarsManager1_Ribbon_Tab1});
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            appearance58.Image = Icons.save;
            save1.SharedProps.AppearancesLarge.Appearance = appearance58;
            save1.SharedProps.Caption = "Save";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            save1});
            // 
            // _User_Toolbars_Dock_Area_Right
            // 
            this._User_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._User_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._User_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._User_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._User_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._User_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(986, 158);
            this._User_Toolbars_Dock_Area_Right.Name = "_User_Toolbars_Dock_Area_Right";
            this._User_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 408);
            this._User_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _User_Toolbars_Dock_Area_Top
            // 
            this._User_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._User_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._User_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._User_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._User_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._User_Toolbars_Dock_Area_Top.Name = "_User_Toolbars_Dock_Area_Top";
            this._User_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(990, 158);
            this._User_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _User_Toolbars_Dock_Area_Bottom
            // 
            this._User_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._User_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._User_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._User_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._User_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 4;
            this._User_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 566);
            this._User_Toolbars_Dock_Area_Bottom.Name = "_User_Toolbars_Dock_Area_Bottom";
            this._User_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(990, 4);
            this._User_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // Asset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(990, 570);
            this.Controls.Add(this.User_Fill_Panel);
            this.Controls.Add(this._User_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._User_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._User_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._User_Toolbars_Dock_Area_Top);
            this.Name = "Asset";
            this.Text = "Asset";
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notesTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AssetBindingSource)).EndInit();
            this.User_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.disposedForUltraCurrencyEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.disposedUltraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentValueUltraCurrencyEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obtainedValueUltraCurrencyEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.disposedOnUltraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poolQuickListItemComboEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryQuickListItemComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AssetDescriptionTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel User_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _User_Toolbars_Dock_Area_Top;
        /// <summary>
        /// Shows the required-field and duplicate messages set by saveChanges, which clears them at
        /// the start of each attempt.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor AssetDescriptionTextEditor;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        /// <summary>
        /// The designer gives this source only the Asset type; OnLoad replaces that with the
        /// myAsset instance.
        /// </summary>
        private System.Windows.Forms.BindingSource AssetBindingSource;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor notesTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private symeTra.Controls.QuickListItemComboEditor poolQuickListItemComboEditor2;
        private symeTra.Controls.QuickListItemComboEditor categoryQuickListItemComboEditor1;
        private symeTra.Controls.ClientComboEditor clientComboEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor currentValueUltraCurrencyEditor2;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor obtainedValueUltraCurrencyEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor disposedOnUltraDateTimeEditor2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor disposedUltraCheckEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor disposedForUltraCurrencyEditor3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
    }
}
