namespace Infragistics.Win.UltraWinSchedule
{

	#region Imports

	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Infragistics.Shared;

	#endregion //Imports

	/// <summary>
	/// A list entry pairing shown text with an arbitrary value. ToString returns the display text
	/// so list controls show it while DataValue carries the value.
	/// </summary>
	internal class SimpleListItem
	{
		#region Private Variables

		private object dataValue;
		private string displayString = String.Empty;

		#endregion //Private Variables

		#region Constructor

		internal SimpleListItem(string displayString, object dataValue)
		{
			this.displayString = displayString;
			this.dataValue = dataValue;
		}

		#endregion //Constructor

		#region Properties

		internal string DisplayString { get { return this.displayString; } }
		internal object DataValue { get { return this.dataValue; } }

		#endregion //Properties

		#region Public Methods

		public override string ToString()
		{
			return this.DisplayString;
		}

		#endregion //Public Methods
	}

	/// <summary>
	/// Modal dialog which resolves whether a reoccurring instance of an <see cref="Appointment"/> is to be open or deleted individually or as part of the entire series.
	/// </summary>
	/// <remarks>
	/// <para class="body">This class is intended for internal use.</para>
	/// </remarks>
	public class RecurrenceEditTypeDialog : System.Windows.Forms.Form
	{
		#region Constants

        private static int DESCRIPTION_LABEL_WIDTH = 200;
		private static int DESCRIPTION_LABEL_MIN_HEIGHT = 48;

		#endregion Constants

		#region Private Variables
		private System.Windows.Forms.ImageList imageList1;	
        private System.Windows.Forms.PictureBox pictWarning;
		private Infragistics.Win.Misc.UltraLabel lblDescription;
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraButton cmdOk;
        private Infragistics.Win.Misc.UltraButton cmdCancel;
        private System.Windows.Forms.RadioButton optSeries;
        private System.Windows.Forms.RadioButton optOccurrence;
		private Appointment appointment;
		private RecurrenceEditTypeDialogResult result;
		private bool applyChanges;
        private Infragistics.Win.Misc.UltraGroupBox grpMain;
		private RecurrenceEditTypeDialogType dialogType;
		private Infragistics.Win.AppStyling.Runtime.InboxControlStyler inboxControlStyler1;
		private bool touchEnabled;
		private string styleSetName = string.Empty;
		private bool useAppStyling = true;
		private string styleLibraryName = string.Empty;

