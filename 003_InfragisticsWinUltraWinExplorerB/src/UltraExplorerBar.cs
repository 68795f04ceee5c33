using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Permissions;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Shared.Serialization;
using Infragistics.Win;
using System.Windows.Automation;
using System.Windows.Automation.Provider;
using Infragistics.Win.UIAutomation;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UIAutomation.Stubs;
using Infragistics.Win.UltraWinScrollBar;
using System.Configuration;
using Infragistics.Win.Touch;
using System.Xml;
using System.Linq;


namespace Infragistics.Win.UltraWinExplorerBar
{
    #region UltraExplorerBar

	public partial class UltraExplorerBar
		: UltraControlBase, IUltraLicensedComponent, IImageListProvider, ISupportInitialize, ICodeDomSerializableEX, ICodeDomSerializable, ISelectionManager, IItemContainer, IPersistComponentSettings, IValidatorClient, IGestureConsumer
	{
        #region Accessibility

        /// <summary>
        /// A group is matched by its own accessible object or by its overflow-button object, so the
        /// index is the same whichever form the group is shown in. -1 means it is not a child.
        /// </summary>
        private int GetAccessibleIndex(UltraExplorerBarGroup group)
		{
			for (int i = 0; i < this.AccessibilityObject.GetChildCount(); i++)
			{
				if (this.AccessibilityObject.GetChild(i) == group.AccessibilityObject)
				{
					return i;
				}
				else if (this.AccessibilityObject.GetChild(i) == group.OverflowButtonAccesibleObject)
				{
					return i;
				}
			}

			return -1;
		}

		private int GetAccessibleIndex(UltraExplorerBarItem item)
		{
			for (int i = 0; i < this.AccessibilityObject.GetChildCount(); i++)
			{
				if (this.AccessibilityObject.GetChild(i) == item.AccessibilityObject)
				{
					return i;
				}
			}

			return -1;
		}

		private int GetQuickCustomizeAccessibleIndex()
		{
			for (int i = 0; i < this.AccessibilityObject.GetChildCount(); i++)
			{
				if (this.AccessibilityObject.GetChild(i) == this.QuickCustomizeButtonAccessibleObject)
				{
					return i;
				}
			}

			return -1;
		}

		/// <summary>
		/// Explorer bar specific version of the AccessibilityNotifyClients method that we call with additional arguments.
		/// </summary>
		/// <param name="accEvent">Accessibility event associated with the notification</param>
		/// <param name="childID">The child that raised the event</param>
		internal void AccessibilityNotifyClientsInternal(System.Windows.Forms.AccessibleEvents accEvent, int childID)
		{
			// If the control is disposed or the control handle is not yet created we
			// should not call the AccessibilityNotifyClients.
			if ( this.IsDisposed || this.Disposing || !this.IsHandleCreated)
			{
				return;
			}
			else if ( accEvent == System.Windows.Forms.AccessibleEvents.Focus && 
				!this.Focused)//calling AccessibilityNotifyClients for Focused event when the control doesn't have focus 
			{
				return;
			}
			else
			{
				this.AccessibilityNotifyClients(accEvent, childID);
			}
		}


		/// <summary>
		/// Overridden. Returns the AccessibleObject assigned to the control.
		/// </summary>
		/// <returns>AccessibleObject for this control</returns>
		protected override System.Windows.Forms.AccessibleObject CreateAccessibilityInstance()
		{
			return new ExplorerBarAccessibleObject(this);
		}

		/// <summary>
		/// Returns an <see cref="System.Windows.Forms.AccessibleObject"/> associated with an item
		/// </summary>
		/// <param name="item"><see cref="UltraExplorerBarItem"/> for which AccessbileObject will be returned</param>
		/// <returns>Newly created AccessibleObject</returns>
		/// <remarks>
		/// <p class="body"> Override this method to return your own AccessibleObject for Items.</p>
		/// </remarks>
		protected internal virtual System.Windows.Forms.AccessibleObject CreateExplorerBarItemAccessibilityInstance(UltraExplorerBarItem item)
		{
			UltraExplorerBarItem.ExplorerBarItemAccessibleObject accObject = new UltraExplorerBarItem.ExplorerBarItemAccessibleObject(item);
			return accObject.AccessibleObject;
		}

		/// <summary>
		/// Returns the custimize button's accessible object for the control.
		/// </summary>
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		[ Browsable(false) ]
		public AccessibleObject QuickCustomizeButtonAccessibleObject
		{
			get
			{
				// The quick-customize button only exists in the navigation pane style. Other
				// styles return null and never create the object.
				if (this.Style != UltraExplorerBarStyle.OutlookNavigationPane)
				{
					return null;
				}

				// The object is cached after first creation. If the button element is not found,
				// null is stored and creation is tried again on the next access.
				if (quickCustomizeButtonAccessibleObject == null)
				{
					quickCustomizeButtonAccessibleObject = CreateQuickCustomizeButtonAccessibilityInstance();
				}

				return quickCustomizeButtonAccessibleObject;
			}
		}

		/// <summary>
		/// Returns an <see cref="System.Windows.Forms.AccessibleObject"/> associted with the QuickCustomizeButton.
		/// </summary>
		/// <returns>Newly created AccessibleObject</returns>
		/// <remarks>
		/// <p class="body">Override this method to return your own AccessibleObject for the QuickCustomize button.</p>
		/// </remarks>
		protected internal virtual System.Windows.Forms.AccessibleObject CreateQuickCustomizeButtonAccessibilityInstance()
		{
			// Takes the first button element under the control's element. If none is laid out yet,
			// it returns null.
			NavigationOverflowQuickCustomizeButtonUIElement button = (NavigationOverflowQuickCustomizeButtonUIElement)this.UIElement.GetDescendant(typeof(NavigationOverflowQuickCustomizeButtonUIElement));
			if (button == null)
			{
				return null;
			}

			AccessibleObjectWrapper accObjWrapper = new NavigationQuickCustomizeButtonAccessibleObject(button);
			return accObjWrapper.AccessibleObject;
		}

		/// <summary>
		/// Returns the splitter bar's accessible object for the control.
		/// </summary>
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		[ Browsable(false) ]
		public AccessibleObject SplitterBarAccessibleObject
		{
			get
			{
				if (this.Style != UltraExplorerBarStyle.OutlookNavigationPane)
				{
					return null;
				}

				if (splitterBarAccessibleObject == null)
				{
					splitterBarAccessibleObject = CreateSplitterBarAccessibilityInstance();
				}

				return splitterBarAccessibleObject;
			}
		}

		/// <summary>
		/// Returns an <see cref="System.Windows.Forms.AccessibleObject"/> associted with the control's SplitterBar
		/// </summary>
		/// <returns>Newly created AccessibleObject</returns>
		/// <remarks>
		/// <p class="body">Override this method to return your own AccessibleObject for the Splitter Bar.</p>
		/// </remarks>
		protected internal virtual System.Windows.Forms.AccessibleObject CreateSplitterBarAccessibilityInstance()
		{
			UltraExplorerBarUIElement uiElement = this.UIElement;
			if (uiElement == null)
			{
				return null;
			}

			NavigationSplitterBarUIElement splitterBar = (NavigationSplitterBarUIElement)uiElement.GetDescendant(typeof(NavigationSplitterBarUIElement));
			if (splitterBar == null)
			{
				return null;
			}

			AccessibleObjectWrapper accObjWrapper = new NavigationSplitterBarAccessibleObject(splitterBar);
			return accObjWrapper.AccessibleObject;
		}

		/// <summary>
		/// Returns an <see cref="System.Windows.Forms.AccessibleObject"/> associated with the ScrollBar.
		/// </summary>
		/// <returns>Newly created AccessibleObject</returns>
		/// <remarks>
		/// <p class="body">Override this method to return your own AccessibleObject for the ScrollBar</p>
		/// </remarks>
		protected internal virtual System.Windows.Forms.AccessibleObject CreateScrollBarAccessibilityInstance()
		{
			if (this.scrollBar != null)
			{
				return this.ScrollBar.CreateAccessibilityInstance();
			}

			return null;
		}

		/// <summary>
		/// Returns the scroll bar's accessible object for the control.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public AccessibleObject ScrollBarAccessibleObject
		{
		    get
		    {
		        // Only the ExplorerBar style has this scroll bar accessible object, and it is
		        // cached once created.
		        if (Style != UltraExplorerBarStyle.ExplorerBar)
		        {
		            return null;
		        }
		        if (scrollBarAccessibleObject == null)
		        {
		            scrollBarAccessibleObject = CreateScrollBarAccessibilityInstance();
		        }
		        return scrollBarAccessibleObject;
		    }
		}
		#endregion

        #region SAVE SETTINGS

        /// <summary>
		/// Loads the searlized settings of the control and applies them.
		/// </summary>
		public void LoadComponentSettings()
		{
			// Each format falls back to the other if loading fails or finds no data, so settings
			// saved before a SaveSettingsFormat change still load.
			switch ( this.saveSettingsFormat )
			{
				case SaveSettingsFormat.Binary:
				{
					// if not loaded settings then try xml
					if ( !this.LoadBinarySettings() )
						this.LoadXmlSettings();

					break;
				}
				case SaveSettingsFormat.Xml:
				{
					// if not loaded settings then try binary
					if ( !this.LoadXmlSettings() )
						this.LoadBinarySettings();

					break;
				}
			}
		}

		private bool LoadBinarySettings()
		{
			bool loadedSettings = false;

			byte[] binaryData = this.Settings.BinaryData;
			// Null or empty data counts as "not loaded", so the caller tries the other format.
			if (binaryData != null && binaryData.Length > 0)
			{
				using (MemoryStream stream = new MemoryStream())
				{
					// write it to a memory stream (sigh)
					stream.Write(binaryData, 0, binaryData.Length);
					stream.Position = 0;

					// try to load it
					try
					{
						this.LoadFromBinary(stream);
						loadedSettings = true;
					}
					catch
					{
					}
				}
			}

			return loadedSettings;
		}

		private bool LoadXmlSettings()
		{
			bool loadedSettings = false;

			string xmlData = this.Settings.XmlData;
			if (xmlData != null && xmlData.Length > 0)
			{
				using (MemoryStream stream = new MemoryStream())
				{
					// write it to a memory stream (sigh)
					StreamWriter writer = new StreamWriter(stream);
					writer.Write(xmlData);
					writer.Flush();
					stream.Position = 0;

					// try to load it
					try
					{
						this.LoadFromXml(stream);
						loadedSettings = true;
					}
					catch
					{
					}

					// Closing the StreamWriter causes it to close the underlying stream, 
					// which we are using with the MemoryStream 'using' block
				}
			}

			return loadedSettings;
		}

		/// <summary>
		/// Called when the settings file (if any) should be removed
		/// </summary>
		public void ResetComponentSettings()
		{
			// just reset the settings
			this.Settings.Reset();
		}

		/// <summary>
		/// Called when the settings of the component should be saved
		/// </summary>
		public void SaveComponentSettings()
		{
			using ( MemoryStream stream = new MemoryStream() )
			{
				switch ( this.saveSettingsFormat )
				{
					case SaveSettingsFormat.Binary:
					{
						// save to binary
						this.SaveAsBinary( stream );
						// Rewind after writing so the read copies from the start. A cast to int
						// limits the settings to under 2 GB.
						stream.Position = 0;

						// get data
						byte[] binaryData = new byte[stream.Length];
						stream.Read( binaryData, 0, (int)stream.Length );

						this.Settings.BinaryData = binaryData;
						this.Settings.Save();
						break;
					}
					case SaveSettingsFormat.Xml:
					{
						// save to xml
						this.SaveAsXml( stream );
						stream.Position = 0;

						// read it
						StreamReader reader = new StreamReader( stream );

						this.Settings.XmlData = reader.ReadToEnd();
						this.Settings.Save();
						break;
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets whether to save the component's settings when <see cref="IPersistComponentSettings.SaveComponentSettings"/> is called.
		/// </summary>
		[ LocalizedCategory("LC_Serialization") ]
		[ LocalizedDescription("LD_UltraExplorerBar_P_SaveSettings") ]
		[ DefaultValue(false) ]
		public bool SaveSettings
		{
			get { return this.saveSettings; }
			set { this.saveSettings = value; }
		}

        /// <summary>
        /// Key used for the application settings file.  
        /// </summary>
        [ LocalizedCategory("LC_Serialization") ]
        [ LocalizedDescription("LD_UltraExplorerBar_P_SettingsKey") ]
        public string SettingsKey
        {
            get { return this.settingsKey; }
            set { this.settingsKey = value; }
        }

        #endregion SAVE SETTINGS

		#region IsLeftMouseButtonDown
		internal bool IsLeftMouseButtonDown
		{
			get
			{
				if (!Utilities.IsControlOnActiveForm(this))
					return false;
	
				return ( MouseButtons.Left == ( Control.MouseButtons & MouseButtons.Left ) ) ;
			}
		}
		#endregion IsLeftMouseButtonDown

		#region LastHotTrackItem

		internal UltraExplorerBarItem LastHotTrackItem
		{
			get
			{
				return this.lastHotTrackItem;
			}
			set
			{
				this.lastHotTrackItem = value;
			}
		}

		#endregion LastHotTrackItem

		#region BeginUpdate

		/// <summary>
		/// Suspends the layout logic for the <see cref="UltraExplorerBar"/>
		/// </summary>
		/// <remarks>
		/// <p class="note"><b>Note:</b> Calling <see cref="BeginUpdate"/> causes the control to stop processing 
		/// its internal recalculating logic and will paint itself without any changes until the <see cref="EndUpdate"/> method is called.
		/// Generally BeginUpdate/EndUpdate are used in groups when you have several operations you want to perform to the control.</p>
		/// </remarks>
		public override void BeginUpdate()
		{
			base.BeginUpdate();

            // Visible-group checks are held off until EndUpdate so that batched changes to groups
            // don't verify after every step.
            this.VisibleGroupsManager.SuspendVisibleGroupVerification = true;
		}

		#endregion BeginUpdate

		#region EndUpdate

		/// <summary>
		/// Resumes layout logic.
		/// </summary>
		/// <param name="invalidate"><b>True</b> to invalidate the control, <b>False</b> to ignore all changes since BeginUpdate.</param>
		/// <remarks>
		/// <p class="note"><b>Note:</b> Calling <see cref="BeginUpdate"/> causes the control to stop processing 
		/// its internal recalculating logic and will paint itself without any changes until the <see cref="EndUpdate"/> method is called.
		/// Generally BeginUpdate/EndUpdate are used in groups when you have several operations you want to perform to the control.</p>
		/// <p class="note"><b>Note:</b> Passing a value of false can cause unpredictable results, especially if the control has already 
		/// finished processing logic.
		/// In such cases the equal number of calls to <see cref="BeginUpdate"/>  and  <see cref="EndUpdate"/> methods must be called.
		/// </p>
		/// </remarks>
		public override void EndUpdate(bool invalidate)
		{
			// Clear the suspension before DirtyEverything, because its VerifyVisibleGroups calls
			// would otherwise be held off while the flag is still set.
			this.VisibleGroupsManager.SuspendVisibleGroupVerification = false;

			// We don't dirty the group's positions when we reinit the structures, so we call 
			// DirtyEverything after changing the Groups collection to reload the groups. 
			//
			this.DirtyEverything(false);

			base.EndUpdate(invalidate);
		}

		#endregion EndUpdate

		#region DirtyEverything

		internal void DirtyEverything(bool invalidate)
		{
			VisibleGroupsManager groups = this.VisibleGroupsManager;
			UIElement uiElement = this.UIElement;

			groups.GroupPositionsDirty = true;
			groups.VisibleGroupsDirty = true;
			groups.VerifyVisibleGroups();

			this.ResetScrollbarMetrics();

			// Added another VisibleGroupsDirty statement after calling ResetScrollBarMetrics because 
			// that resets the group positions causing UpdateGroupPositions to restore _groupPosDirty 
			// to true.
			// 
			groups.VisibleGroupsDirty = true;
			groups.VerifyVisibleGroups();

			uiElement.DirtyChildElements( invalidate );
		}

		#endregion DirtyEverything

		#region CreateComponentRole

		/// <summary>
		/// Returns the control's UIRole implementation.
		/// </summary>
		protected override Infragistics.Win.AppStyling.ComponentRole CreateComponentRole()
		{
			return new UltraExplorerBarRole(this);
		}

		#endregion CreateComponentRole

		#region OnApplicationStyleChanged

		internal void OnApplicationStyleChanged()
		{
			VisibleGroupsManager groups = this.VisibleGroupsManager;

			groups.GroupPositionsDirty = true;
			groups.VisibleGroupsDirty = true;
			groups.VerifyVisibleGroups();
			this.UIElement.DirtyChildElements( true );
		}

		#endregion OnApplicationStyleChanged

		#region GetNavigationPaneExpansionButtonImage

		internal Bitmap GetNavigationPaneExpansionButtonImage(bool expanded)
		{
			// Index 0 holds the expanded-state image and index 1 the collapsed one. The streams
			// are kept in fields and stay open, because GDI+ requires the source stream to stay
			// open for as long as the Image exists.
			if (navigationPaneExpansionButtonImages == null)
			{
				navigationPaneExpansionButtonImages = new Bitmap[2];
				navigationPaneExpansionButtonImageStreams = new Stream[2];
			}

			Type type = typeof(UltraExplorerBar);
			if (expanded)
			{
				if (navigationPaneExpansionButtonImages[0] == null)
				{
					navigationPaneExpansionButtonImageStreams[0] = type.Module.Assembly.GetManifestResourceStream( type, "chevron_left.bmp" );
					navigationPaneExpansionButtonImages[0] = Image.FromStream(navigationPaneExpansionButtonImageStreams[0]) as Bitmap;
				}

				return navigationPaneExpansionButtonImages[0];
			}
			else
			{
				if (navigationPaneExpansionButtonImages[1] == null)
				{
					navigationPaneExpansionButtonImageStreams[1] = type.Module.Assembly.GetManifestResourceStream( type, "chevron_right.bmp" );
					navigationPaneExpansionButtonImages[1] = Image.FromStream(navigationPaneExpansionButtonImageStreams[1]) as Bitmap;
				}

				return navigationPaneExpansionButtonImages[1];
			}
		}

		#endregion GetNavigationPaneExpansionButtonImage

		#region VerifyNavigationPaneExpandedState

		private void VerifyNavigationPaneExpandedState()
		{
			// First determine the context of the expanded state.
			//
			NavigationPaneExpansionMode expansionMode = this.NavigationPaneExpansionMode;
			// Automatic mode always treats the pane as expanded, whatever the stored state.
			Infragistics.Win.UltraWinExplorerBar.NavigationPaneExpandedState navigationPaneExpandedState = expansionMode == NavigationPaneExpansionMode.Automatic ? Infragistics.Win.UltraWinExplorerBar.NavigationPaneExpandedState.Expanded : this.NavigationPaneExpandedState;
			bool expanded = navigationPaneExpandedState == Infragistics.Win.UltraWinExplorerBar.NavigationPaneExpandedState.Expanded;
			this.NavigationPaneExpansionManager.ExpandNavigationPane(expanded);

			// Write back the expanded state in automatic mode so the stored value matches what was
			// applied.
			if ( this.navigationPaneExpansionMode == NavigationPaneExpansionMode.Automatic )
			{
				this.navigationPaneExpandedState = Infragistics.Win.UltraWinExplorerBar.NavigationPaneExpandedState.Expanded;
			}
		}

		#endregion VerifyNavigationPaneExpandedState

		#region GroupFromPoint

		UltraExplorerBarGroup IItemContainer.GroupFromPoint(Point point)
		{
			return this.GroupFromPoint(point);
		}

		#endregion GroupFromPoint

		#region ItemFromPoint

		UltraExplorerBarItem IItemContainer.ItemFromPoint(Point point)
		{
			return this.ItemFromPoint(point);
		}

		#endregion ItemFromPoint

		#region ItemContainer

		internal IItemContainer ItemContainer
		{
			get
			{
				// The item container is the visible UIElement in which the items
				// of a group are displayed. This is either the UltraExplorerBar
				// itself or if the NavigationPane is collapsed it is the popup
				// container's ContainerControl.
				//
				IItemContainer control = !this.IsNavigationPaneCollapsed ? this : this.NavigationPaneExpansionManager.FlyoutContainerControl;

				// Falls back to the control itself when the pane is collapsed but no flyout
				// container exists yet.
				return control ?? this;
			}
		}

		#endregion ItemContainer

		#region GetToolTipWindowDisplayStyle

		internal ToolTipDisplayStyle ToolTipDisplayStyle
		{
			get
			{
				return this.ViewStyleResolved == UltraExplorerBarViewStyle.Office2007 ? ToolTipDisplayStyle.Office2007 : ToolTipDisplayStyle.Standard;
			}
		}

		#endregion GetToolTipWindowDisplayStyle

		#region OnGroupsCollectionCleared

		// Made this internal so we can reset the references to removed groups.
		// 
		internal void OnGroupsCollectionCleared()
		{
			// Cleared so no reference to a removed group or item survives a clear of the
			// collection.
			this.activeItem = null;
			this.selectedGroup = null;
			this.activeGroup = null;
		}

		#endregion // OnGroupsCollectionCleared

		#region IValidatorClient.IsValidatorSupported
		
		bool IValidatorClient.IsValidatorSupported
		{
			get { return true; }
		}


		#endregion IValidatorClient.IsValidatorSupported

		#region Animation

		private void StopAnimation()
		{
			// There is nothing to stop unless an animation is running. A pending animation is
			// cancelled first so it doesn't start after EndAnimation.
			if ( !this.IsAnimationActive )
				return;

			// If an animation is in pending state, then cancel that state first.
			//
			if ( this.IsAnimationPending )
			{
				this.animationPending = false;
			}

			// End the animation.
			//
			this.EndAnimation( true );
		}

		private void EndAnimation( bool cleanup )
		{
			switch ( this.animationType )
			{
				case AnimationTypes.ListbarSlideUp:
				case AnimationTypes.ListbarSlideDown:
				{
					this.PerformListbarPostAnimationTasks();

					// Reenable the selected group's child controls.
					//
					this.SelectedGroup.SetContainerControlVisibleStatus( true );

					break;
				}
				case AnimationTypes.ExplorerBarExpand:
				case AnimationTypes.ExplorerBarCollapse:
				{
					// Restore the scrollbars setting.
					//
					if ( this.animationScrollbarsValueChanged )
					{
						// The animation may have changed the Scrollbars setting. Restoring the
						// field directly skips any property-change handling, so positions are
						// marked dirty by hand instead.
						this.scrollbars = this.animationScrollbarsValueOriginal;

						// Mark group positions dirty when we restore the Scrollbars setting, because 
						// it may have changed from the value when the animation setup the original 
						// group positions.
						//
						this.VisibleGroupsManager.GroupPositionsDirty = true;
					}

					this.PerformExplorerBarPostAnimationTasks( this.animationGroup );

					if ( this.animationGroup.IsControlContainer )
					{
						this.animationGroup.IgnoreContainerControlResize = false;
					}

					break;
				}
			}

			// Clean up the animation's state.
			//
			this.animationType = AnimationTypes.None;

			// If we need to wrap things up, then do it.
			//
			if ( cleanup )
			{
				this.animationStepCurrent = 0;
				this.animationStepsInitial = 0;
				this.animationStepsTotal = 0;

				this.AnimationCleanup();
			}
		}

		/// <summary>
		/// The counter tracks how many caching scopes this caller opened. An end call with a zero
		/// counter does nothing, so unbalanced ends never call EndGraphicsCaching. expectedCount is
		/// not used.
		/// </summary>
		private static void BeginEndCacheGraphics( bool begin, ref int counter, int? expectedCount = null )
		{
			if ( begin )
			{
				DrawUtility.BeginGraphicsCaching();
				counter ++;
			}
			else if ( counter > 0 )
			{
				DrawUtility.EndGraphicsCaching();
				counter --;
			}
		}

		#endregion Animation

		#region Touch

		#region AdjustForTouchMode

		internal int AdjustForTouchMode( int extent )
		{
			return this.AdjustForTouchMode( extent, 0 );
		}

		internal int AdjustForTouchMode( int extent, int padding )
		{
			return this.AdjustForTouchMode( extent, true, padding );
		}

		/// <summary>
		/// Without a UI element there are no touch metrics, so the extent is returned plus padding
		/// only. Example: 16 with padding 4 gives 20.
		/// </summary>
		internal int AdjustForTouchMode( int extent, bool adjustByWidth = true, int padding = 0 )
		{
			ControlUIElementBase controlUiElement = this.UIElement;

			if ( controlUiElement != null )
				return controlUiElement.AdjustForTouchMode( extent, adjustByWidth, padding );

			return extent + padding;
		}

		internal Size AdjustForTouchMode( Size size )
		{
			ControlUIElementBase controlUiElement = this.UIElement;

			if ( controlUiElement != null )
				return controlUiElement.AdjustForTouchMode( size );

			return size;
		}

		#endregion AdjustForTouchMode

		#region AreTouchMetricsEnabled

		internal bool AreTouchMetricsEnabled
		{
			get
			{
				ControlUIElementBase controlUiElement = this.UIElement;

				return controlUiElement != null && controlUiElement.AreTouchMetricsEnabled;
			}
		}

		#endregion AreTouchMetricsEnabled

		#region OnTouchProviderRegistrationChanged

		/// <summary>
		/// Invoked when a touch provider is registered or unregistered.
		/// </summary>
		protected override void OnTouchProviderRegistrationChanged( ITouchProvider touchProvider, int touchProviderListVersion )
		{
			// Dirty the whole control because the scroll buttons have different sizes depending on whether we are in touch mode.
			this.DirtyEverything( true );

			base.OnTouchProviderRegistrationChanged( touchProvider, touchProviderListVersion );
		}

		#endregion OnTouchProviderRegistrationChanged

		#region OnTouchProviderStateChange

		/// <summary>
		/// Invoked when the state of a touch provider changes.
		/// </summary>
		protected override void OnTouchProviderStateChange( bool invalidate )
		{
			// Dirty the whole control because the scroll buttons have different sizes depending on whether we are in touch mode.
			this.DirtyEverything( true );

			base.OnTouchProviderStateChange( invalidate );
		}

		#endregion OnTouchProviderStateChange

		#region DirtyChildElementRecursive

		/// <summary>
		/// Dirties the child elements at every level, depth first.
		/// </summary>
		private void DirtyChildElementRecursive( UIElement element )
		{
			element.DirtyChildElements();

			foreach ( UIElement childElement in element.ChildElements )
				this.DirtyChildElementRecursive( childElement );
		}

		#endregion DirtyChildElementRecursive

		#region NavigationPaneExpansionButtonUIElementSize

		internal Size NavigationPaneExpansionButtonUIElementSize
		{
			get { return this.AdjustForTouchMode( NavigationPaneExpansionButtonUIElement.ElementSize ); }
		}

		#endregion NavigationPaneExpansionButtonUIElementSize

		#region IgnoreTouchMode

		internal bool IgnoreTouchMode { get { return this.ignoreTouchMode; } set { this.ignoreTouchMode = value; } }

		#endregion IgnoreTouchMode

		#region Gestures

		#region IGestureConsumer implementation

		#region ConvertItemsToScrollUnits

		int IGestureConsumer.ConvertItemsToScrollUnits( UIElement containerElement, System.Windows.Forms.Orientation orientation, int items )
		{
			return GestureConsumer.ConvertItemsToScrollUnits( containerElement, orientation, items );
		}

		#endregion  // ConvertItemsToScrollUnits

		#region ConvertPixelsToScrollUnits

		int IGestureConsumer.ConvertPixelsToScrollUnits( UIElement containerElement, System.Windows.Forms.Orientation orientation, int pixels )
		{
			return GestureConsumer.ConvertPixelsToScrollUnits( containerElement, orientation, pixels );
		}

		#endregion  // ConvertPixelsToScrollUnits

		#region GetGestureInfo

		GestureInfo IGestureConsumer.GetGestureInfo( Point clientPos )
		{
			return GestureConsumer.GetGestureInfo( this, clientPos );
		}

		#endregion  // GetGestureInfo

		#region StartDragSelection

		bool IGestureConsumer.StartDragSelection( UIElement containerElement, System.Windows.Forms.Keys modifierKeys, out System.Collections.Generic.IEnumerable<Infragistics.Shared.ISelectableItem> initialSelection, out Type selectableItemType )
		{
			return GestureConsumer.StartDragSelection( containerElement, modifierKeys, out initialSelection, out selectableItemType );
		}

		#endregion  // StartDragSelection

		#region GesturesEnabled

		/// <summary>
		/// Indicates whether gestures are enabled. This accounts for the <see cref="UltraControlBase.Enabled"/> property of the control.
		/// </summary>
		bool IGestureConsumer.GesturesEnabled
		{
			// Gestures count as enabled only if the control is enabled and the resolved setting
			// allows them.
			get { return base.Enabled && this.GesturesEnabledResolved; }
		}

		#endregion  // GesturesEnabled

		#region SupportsPressAndHold

		bool IGestureConsumer.SupportsPressAndHold( Point clientPos )
		{
			return GestureConsumer.SupportsPressAndHold( this, clientPos );
		}

		#endregion  // SupportsPressAndHold

		#region GetSupportedPanningActions

		SupportedPanningActions IGestureConsumer.GetSupportedPanningActions( UIElement containerElement, Point clientPos )
		{
			return GestureConsumer.GetSupportedPanningActions( containerElement, clientPos );
		}

		#endregion  // GetSupportedPanningActions

		#region PerformDefaultAction

		bool IGestureConsumer.PerformDefaultAction( GestureEventArgs eventArgs )
		{
			return GestureConsumer.PerformDefaultAction( eventArgs );
		}

		#endregion  // PerformDefaultAction

		#region StartGesture

		void IGestureConsumer.StartGesture( Gesture gesture )
		{
			GestureConsumer.StartGesture( this, gesture );
		}

		#endregion  // StartGesture

		#region RaiseEvent

		void IGestureConsumer.RaiseEvent( GestureEventIds eventId, EventArgs eventArgs )
		{
			this.RaiseGestureEventInternal( eventId, eventArgs );
		}

		#endregion  // RaiseEvent

		#endregion  // IGestureConsumer implementation

		#region Properties

		#region GesturesEnabled

		/// <summary>
		/// Gets/sets a value that controls whether gestures are supported on the control.
		/// </summary>
		[LocalizedCategory( "LC_Touch" )]
		[LocalizedDescription( "LD_UltraGrid_P_GesturesEnabled" )]
		public DefaultableBoolean GesturesEnabled
		{
			get
			{
				return this.gesturesEnabled;
			}
			set
			{
				if ( value != this.gesturesEnabled )
				{
					// The check runs only when the value actually changes. An undefined enum value
					// throws before any state changes.
					if ( !Enum.IsDefined( typeof( DefaultableBoolean ), value ) )
						throw new System.ComponentModel.InvalidEnumArgumentException( "GesturesEnabled", (int)value, typeof( DefaultableBoolean ) );

					this.gesturesEnabled = value;
					this.NotifyPropChange( PropertyIds.GesturesEnabled );
				}
			}
		}

		/// <summary>
		/// This method is used by the designer serialization to determine if the property must be persisted.
		/// </summary>
		/// <returns>True if value of the property is different from its default value and false otherwise.</returns>
		protected bool ShouldSerializeGesturesEnabled()
		{
			return this.gesturesEnabled != DefaultableBoolean.Default;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		public void ResetGesturesEnabled()
		{
			this.GesturesEnabled = DefaultableBoolean.Default;
		}

		/// <summary>
		/// Returns the resolved value of the <see cref="GesturesEnabled"/> property.
		/// </summary>
		[Browsable( false )]
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public bool GesturesEnabledResolved
		{
			get
			{
				// Default defers to the global setting on UltraControlBase.
				if ( this.gesturesEnabled != DefaultableBoolean.Default )
					return this.gesturesEnabled == DefaultableBoolean.True;

				return UltraControlBase.GesturesEnabled;
			}
		}

		#endregion  // GesturesEnabled 

		#endregion  // Properties

		#region Overrides

		#region Touch Events

		#region OnGestureQueryStatus

		/// <summary>
		/// Raises the GestureQueryStatus event when it is enabled.
		/// </summary>
		protected override void OnGestureQueryStatus( GestureQueryStatusEventArgs e )
		{
			if ( this.EventManager.IsEnabled( UltraExplorerBarEventIds.GestureQueryStatus ) )
				base.OnGestureQueryStatus( e );
		}

		#endregion  // OnGestureQueryStatus

		#region OnGestureStarting

		/// <summary>
		/// Raises the GestureStarting event when it is enabled and remembers the starting touch point.
		/// </summary>
		protected override void OnGestureStarting( GestureStartingEventArgs e )
		{
			if ( this.EventManager.IsEnabled( UltraExplorerBarEventIds.GestureStarting ) )
				base.OnGestureStarting( e );

			// Clear any point left from an earlier gesture so a pan outside the item area never
			// scrolls with a stale start point.
			this.prevTouchPoint = null;

			switch ( this.Style )
			{
				case UltraExplorerBarStyle.Listbar:
				case UltraExplorerBarStyle.Toolbox:
				case UltraExplorerBarStyle.OutlookNavigationPane:
					{
						UltraExplorerBarGroup selectedGroup = this.SelectedGroup;

						if ( selectedGroup != null )
						{
							UIElement groupGestureContainerUIElement = this.GetGroupGestureContainerUIElement( selectedGroup );

							// Touch scrolling is armed only when the gesture starts inside the
							// inner item area of the selected group. Touches on headers or other
							// groups leave the point null.
							if ( groupGestureContainerUIElement != null &&
								groupGestureContainerUIElement.Rect.Contains( e.Location ) )
							{
								this.prevTouchPoint = e.Location;
							}
						}

						break;
					}
			}
		}

		#endregion  // OnGestureStarting

		#region OnGestureCompleted

		/// <summary>
		/// Raises the GestureCompleted event when it is enabled.
		/// </summary>
		protected override void OnGestureCompleted( GestureCompletedEventArgs e )
		{
			if ( this.EventManager.IsEnabled( UltraExplorerBarEventIds.GestureCompleted ) )
				base.OnGestureCompleted( e );
		}

		#endregion  // OnGestureCompleted

		#region OnPanGesture

		/// <summary>
		/// Raises the PanGesture event when it is enabled and scrolls the selected group.
		/// </summary>
		protected override void OnPanGesture( PanGestureEventArgs e )
		{
			if ( this.EventManager.IsEnabled( UltraExplorerBarEventIds.PanGesture ) )
				base.OnPanGesture( e );

			// If a handler of the public PanGesture event marked it handled, the built-in
			// scrolling is skipped.
			if ( e.Handled )
				return;

			this.DoTouchScroll( e );
		}

		#region DoTouchScroll

		private void DoTouchScroll( PanGestureEventArgs e )
		{
			// A null point means the gesture did not start inside the selected group's item area,
			// or the style does not scroll by touch, so pan gestures are ignored.
			if ( this.prevTouchPoint == null )
				return;

			Point currentTouchPoint = e.Location;
			// Positive delta means the finger moved up since the last accepted point, which
			// scrolls the list forward. Example: previous Y 200, current Y 170 gives a delta of
			// 30, a SmallIncrement.
			int scrollDelta = this.prevTouchPoint.Value.Y - currentTouchPoint.Y; // scroll upward for positive deltas
			int absoluteScrollDelta = Math.Abs( scrollDelta );

			int scrollDirection = 0;

			UltraExplorerBarGroup currentGroup = this.SelectedGroup;
			// The first item's height is the threshold one finger move must reach before one small
			// scroll step fires. An empty group uses int.MaxValue, so no move can reach it and
			// nothing scrolls.
			int itemHeight = currentGroup.Items.Count > 0 ? currentGroup.Items[0].Height : int.MaxValue;

			// Dividing the delta by its absolute value reduces it to +1 or -1. Example: item
			// height 20 and delta -25 give direction -1, a SmallDecrement. A delta of 15 is below
			// the threshold, so nothing happens and the previous point is kept, letting small
			// moves add up over later pan events.
			if ( absoluteScrollDelta > 0 && absoluteScrollDelta >= itemHeight )
				scrollDirection = scrollDelta / absoluteScrollDelta;

			if ( scrollDirection != 0 )
			{
				ScrollEventType currentScrollEvent = scrollDirection < 0 ? ScrollEventType.SmallDecrement : ScrollEventType.SmallIncrement;
				currentGroup.DoVerticalScroll_Listbar( currentScrollEvent );

				// The reference point only advances after a scroll step, so each step takes a
				// fresh move of at least one item height.
				this.prevTouchPoint = currentTouchPoint;
				e.Handled = true;

				// The bottom portion of the element has not been recalculated yet.
				currentGroup.UIElement.VerifyChildElements();
			}
		}

		private UIElement GetGroupGestureContainerUIElement( UltraExplorerBarGroup group )
		{
			// This reads the selectedGroup field and not the group parameter. It is only called
			// with SelectedGroup, so the two match here.
			UIElement editingElement = this.selectedGroup.UIElementForEditing;

			if ( editingElement != null )
				editingElement = editingElement.GetDescendant( typeof( ItemAreaInnerUIElement ) );

			return editingElement;
		}

		#endregion  // DoTouchScroll

		#endregion  // OnPanGesture

		#region OnZoomGesture

		/// <summary>
		/// Raises the ZoomGesture event when it is enabled.
		/// </summary>
		protected override void OnZoomGesture( ZoomGestureEventArgs e )
		{
			if ( this.EventManager.IsEnabled( UltraExplorerBarEventIds.ZoomGesture ) )
				base.OnZoomGesture( e );
		}

		#endregion  // OnZoomGesture

		#region OnRotateGesture

		/// <summary>
		/// Raises the RotateGesture event when it is enabled.
		/// </summary>
		protected override void OnRotateGesture( RotateGestureEventArgs e )
		{
			if ( this.EventManager.IsEnabled( UltraExplorerBarEventIds.RotateGesture ) )
				base.OnRotateGesture( e );
		}

		#endregion  // OnRotateGesture

		#region OnPressAndTapGesture

		/// <summary>
		/// Raises the PressAndTapGesture event when it is enabled.
		/// </summary>
		protected override void OnPressAndTapGesture( PressAndTapGestureEventArgs e )
		{
			if ( this.EventManager.IsEnabled( UltraExplorerBarEventIds.PressAndTapGesture ) )
				base.OnPressAndTapGesture( e );
		}

		#endregion  // OnPressAndTapGesture

		#region OnTwoFingerTapGesture

		/// <summary>
		/// Raises the TwoFingerTapGesture event when it is enabled.
		/// </summary>
		protected override void OnTwoFingerTapGesture( TwoFingerTapGestureEventArgs e )
		{
			if ( this.EventManager.IsEnabled( UltraExplorerBarEventIds.TwoFingerTapGesture ) )
				base.OnTwoFingerTapGesture( e );
		}

		#endregion  // OnTwoFingerTapGesture

		#region OnPressAndHoldGesture

		/// <summary>
		/// Raises the PressAndHoldGesture event when it is enabled.
		/// </summary>
		protected override void OnPressAndHoldGesture( PressAndHoldGestureEventArgs e )
		{
			if ( this.EventManager.IsEnabled( UltraExplorerBarEventIds.PressAndHoldGesture ) )
				base.OnPressAndHoldGesture( e );
		}

		#endregion  // OnPressAndHoldGesture

		#endregion  // Touch Events

		#region RaiseGestureEventInternal

		internal void RaiseGestureEventInternal( GestureEventIds eventId, EventArgs eventArgs )
		{
			switch ( eventId )
			{
				case GestureEventIds.QueryStatus:
					this.OnGestureQueryStatus( eventArgs as GestureQueryStatusEventArgs );
					break;

				case GestureEventIds.Starting:
					this.OnGestureStarting( eventArgs as GestureStartingEventArgs );
					break;

				case GestureEventIds.Completed:
					this.OnGestureCompleted( eventArgs as GestureCompletedEventArgs );
					break;

				case GestureEventIds.Pan:
					this.OnPanGesture( eventArgs as PanGestureEventArgs );
					break;

				case GestureEventIds.Zoom:
					this.OnZoomGesture( eventArgs as ZoomGestureEventArgs );
					break;

				case GestureEventIds.Rotate:
					this.OnRotateGesture( eventArgs as RotateGestureEventArgs );
					break;

				case GestureEventIds.PressAndTap:
					this.OnPressAndTapGesture( eventArgs as PressAndTapGestureEventArgs );
					break;

				case GestureEventIds.TwoFingerTap:
					this.OnTwoFingerTapGesture( eventArgs as TwoFingerTapGestureEventArgs );
					break;

				case GestureEventIds.PressAndHold:
					this.OnPressAndHoldGesture( eventArgs as PressAndHoldGestureEventArgs );
					break;
			}
		}

		#endregion  // RaiseGestureEventInternal

		#endregion  // Overrides

		#endregion // Gestures

		#endregion // Touch

		#region UIAProvider

		/// <summary>
		/// Creates the UI Automation provider for the specified context.
		/// </summary>
		protected override IRawElementProviderFragment CreateUIAutomationProvider( object context )
		{
			// A provider stub is built only for the control itself. Other contexts go to the base
			// implementation.
			if ( context == this )
				return new UltraExplorerBarUIAProviderStub( this ).Provider;

			return base.CreateUIAutomationProvider( context );
		}

		#region RaiseUIAutomationEventInternal

		internal void RaiseUIAutomationEventInternal( AutomationEventIds automationEventId, IRawElementProviderFragment provider = null )
		{
			base.RaiseUIAutomationEvent( automationEventId, provider );
		}

		#endregion // RaiseUIAutomationEventInternal

		#region RaiseUIAutomationPropertyChangedEventInternal

		internal void RaiseUIAutomationPropertyChangedEventInternal( AutomationPropertyIds propertyId, object oldValue, object newValue, IRawElementProviderFragment provider = null )
		{
			base.RaiseUIAutomationPropertyChangedEvent( propertyId, oldValue, newValue, provider );
		}

		#endregion // RaiseUIAutomationPropertyChangedEventInternal

		#endregion // UIAProvider

		#region GetLastOverflowGroup

		/// <summary>
		/// Gets the last group in the EB that appears after the group with the navigation header. This will return null when the style is not OutlookNavigationPane or when all groups are shown above the group with the Nav header.
		/// </summary>
		internal UltraExplorerBarGroup GetLastOverflowGroup()
		{
			int visibleGroupCount = this.VisibleGroups.Count;

			if ( this.Style != UltraExplorerBarStyle.OutlookNavigationPane || visibleGroupCount == 0 )
				return null;

			UltraExplorerBarGroup overflowGroup = null;
			UltraExplorerBarGroup lastNavigationGroupWithHeader = this.GetLastNavigationGroupWithHeader();

			// With no navigation group that has a header, the last visible group is the overflow
			// group.
			if ( lastNavigationGroupWithHeader == null )
			{
				overflowGroup = this.VisibleGroups[visibleGroupCount - 1];
			}
			else if ( lastNavigationGroupWithHeader.VisibleIndex != visibleGroupCount - 1 )
			{
				overflowGroup = this.VisibleGroups[visibleGroupCount - 1];
			}

			return overflowGroup;
		} 

		#endregion // GetLastOverflowGroup
	}
    #endregion //UltraExplorerBar
}
