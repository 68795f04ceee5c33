using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Runtime.Serialization;


using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Shared;
using Infragistics.Shared.Serialization;
using Infragistics.Shared.Collections;

namespace Infragistics.Win.UltraWinGanttView
{
    /// <summary>
    ///   Contains task settings for a column.
    /// </summary>
    /// <seealso cref="TaskFieldSettingsBase" /> 
    [Serializable]
    [DesignerSerializer("Infragistics.Win.Design.GanttView.TaskColumnSettingsSerializer, Fensarix.Win.v13.2.Design, Version=13.2.20132.2016, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", "System.ComponentModel.Design.Serialization.CodeDomSerializer, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public class TaskColumnSettings : TaskFieldSettingsBase, ISerializable
    {
        /// <summary>
        /// -1 means the column takes its position from its task field; VisiblePosition is
        /// serialized only when it differs from this.
        /// </summary>
        internal const int DEFAULT_VISIBLEPOSITION = -1;
        /// <summary>
        /// 0 means the width comes from the control layout settings; Width is serialized only when
        /// it differs from this.
        /// </summary>
        internal const int DEFAULT_WIDTH = 0;

        private DefaultableBoolean visible;
        private int width;
        private string format;
        private IFormatProvider formatInfo;
        private EmbeddableEditorBase editor;
        private IValueList valueList;
        private int visiblePosition = DEFAULT_VISIBLEPOSITION;
        private ImeMode imeMode = ImeMode.Inherit;
        private string text;
        private DefaultableBoolean cellMultiLine;

        internal TaskColumnSettings(string columnKey, AppearancesCollection appearances)
            : base(columnKey, appearances)
        {
        }

        internal TaskColumnSettings(TaskField taskField, AppearancesCollection appearances)
            : base(taskField, appearances)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskColumnSettings"/> class that can be serialized.
        /// </summary>
        /// <param name="info">An object that stores all the data needed to serialize or deserialize an object. This parameter can be null.</param>
        /// <param name="context">A structure that contains the source and destination of the serialized stream. This parameter can be null.</param>
        protected TaskColumnSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Entries are matched by name and unknown names are ignored, so a stream missing a
            // setting leaves that field at its field initializer (VisiblePosition -1, ImeMode
            // Inherit, others zero or null). Fields are assigned directly, so no change
            // notifications are raised during deserialization.
            foreach (SerializationEntry entry in info)
            {
                switch (entry.Name)
                {
                    case "CellMultiLine": this.cellMultiLine = (DefaultableBoolean)Utils.DeserializeProperty(entry, typeof(DefaultableBoolean), this.cellMultiLine); break;
                    case "Format": this.format = (string)Utils.DeserializeProperty(entry, typeof(string), this.format); break;
                    case "ImeMode": this.imeMode = (ImeMode)Utils.DeserializeProperty(entry, typeof(ImeMode), this.imeMode); break;
                    // Uses "as string" rather than a cast, so a value of another type becomes null
                    // and Text then reads as an empty string.
                    case "Text": this.text = Utils.DeserializeProperty(entry, typeof(string), this.text) as string; break;
                    case "Visible": this.visible = (DefaultableBoolean)Utils.DeserializeProperty(entry, typeof(DefaultableBoolean), this.visible); break;
                    case "VisiblePosition": this.visiblePosition = (int)Utils.DeserializeProperty(entry, typeof(int), this.visiblePosition); break;
                    case "Width": this.width = (int)Utils.DeserializeProperty(entry, typeof(int), this.width); break;
                }
            }
        }

        #region Public Properties

        #region CellMultiLine
        /// <summary>
        /// Indicates whether text for cells in the column is displayed in a single line or multiple lines.
        /// </summary>
        /// <value>
        /// One of the values in the <see cref="DefaultableBoolean"/> enumeration, that indicates whether to paint text for 
        /// cells in a column using a single or multiple lines..
        /// </value>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_TaskColumnSettings_P_CellMultiLine")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DefaultableBoolean CellMultiLine
        {
            get
            {
                return this.cellMultiLine;
            }

            set
            {
                // Returns before validation, so setting the current value again never throws and
                // raises no notification.
                if (this.cellMultiLine == value)
                    return;

                // Rejects values cast from integers outside DefaultableBoolean, so an invalid
                // value is never stored.
                if (!Enum.IsDefined(typeof(DefaultableBoolean), value))
                    throw new InvalidEnumArgumentException("CellMultiLine");

                this.cellMultiLine = value;
                this.NotifyPropChange(TaskColumnSettingsPropertyIds.CellMultiLine);
            }
        }

        #region ShouldSerialize

        /// <summary>
        /// Indicates whether the <see cref="CellMultiLine" /> needs to be serialized.
        /// </summary>
        /// <returns>Returns true if <see cref="CellMultiLine" /> needs to be serialized. Otherwise false.</returns>
        protected internal bool ShouldSerializeCellMultiLine()
        {
            return !(cellMultiLine == DefaultableBoolean.Default);
        }

        #endregion // ShouldSerialize

        #region Reset

        /// <summary>
        /// Resets the <see cref="CellMultiLine" /> to its default value.
        /// </summary>
        /// <seealso cref="CellMultiLine"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetCellMultiLine()
        {
            this.CellMultiLine = DefaultableBoolean.Default;
        }

        #endregion // Reset

        #endregion

        #region CellAppearance

        /// <summary>
        /// Contains the cell settings for the column.
        /// </summary>
        /// <value>The cell settings for the column.</value>
        /// <seealso cref="HeaderAppearance"/> 
        /// <seealso cref="TaskFieldSettingsBase.Appearances"/> 
        [LocalizedDescription("LD_TaskColumnSettings_P_CellAppearance")]
        [LocalizedCategory("LC_Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public AppearanceBase CellAppearance
        {
            get
            {
                // The appearance manager owns the object; reading this property may create the
                // appearance, while HasCellAppearance checks without creating one.
                return this.AppearanceManager.GetAppearance(TaskColumnSettingsAppearanceIndex.Cell);
            }

            set
            {
                this.AppearanceManager.SetAppearance(TaskColumnSettingsAppearanceIndex.Cell, value);
            }
        }

        #region HasCellAppearance

        /// <summary>
        /// Returns true if the object has a <see cref="CellAppearance"/>.
        /// </summary>
        /// <seealso cref="CellAppearance"/>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool HasCellAppearance
        {
            get
            {
                return this.AppearanceManager.HasAppearance(TaskColumnSettingsAppearanceIndex.Cell);
            }
        }

        #endregion HasCellAppearance

        #region ShouldSerializeCellAppearance

        /// <summary>
        /// Returns true if <see cref="CellAppearance"/> needs to be serialized.
        /// </summary>
        /// <returns>True is <see cref="CellAppearance"/> needs to be serialized.</returns>
        protected internal bool ShouldSerializeCellAppearance()
        {
            return this.AppearanceManager.ShouldSerializeAppearance(TaskColumnSettingsAppearanceIndex.Cell);
        }

        #endregion ShouldSerializeCellAppearance

        #region ResetCellAppearance

        /// <summary>
        /// Resets <see cref="CellAppearance"/>
        /// </summary>
        /// <seealso cref="CellAppearance"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetCellAppearance()
        {
            this.AppearanceManager.ResetAppearance(TaskColumnSettingsAppearanceIndex.Cell);
        }
        #endregion ResetCellAppearance

        #endregion CellAppearance

        #region HeaderAppearance

        /// <summary>
        /// Contains the header settings for the column.
        /// </summary>
        /// <value>The header settings for the column.</value>
        /// <seealso cref="CellAppearance"/> 
        /// <seealso cref="TaskFieldSettingsBase.Appearances"/> 
        [LocalizedDescription("LD_TaskColumnSettings_P_HeaderAppearance")]
        [LocalizedCategory("LC_Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public AppearanceBase HeaderAppearance
        {
            get
            {
                // As with CellAppearance, the appearance is held by the shared appearance manager
                // under the Header index.
                return this.AppearanceManager.GetAppearance(TaskColumnSettingsAppearanceIndex.Header);
            }

            set
            {
                this.AppearanceManager.SetAppearance(TaskColumnSettingsAppearanceIndex.Header, value);
            }
        }

        #region HasHeaderAppearance

        /// <summary>
        /// Returns true if the object has a <see cref="HeaderAppearance"/>.
        /// </summary>
        /// <seealso cref="HeaderAppearance"/>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool HasHeaderAppearance
        {
            get
            {
                return this.AppearanceManager.HasAppearance(TaskColumnSettingsAppearanceIndex.Header);
            }
        }

        #endregion HasHeaderAppearance

        #region ShouldSerializeHeaderAppearance

        /// <summary>
        /// Returns true if <see cref="HeaderAppearance"/> needs to be serialized.
        /// </summary>
        /// <returns>True is <see cref="HeaderAppearance"/> needs to be serialized.</returns>
        protected internal bool ShouldSerializeHeaderAppearance()
        {
            return this.AppearanceManager.ShouldSerializeAppearance(TaskColumnSettingsAppearanceIndex.Header);
        }

        #endregion ShouldSerializeHeaderAppearance

        #region ResetHeaderAppearance

        /// <summary>
        /// Resets <see cref="HeaderAppearance"/>
        /// </summary>
        /// <seealso cref="HeaderAppearance"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHeaderAppearance()
        {
            this.AppearanceManager.ResetAppearance(TaskColumnSettingsAppearanceIndex.Header);
        }
        #endregion ResetHeaderAppearance

        #endregion HeaderAppearance

        #region Editor

        /// <summary>
        /// Gets or sets the embeddable editor to use when editing cells in the column.
        /// </summary>
        /// <value>The <see cref="EmbeddableEditorBase"/> object used to edit values in a cell.</value>
        [LocalizedDescription("LD_TaskColumnSettings_P_Editor")]
        [LocalizedCategory("LC_Behavior")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public EmbeddableEditorBase Editor
        {
            get
            {
                return this.editor;
            }
            set
            {
                // Compares by reference, so assigning a different editor instance always notifies
                // even if it is equivalent.
                if (this.editor != value)
                {
                    this.editor = value;
                    this.NotifyPropChange(TaskColumnSettingsPropertyIds.Editor);
                }
            }
        }

        #region ShouldSerialize

        /// <summary>
        /// Indicates whether the <see cref="Editor" /> needs to be serialized.
        /// </summary>
        /// <returns>Returns true if <see cref="Editor" /> needs to be serialized. Otherwise false.</returns>
        protected internal bool ShouldSerializeEditor()
        {
            return this.editor != null;
        }

        #endregion // ShouldSerialize

        #region Reset

        /// <summary>
        /// Resets the <see cref="Editor" /> to its default value.
        /// </summary>
        /// <seealso cref="Editor"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetEditor()
        {
            this.Editor = null;
        }

        #endregion // Reset

        #endregion

        #region Format

        /// <summary>
        /// Gets or sets the string used to format a value for display in a cell.
        /// </summary>
        /// <value>A format string.</value>
        [LocalizedDescription("LD_TaskColumnSettings_P_Format")]
        [LocalizedCategory("LC_Appearance")]
        [Localizable(true)]
        public string Format
        {
            get
            {
                return this.format;
            }

            set
            {
                // String inequality is by value, so assigning an equal string raises no
                // notification; null and an empty string are different values here.
                if (this.format != value)
                {
                    this.format = value;
                    this.NotifyPropChange(TaskColumnSettingsPropertyIds.Format);
                }
            }
        }

        #region ShouldSerialize

        /// <summary>
        /// Indicates whether the <see cref="Format" /> needs to be serialized.
        /// </summary>
        /// <returns>Returns true if <see cref="Format" /> needs to be serialized. Otherwise false.</returns>
        protected internal bool ShouldSerializeFormat()
        {
            return this.format != null;
        }

        #endregion // ShouldSerialize

        #region Reset

        /// <summary>
        /// Resets the <see cref="Format" /> to its default value.
        /// </summary>
        /// <seealso cref="Format"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetFormat()
        {
            this.Format = null;
        }

        #endregion // Reset

        #endregion

        #region FormatInfo

        /// <summary>
        /// Gets or sets the format object used to format the text in task cells of the column.
        /// </summary>
        /// <value>The <see cref="IFormatProvider"/> instance used to format cells of the column.</value>
        /// <seealso cref="Format"/> 
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IFormatProvider FormatInfo
        {
            get
            {
                return this.formatInfo;
            }
            set
            {
                if (this.formatInfo != value)
                {
                    this.formatInfo = value;
                    this.NotifyPropChange(TaskColumnSettingsPropertyIds.FormatInfo);
                }
            }
        }

        #region ShouldSerialize

        /// <summary>
        /// Indicates whether the <see cref="FormatInfo" /> needs to be serialized.
        /// </summary>
        /// <returns>Returns true if <see cref="FormatInfo" /> needs to be serialized. Otherwise false.</returns>
        protected internal bool ShouldSerializeFormatInfo()
        {
            return this.formatInfo != null;
        }

        #endregion // ShouldSerialize

        #region Reset

        /// <summary>
        /// Resets the <see cref="FormatInfo" /> to its default value.
        /// </summary>
        /// <seealso cref="FormatInfo"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetFormatInfo()
        {
            this.FormatInfo = null;
        }

        #endregion // Reset

        #endregion

        #region ImeMode

        /// <summary>
        /// Gets or sets the <see cref="ImeMode"/>
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [LocalizedDescription("LD_TaskColumnSettings_P_ImeMode")]
        [LocalizedCategory("LC_Behavior")]
        public ImeMode ImeMode
        {
            get
            {
                return this.imeMode;
            }
            set
            {
                if (this.imeMode == value)
                    return;

                // Rejects numeric values not defined in ImeMode; an equal value returns early and
                // is not checked.
                if (!Enum.IsDefined(typeof(ImeMode), value))
                    throw new InvalidEnumArgumentException("ImeMode");

                this.imeMode = value;
                this.NotifyPropChange(TaskColumnSettingsPropertyIds.ImeMode);
            }
        }
        #region ShouldSerialize

        /// <summary>
        /// Indicates whether the <see cref="ImeMode" /> needs to be serialized.
        /// </summary>
        /// <returns>Returns true if <see cref="ImeMode" /> needs to be serialized. Otherwise false.</returns>
        protected internal bool ShouldSerializeImeMode()
        {
            return !(this.imeMode == ImeMode.Inherit);
        }

        #endregion // ShouldSerialize

        #region Reset

        /// <summary>
        /// Resets the <see cref="ImeMode" /> to its default value.
        /// </summary>
        /// <seealso cref="ImeMode"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetImeMode()
        {
            this.ImeMode = ImeMode.Inherit;
        }

        #endregion // Reset
        #endregion

        #region Text

        /// <summary>
        /// Gets or sets the text for the header of the column.
        /// </summary>
        /// <value>The text for the header of the column.</value>
        [LocalizedDescription("LD_TaskColumnSettings_P_Text")]
        [LocalizedCategory("LC_Appearance")]
        [Localizable(true)]
        public string Text
        {
            get
            {
                // A null field reads back as an empty string, so callers never see null from Text
                // even after ResetText.
                if (this.text != null)
                    return this.text;

                return string.Empty;
            }
            set
            {
                if (this.text != value)
                {
                    this.text = value;
                    this.NotifyPropChange(TaskColumnSettingsPropertyIds.Text);
                }
            }
        }

        #region ShouldSerialize

        /// <summary>
        /// Indicates whether the <see cref="Text" /> needs to be serialized.
        /// </summary>
        /// <returns>Returns true if <see cref="Text" /> needs to be serialized. Otherwise false.</returns>
        protected internal bool ShouldSerializeText()
        {
            // Checks the property rather than the field, so both null and an empty string count as
            // not set and are not serialized; an explicit empty header text is lost on a round
            // trip.
            return !string.IsNullOrEmpty(this.Text);
        }

        #endregion // ShouldSerialize

        /// <summary>
        /// Resets the <see cref="Text" /> to its default value.
        /// </summary>
        /// <seealso cref="Text"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetText()
        {
            // Stores null, which the getter turns into an empty string.
            this.Text = null;
        }


        #endregion

        #region ValueList

        /// <summary>
        /// Gets or sets the value list displayed in a dropdown for the column.
        /// </summary>
        /// <value>The value list displayed in a dropdown for the column.</value>
        [LocalizedDescription("LD_TaskColumnSettings_P_ValueList")]
        [LocalizedCategory("LC_Behavior")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Editor(typeof(Infragistics.Win.ValueListEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(Infragistics.Win.IValueListTypeConverter))]
        public IValueList ValueList
        {
            get
            {
                return this.valueList;
            }
            set
            {
                // Reference comparison: only a different instance or null triggers a notification.
                if (this.valueList != value)
                {
                    this.valueList = value;
                    this.NotifyPropChange(TaskColumnSettingsPropertyIds.ValueList);
                }
            }
        }

        #region ShouldSerialize

        /// <summary>
        /// Indicates whether the <see cref="ValueList" /> needs to be serialized.
        /// </summary>
        /// <returns>Returns true if <see cref="ValueList" /> needs to be serialized. Otherwise false.</returns>
        protected internal bool ShouldSerializeValueList()
        {
            return this.valueList != null;
        }

        #endregion // ShouldSerialize

        #region Reset

        /// <summary>
        /// Resets the <see cref="ValueList" /> to its default value.
        /// </summary>
        /// <seealso cref="ValueList"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetValueList()
        {
            this.ValueList = null;
        }

        #endregion // Reset

        #endregion

        #region Visible

        /// <summary>
        /// Indicates whether the column is visible.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// If set to True, the column is visible. If set to <b>False</b>, the column is hidden. 
        /// If set to <b>Default</b>, the visibility depends on the field of the column.
        /// </p>
        /// </remarks>
        [LocalizedDescription("LD_TaskColumnSettings_P_Visible")]
        [LocalizedCategory("LC_Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DefaultableBoolean Visible
        {
            get
            {
                return this.visible;
            }
            set
            {
                if (this.visible == value)
                    return;

                // Same validation as CellMultiLine: undefined enum values throw and nothing is
                // stored or notified.
                if (!Enum.IsDefined(typeof(DefaultableBoolean), value))
                    throw new InvalidEnumArgumentException("Visible");

                this.visible = value;
                this.NotifyPropChange(TaskColumnSettingsPropertyIds.Visible);
            }
        }

        #region ShouldSerialize

        /// <summary>
        /// Indicates whether the <see cref="Visible" /> needs to be serialized.
        /// </summary>
        /// <returns>Returns true if <see cref="Visible" /> needs to be serialized. Otherwise false.</returns>
        protected internal bool ShouldSerializeVisible()
        {
            return !(this.visible == DefaultableBoolean.Default);
        }

        #endregion // ShouldSerialize

        #region Reset

        /// <summary>
        /// Resets the <see cref="Visible" /> to its default value.
        /// </summary>
        /// <seealso cref="Visible"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetVisible()
        {
            this.Visible = DefaultableBoolean.Default;
        }

        #endregion // Reset

        #region VisibleResolved

        /// <summary>
        /// Gets if the column is visible based on the Visible property value or, if it is set to Default, based on the default column visibility for the fields.
        /// </summary>
        /// <value>
        /// If set to true, the column is visible. If set to <b>False</b>, the column is hidden. 
        /// The <b>Default</b> value depends on the source of data. For example:
        /// The <b>Default</b> is false for milestone, deadline and notes columns.
        /// </value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool VisibleResolved
        {
            get
            {
                // Explicit True or False wins; only Default falls back to the per-field default
                // from IsColumnVisibleByDefault. For example, Visible = Default on a Notes column
                // resolves to false, on a Name column to true.
                switch (this.visible)
                {
                    case DefaultableBoolean.True:
                        return true;
                    case DefaultableBoolean.False:
                        return false;
                    default:
                        return this.DefaultVisible;
                }
            }
        }

        #endregion // VisibleResolved

        #endregion // Visible

        #region VisiblePosition

        /// <summary>
        /// Gets or sets the current position of the column
        /// </summary>
        /// <value>
        /// The column's position. -1 indicates the <see cref="TaskField"/> position. -1 is the default value for this property.
        /// </value>
        [LocalizedDescription("LD_TaskColumnSettings_P_VisiblePosition")]
        [LocalizedCategory("LC_Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int VisiblePosition
        {
            get
            {
                return this.visiblePosition;
            }
            set
            {
                // No range check: any integer is accepted, and -1 (DEFAULT_VISIBLEPOSITION) means
                // the position comes from the task field.
                if (this.visiblePosition == value)
                    return;

                this.visiblePosition = value;
                this.NotifyPropChange(TaskColumnSettingsPropertyIds.VisiblePosition);
            }
        }

        #region ShouldSerialize

        /// <summary>
        /// Indicates whether the <see cref="VisiblePosition" /> needs to be serialized.
        /// </summary>
        /// <returns>Returns true if <see cref="VisiblePosition" /> needs to be serialized. Otherwise false.</returns>
        protected internal bool ShouldSerializeVisiblePosition()
        {
            return !(this.visiblePosition == DEFAULT_VISIBLEPOSITION);
        }

        #endregion // ShouldSerialize

        #region Reset

        /// <summary>
        /// Resets the <see cref="VisiblePosition" /> to its default value.
        /// </summary>
        /// <seealso cref="VisiblePosition"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetVisiblePosition()
        {
            this.VisiblePosition = DEFAULT_VISIBLEPOSITION;
        }

        #endregion // Reset

        #endregion

        #region Width

        /// <summary>
        /// Gets or sets the width of the column.
        /// </summary>
        /// <value>
        /// The column's width in pixels. 0 indicates a width based on the control layout settings. 0 is the default value.
        /// </value>
        [LocalizedDescription("LD_TaskColumnSettings_P_Width")]
        [LocalizedCategory("LC_Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int Width
        {
            get
            {
                return this.width;
            }
            set
            {
                // No range check: any integer is accepted; 0 (DEFAULT_WIDTH) means the width comes
                // from the control layout settings.
                if (this.width == value)
                    return;

                this.width = value;
                this.NotifyPropChange(TaskColumnSettingsPropertyIds.Width);
            }
        }

        #region ShouldSerialize

        /// <summary>
        /// Indicates whether the <see cref="Width" /> needs to be serialized.
        /// </summary>
        /// <returns>Returns true if <see cref="Width" /> needs to be serialized. Otherwise false.</returns>
        protected internal bool ShouldSerializeWidth()
        {
            return !(this.width == DEFAULT_WIDTH);
        }

        #endregion // ShouldSerialize

        #region Reset

        /// <summary>
        /// Resets the <see cref="Width" /> to its default value.
        /// </summary>
        /// <seealso cref="Width"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetWidth()
        {
            this.Width = DEFAULT_WIDTH;
        }

        #endregion // Reset

        #endregion

        #endregion Properties

        #region Private properties

        private bool DefaultVisible
        {
            get
            {
                return IsColumnVisibleByDefault(this.TaskField);
            }
        }

        #endregion Private properties

        #region Methods

        #region Public Methods

        /// <summary>
        /// Restores the <see cref="TaskColumnSettings"/> object to its default settings.
        /// </summary>
        public override void Reset()
        {
            // The base reset runs first, then each setting is reset through its public Reset
            // method, so each one that actually changes raises its own property change
            // notification.
            base.Reset();
            this.ResetEditor();
            this.ResetFormat();
            this.ResetFormatInfo();
            this.ResetImeMode();
            this.ResetText();
            this.ResetValueList();
            this.ResetVisible();
            this.ResetVisiblePosition();
            this.ResetWidth();
            this.ResetCellMultiLine();
        }

        #region ShouldSerialize

        /// <summary>
        /// Returns true if any settings to be serialized.
        /// </summary>
        /// <returns>Returns true if any settings to be serialized.</returns>
        public override bool ShouldSerialize()
        {
            // Short-circuits at the first setting that needs saving; Editor, FormatInfo and
            // ValueList count here even though GetObjectData does not write them.
            return base.ShouldSerialize()
                || this.ShouldSerializeEditor()
                || this.ShouldSerializeFormat()
                || this.ShouldSerializeFormatInfo()
                || this.ShouldSerializeImeMode()
                || this.ShouldSerializeText()
                || this.ShouldSerializeValueList()
                || this.ShouldSerializeVisible()
                || this.ShouldSerializeVisiblePosition()
                || this.ShouldSerializeWidth()
                || this.ShouldSerializeCellMultiLine()
                ;
        }

        #endregion ShouldSerialize

        #endregion Public Methods

        #region Internal Methods

        /// <summary>
        /// Copies only the seven plain settings; Editor, FormatInfo, ValueList and the appearances
        /// are left as they were on this object. Property setters are bypassed, so no property
        /// change notification is raised for any copied value, and a null source throws a
        /// NullReferenceException on the first read.
        /// </summary>
        internal void InitializeFrom(TaskColumnSettings taskColumnSettings)
        {
            this.cellMultiLine = taskColumnSettings.cellMultiLine;
            this.format = taskColumnSettings.format;
            this.imeMode = taskColumnSettings.imeMode;
            this.text = taskColumnSettings.text;
            this.visible = taskColumnSettings.visible;
            this.visiblePosition = taskColumnSettings.visiblePosition;
            this.width = taskColumnSettings.width;
        }

        /// <summary>
        /// Fields listed in neither group, including any added to TaskField later, fall to the
        /// default branch and are hidden unless Visible is set to True.
        /// </summary>
        internal static bool IsColumnVisibleByDefault( TaskField taskField )
        {
            switch ( taskField )
            {
                // Deadline, Milestone and Notes shouldn't be visible by default.
                case TaskField.Constraint:
                case TaskField.ConstraintDateTime:
                case TaskField.Deadline:
                case TaskField.Milestone:
                case TaskField.Notes:
                case TaskField.PercentComplete:
                case TaskField.RowNumber:
                    return false;

                case TaskField.Dependencies:
                case TaskField.Duration:
                case TaskField.EndDateTime:
                case TaskField.Name:
                case TaskField.Resources:
                case TaskField.StartDateTime:
                case TaskField.Custom:
                    return true;

                default:
                    return false;
            }
        }

        #endregion Internal Methods

        #region Overridden Methods

        #region AppearanceManagerPropIds

        /// <summary>
        /// These two ids map the cell and header appearance slots to their change notifications;
        /// the order matches the Cell and Header appearance indexes used by the properties.
        /// </summary>
        protected override Enum[] AppearanceManagerPropIds
        {
            get
            {
                return new Enum[]
					{
						TaskColumnSettingsPropertyIds.CellAppearance,
						TaskColumnSettingsPropertyIds.HeaderAppearance
					};
            }
        }

        #endregion //AppearanceManagerPropIds

        /// <summary>Populates a <see cref="SerializationInfo"/> with the data needed to serialize the target object.</summary>
        /// <param name="info">The <see cref="SerializationInfo"/> to populate with data.</param>
        /// <param name="context">The destination for this serialization.</param>
        /// <exception cref="System.Security.Permissions.SecurityPermission">Serialization Formatter. Demand value: 'Demand'; Named permission set: 'FullTrust'</exception>
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Only the seven plain settings are written, each only when its ShouldSerialize method
            // reports a non-default value. Editor, FormatInfo and ValueList are never written
            // here, so they do not survive a round trip through this path; the deserializing
            // constructor reads back the same seven names.
            base.GetObjectData(info, context);

            if (this.ShouldSerializeCellMultiLine())
                Utils.SerializeProperty(info, "CellMultiLine", this.cellMultiLine);

            if (this.ShouldSerializeFormat())
                Utils.SerializeProperty(info, "Format", this.format);

            if (this.ShouldSerializeImeMode())
                Utils.SerializeProperty(info, "ImeMode", this.imeMode);

            if (this.ShouldSerializeText())
                Utils.SerializeProperty(info, "Text", this.text);

            if (this.ShouldSerializeVisible())
                Utils.SerializeProperty(info, "Visible", this.visible);

            if (this.ShouldSerializeVisiblePosition())
                Utils.SerializeProperty(info, "VisiblePosition", this.visiblePosition);

            if (this.ShouldSerializeWidth())
                Utils.SerializeProperty(info, "Width", this.width);
        }

        #endregion Overridden Methods

        /// <summary>
        /// Returns a string representation of this object.
        /// </summary>
        /// <returns>A string representation of this object.</returns>
        public override string ToString()
        {
            // The key from the base class is the display string, for example in designer lists.
            return this.Key;
        }

        #endregion Methods

        /// <summary>
        /// Gets the object data.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Explicit interface implementation that forwards to the protected override, so
            // derived classes extend serialization by overriding GetObjectData.
            this.GetObjectData(info, context);
        }
    }
}