		#endregion // Private Variables

		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="appointment">The instance of the <see cref="Appointment"/> the dialog is prompting about.</param>
		/// <param name="dialogType">Indicates whether the dialog is prompting about open or delete operations.</param>
		public RecurrenceEditTypeDialog( Appointment appointment, RecurrenceEditTypeDialogType dialogType )
		{
			// An appointment without a recurring root is not an occurrence of a series, so there
			// is nothing to choose between.
			if ( null == appointment || null == appointment.RecurringAppointmentRoot )
				throw new Exception( SR.GetString( "RecurrenceEditTypeDialog_Exception_InvalidAppointment" ) );

			this.appointment = appointment;
			this.dialogType = dialogType;


			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// This relies on the image list resource holding at least one image.
			this.pictWarning.Image = this.imageList1.Images[ 0 ];

			bool isDelete = RecurrenceEditTypeDialogType.Delete == this.dialogType;

			// Subjects longer than 80 characters are cut to their first 80 and followed by "...",
			// so a 100-character subject is shown as 83 characters. This keeps the measured
			// description height bounded.
			string subject = this.appointment.Subject.Length > 80
				? string.Format( "{0}...", this.appointment.Subject.Substring( 0, 80 ) ) : this.appointment.Subject;
			this.Text = isDelete ? SR.GetString( "RecurrenceEditTypeDialog_DeleteTitle" ) : SR.GetString( "RecurrenceEditTypeDialog_OpenTitle" );
			this.lblDescription.Text = isDelete ? SR.GetString( "RecurrenceEditTypeDialog_DeleteDescription", subject ) :  SR.GetString( "RecurrenceEditTypeDialog_OpenDescription", subject );
			this.optOccurrence.Text = isDelete ? SR.GetString( "RecurrenceEditTypeDialog_optOccurrence_DeleteText" ) : SR.GetString( "RecurrenceEditTypeDialog_optOccurrence_OpenText" );
			this.optSeries.Text = isDelete ? SR.GetString( "RecurrenceEditTypeDialog_optSeries_DeleteText" ) : SR.GetString( "RecurrenceEditTypeDialog_optSeries_OpenText" );
			this.cmdOk.Text = SR.GetString( "RecurrenceEditTypeDialog_cmdOk_Text" );
			this.cmdCancel.Text = SR.GetString( "RecurrenceEditTypeDialog_cmdCancel_Text" );

			// Accessible names copy the localized texts, so they must be set after the texts
			// above.
			this.AccessibleName = this.Text;
			this.lblDescription.AccessibleName = this.lblDescription.Text;
			this.optOccurrence.AccessibleName = this.optOccurrence.Text;
			this.optSeries.AccessibleName = this.optSeries.Text;
			this.cmdOk.AccessibleName = this.cmdOk.Text;
			this.cmdCancel.AccessibleName = this.cmdCancel.Text;

			// The height starts at the 48px minimum and only ever grows, so a short message keeps
			// the designer layout.
			int descriptionLabelHeight = DESCRIPTION_LABEL_MIN_HEIGHT;

			// The graphics object is used only for measuring and is disposed once the size is
			// known.
			Graphics g = this.CreateGraphics();


			if ( null != g )
			{
				StringFormat stringFormat = new StringFormat();
				stringFormat.Trimming = StringTrimming.Word;

				// The measuring flags must match how the label actually renders, or the measured
				// height will not fit the drawn text. An explicit GDI mode uses the rendering
				// hint, an explicit GDI+ mode uses full-width measurement, and otherwise the
				// global DrawUtility setting decides.
				GdiDrawStringFlags drawStringFlags = this.lblDescription.TextRenderingMode == TextRenderingMode.GDI
					? GdiDrawStringFlags.UseTextRenderingHint
					: ( this.lblDescription.TextRenderingMode == TextRenderingMode.GDIPlus )
					? GdiDrawStringFlags.UseFullWidthForMeasurement
					: ( DrawUtility.UseGDIPlusTextRendering )
					? GdiDrawStringFlags.UseFullWidthForMeasurement
					: GdiDrawStringFlags.UseTextRenderingHint;

				// The text is measured at the fixed 200px label width, so the wrapped line count
				// here matches what the label shows.
				Size szDescription = DrawUtility.MeasureString(
					g, 
					this.lblDescription.Text, 
					this.Font, 
					RecurrenceEditTypeDialog.DESCRIPTION_LABEL_WIDTH,
					stringFormat,
					drawStringFlags
					).ToSize();

				if ( szDescription.Height > descriptionLabelHeight )
					descriptionLabelHeight = szDescription.Height;

				g.Dispose();
			}

			
			this.lblDescription.Height = descriptionLabelHeight;

			// The controls below the label are restacked because its height may have changed. The
			// gaps are 10px under the label, 2px between the options, and 10px above the buttons.
			this.optOccurrence.Top = this.lblDescription.Bottom + 10;
			this.optSeries.Top = this.optOccurrence.Bottom + 2;
			this.cmdOk.Top = this.cmdCancel.Top = this.optSeries.Bottom + 10;

			// The form grows by exactly the extra label height. A measured height of 76 adds 28px.
			if ( descriptionLabelHeight > RecurrenceEditTypeDialog.DESCRIPTION_LABEL_MIN_HEIGHT )
				this.Height += descriptionLabelHeight - RecurrenceEditTypeDialog.DESCRIPTION_LABEL_MIN_HEIGHT;

			// Dont use the center of the owner, but rather the owning windows.
			//
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;

			// After these assignments the form is a fixed-size dialog without maximize or minimize
			// boxes, and it keeps its control box.
			this.MaximizeBox = true;
			this.MinimizeBox = true;
			this.ControlBox = false;

			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ControlBox = true;
		}

		#endregion // Constructor

		#region Public Properties
		/// <summary>
		/// Returns the selection made by the user.
		/// </summary>
		public RecurrenceEditTypeDialogResult Result
		{
			get
			{
				return this.result;
			}
		}

		#endregion // Public Properties

		#region Style related properties

		/// <summary>
		/// Returns or sets the name of the style set obtained from the <see cref="Infragistics.Win.AppStyling.StyleManager"/> whose properties will be applied to this dialog.
		/// </summary>
		[LocalizedDescription( "LD_P_StyleSetName" )]
        [LocalizedCategory( "LC_Appearance" )]
        [DefaultValue( "" )]
		public string StyleSetName
		{
			get
			{
				return this.styleSetName;
			}

			set
			{
				// Styling is pushed to child controls only once the handle exists. Before that,
				// OnLoad applies the stored settings.
				if ( value != this.styleSetName )
				{
					this.styleSetName = value;

					// If the handle has been created sychronize the role settings
					// with its child components.
					//
					if ( this.IsHandleCreated )
					{
						Infragistics.Win.AppStyling.StyleUtilities.SynchronizeComponentRoleSettingsOnChildren( this, 
							this.useAppStyling, this.styleSetName, true, this.styleLibraryName );
					}
				}
			}
		}

        /// <summary>
        /// Indicates whether the appearance of this control is determined by the current <see cref="StyleLibraryName"/> and <see cref="StyleSetName"/>.
        /// </summary>
        /// <value>Indicates whether the appearance of this control is determined by the current <see cref="StyleLibraryName"/> and <see cref="StyleSetName"/>.</value>
        /// <remarks>
        /// <p class="body">The default value of the UseAppStyling property is determined by the value of the static <see cref="ControlStyle.UseAppStylingDefault"/> property.</p>
		/// <p class="note"><b>Note:</b> The UseAppStyling property is only applicable to WinForms applications.</p>
        /// </remarks>
		/// <seealso cref="StyleLibraryName"/>
		/// <seealso cref="StyleSetName"/>
		/// <seealso cref="ControlStyle"/>
        /// <seealso cref="ControlStyle.UseAppStylingDefault"/>
		/// <seealso cref="Infragistics.Win.AppStyling.StyleManager.Load(string,System.Windows.Forms.Form)"/>
		/// <seealso cref="Infragistics.Win.AppStyling.StyleManager.SetDefaultStyleLibraryName(string)"/>
        [DefaultValue( true )]
        [LocalizedCategory( "LC_Appearance" )]
        [LocalizedDescription("LD_P_UseAppStyling")]
        public bool UseAppStyling
        {
			get
			{
                return this.useAppStyling;
			}

			set
			{
				// Same rule as StyleSetName: unchanged values do nothing, and before the handle
				// exists OnLoad applies the setting.
				if ( value != this.useAppStyling )
				{
					this.useAppStyling = value;

					// If the handle has been created sychronize the role settings
					// with its child components.
					//
					if ( this.IsHandleCreated )
					{
						Infragistics.Win.AppStyling.StyleUtilities.SynchronizeComponentRoleSettingsOnChildren( this, 
							this.useAppStyling, this.styleSetName, true, this.styleLibraryName );
					}
				}
			}
		}

        /// <summary>
        /// Returns or sets the name of the style library obtained from the <see cref="Infragistics.Win.AppStyling.StyleManager"/> whose properties will be applied to this dialog.
        /// </summary>
        /// <value>
        /// <p class="body">Specifies a string matching the name of a <see cref="Infragistics.Win.AppStyling.StyleLibrary"/> that is registered with the <see cref="Infragistics.Win.AppStyling.StyleManager"/>.</p>
		/// <p class="body">The empty string ("") is treated as an alias for the <see cref="Infragistics.Win.AppStyling.StyleLibrary.NetAdvantageStyleLibraryName">NetAdvantage</see> StyleLibrary. If a StyleLibrary with the name specified does not exist the property is ignored.</p>
		/// <p class="note"><b>Note:</b> In addition, <see cref="Infragistics.Win.AppStyling.StyleLibrary"/> names are registered with the <see cref="Infragistics.Win.AppStyling.StyleManager"/> when an assembly containing StyleLibrary resources are loaded using the methods exposed on the <see cref="Infragistics.Win.AppStyling.StyleManager"/> class.</p>
		/// <p class="note"><b>Note:</b> The StyleLibraryName property is only applicable to WinForms applications.</p>
        /// </value>
        /// <remarks>
		/// <p class="body">Infragistics controls are designed such that a single style library can be loaded and used by all the controls contained on a Form or all the forms of an application.</p>
		/// <p class="body">It is also possible to set the StyleLibraryName in a more granular fashion. This may be useful if different style libraries need to be used by different controls or child forms.</p>
		/// <p class="body">If you are using NetAdvantage Windows controls exclusively, then the <see cref="Infragistics.Win.AppStyling.StyleManager.Load(System.Windows.Forms.Form, string)"/> method exposed on the <see cref="Infragistics.Win.AppStyling.StyleManager"/> class is the preferred way of initializing your application.</p>
        /// </remarks>
		/// <seealso cref="UseAppStyling"/>
		/// <seealso cref="ControlStyle"/>
		/// <seealso cref="StyleSetName"/>
		/// <seealso cref="Infragistics.Win.AppStyling.StyleManager.Load(string,System.Windows.Forms.Form)"/>
		/// <seealso cref="Infragistics.Win.AppStyling.StyleManager.SetDefaultStyleLibraryName(string)"/>
        [LocalizedDescription("LD_P_StyleLibraryName")]
        [LocalizedCategory("LC_Appearance")]
        [DefaultValue("")]
        public string StyleLibraryName
        {
            get
            {
                return this.styleLibraryName;
            }

            set 
            {
                // Null is stored as an empty string, so the comparison and the stored value are
                // never null.
                if (null == value)
                    value = string.Empty;

                if (this.styleLibraryName != value)
                {
                    this.styleLibraryName = value;

                    // Before the handle exists, UpdateAppStylingSettings runs from OnLoad instead.
                    if (this.IsHandleCreated)
                        this.UpdateAppStylingSettings();
                }
            }
        }

		#endregion Style related properties

		#region Private properties
		internal bool TouchEnabled
		{
			get { return this.touchEnabled; }

			set
			{
				// An unchanged value returns early so the buttons are not resized and the form
				// does not grow again.
				if( value == this.touchEnabled )
					return;

				this.touchEnabled = value;

				// Adjust the layout of the form
				this.AdjustFormForTouch();
			}
		}

		#endregion //Private properties

		#region Private Methods

		/// <summary>
		/// Event handler for OnLoad occurance.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad( EventArgs e )
		{
			base.OnLoad( e );

			// Styling is applied here so that style properties set before the form was shown take
			// effect.
			this.UpdateAppStylingSettings();
		}

		private void cmd_Click(object sender, System.EventArgs e)
		{
			Infragistics.Win.Misc.UltraButton cmd = sender as Infragistics.Win.Misc.UltraButton;

			// The Cancel button also routes through this handler. Only the OK button marks the
			// choice to be applied.
			if ( cmd == this.cmdOk )
				this.applyChanges = true;

			this.Close();
		}

		private void RecurrenceEditTypeDialog_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The result is fixed on Closing, so every way of closing is covered: the OK button,
			// Cancel, Escape through CancelButton, and the window's close box. Only OK sets
			// applyChanges, so all other paths yield Cancel.
			if ( this.applyChanges )
				this.result = optOccurrence.Checked ? RecurrenceEditTypeDialogResult.OpenOccurrence : RecurrenceEditTypeDialogResult.OpenSeries;
			else
				this.result = RecurrenceEditTypeDialogResult.Cancel;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container owns the image list and the control styler, so disposing it
			// releases both.
			if ( disposing && this.components != null )
			{
				this.components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void UpdateAppStylingSettings()
		{
			// When app styling is off the styler is told not to apply styles. Otherwise each
			// control's own setting decides.
			this.inboxControlStyler1.ApplyAppStyling = this.useAppStyling ?
				Infragistics.Win.AppStyling.Runtime.ApplyAppStyling.BasedOnControl :
				Infragistics.Win.AppStyling.Runtime.ApplyAppStyling.No;

			this.inboxControlStyler1.DefaultStyleSetName = this.styleSetName;
			this.inboxControlStyler1.DefaultStyleLibraryName = this.styleLibraryName;

			Infragistics.Win.AppStyling.StyleUtilities.SynchronizeComponentRoleSettingsOnChildren( this,
				this.useAppStyling, this.styleSetName, true, this.styleLibraryName );
		}

		private void AdjustFormForTouch()
		{
			// 75x23 is the base button size, which the touch utilities enlarge when touch is
			// enabled.
			Size buttonSize = new Size( 75, 23 );

			this.cmdOk.Size = Infragistics.Win.Touch.TouchUtilities.AdjustForTouchMode( this.touchEnabled, buttonSize );
			this.cmdCancel.Size = Infragistics.Win.Touch.TouchUtilities.AdjustForTouchMode( this.touchEnabled, buttonSize );

			Size size = this.ClientSize;

			// Keep at least 8px of padding below the buttons
			//
			if ( this.ClientRectangle.Bottom - this.cmdOk.Bottom < 8 )	// Not enough bottom padding
				this.ClientSize = new Size( size.Width, size.Height + 8 );
		}

		#endregion // Private Methods

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RecurrenceEditTypeDialog));
            this.pictWarning = new System.Windows.Forms.PictureBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.optSeries = new System.Windows.Forms.RadioButton();
            this.cmdOk = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
            this.optOccurrence = new System.Windows.Forms.RadioButton();
            this.grpMain = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.grpMain)).BeginInit();
            this.SuspendLayout();
            // 
            // pictWarning
            // 
            this.pictWarning.Location = new System.Drawing.Point(9, 10);
            this.pictWarning.Name = "pictWarning";
            this.pictWarning.Size = new System.Drawing.Size(32, 32);
            this.pictWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictWarning.TabIndex = 0;
            this.pictWarning.TabStop = false;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            // 
            // lblDescription
            // 
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Location = new System.Drawing.Point(56, 8);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(200, 48);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "lblDescription";
            // 
            // optSeries
            // 
            this.optSeries.Location = new System.Drawing.Point(56, 88);
            this.optSeries.Name = "optSeries";
            this.optSeries.Size = new System.Drawing.Size(192, 16);
            this.optSeries.TabIndex = 3;
            // 
            // cmdOk
            // 
            this.cmdOk.Location = new System.Drawing.Point(52, 112);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.TabIndex = 4;
            this.cmdOk.Click += new System.EventHandler(this.cmd_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(140, 112);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Click += new System.EventHandler(this.cmd_Click);
            // 
            // optOccurrence
            // 
            this.optOccurrence.Checked = true;
            this.optOccurrence.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optOccurrence.Location = new System.Drawing.Point(56, 64);
            this.optOccurrence.Name = "optOccurrence";
            this.optOccurrence.Size = new System.Drawing.Size(192, 16);
            this.optOccurrence.TabIndex = 2;
            this.optOccurrence.TabStop = true;
            // 
            // grpMain
            // 
            this.grpMain.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.grpMain.Controls.Add(this.cmdCancel);
            this.grpMain.Controls.Add(this.cmdOk);
            this.grpMain.Controls.Add(this.optSeries);
            this.grpMain.Controls.Add(this.optOccurrence);
            this.grpMain.Controls.Add(this.lblDescription);
            this.grpMain.Controls.Add(this.pictWarning);
            this.grpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMain.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.grpMain.Location = new System.Drawing.Point(0, 0);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(64, 104);
            this.grpMain.StyleSetName = "";
            this.grpMain.TabIndex = 6;
            this.grpMain.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // inboxControlStyler1
            // 
            this.inboxControlStyler1 = new Infragistics.Win.AppStyling.Runtime.InboxControlStyler(this.components);
            this.inboxControlStyler1.SetStyleSettings(this.optOccurrence, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.inboxControlStyler1.SetStyleSettings(this.optSeries, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            // 
            // RecurrenceEditTypeDialog
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(262, 143);
            this.Controls.Add(this.grpMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RecurrenceEditTypeDialog";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.RecurrenceEditTypeDialog_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.grpMain)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
