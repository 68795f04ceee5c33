using System;
using System.ComponentModel;
using Infragistics.Win.AppStyling;
using Infragistics.Shared;
using Infragistics.Win.AppStyling.Runtime;
using System.Windows.Automation.Provider;
using Infragistics.Win.UltraWinTabs;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Shared.Serialization;
using Infragistics.Win.Touch;
using Infragistics.Win.UIAutomation;
using Infragistics.Win.UIAutomation.Stubs;
using System.Windows.Automation;
namespace Infragistics.Win.UltraWinExplorerBar
{
	#region UltraExplorerBar

	/// <summary>
	/// A control that provides functionality similar to that of Microsoft Outlook's Navigation Pane area.
	/// </summary>
	/// <remarks>
	/// <p class="body">The <b>UltraExplorerBar</b> control provides provides a flexible interface that allows users to switch between multiple content panels.  The control is similar to the <b>UltraTabControl</b> in this regard except that each <b>UltraExplorerBarGroup</b>, which is equivalent to an <b>UltraTab</b>, can contain its own separate set distinct ExplorerBarItems.  This allows for a much more flexible user interface in that a <b>UltraExplorerBarGroup</b> could contain a number of buttons each of which provides access to separate forms, a collection links each of which redirects the user to different web sites, or a combination of both.</p>
	/// <p class="body">The <b>UltraExplorerBar</b> control can contain one or more <b>UltraExplorerBarGroup</b> objects.  Each of the <b>UltraExplorerBarGroups</b> can contain its own distinct collection of one or more <b>UltraExplorerBarItem</b> objects.  The <b>UltraExplorerBarItem</b> class derives from the <b>UltraPopupMenuItem</b> class which allows the item to contain popup menu nested items of its own in addition to having a picture, a text value, and a set of <b>ToolActions</b>.  This similar architecture allows the <b>UltraExplorerBarGroups</b> and <b>UltraExplorerBarItems</b> to act in a manner which should be familiar to anyone who has worked with <b>UltraTabControl</b>, <b>UltraTabs</b>, <b>UltraPopupMenus</b>, and <b>UltraPopupMenuItems</b>.</p>
	/// <p class="body">It is even possible to embed an <b>UltraExplorerBar</b> inside of an <b>UltraTab</b> of an <b>UltraTabControl</b> and vice versa which would in effect produce a control similar to the Microsoft Outlook Navigation Pane area with a tab control embedded within but it would also be possible to place the tab control inside the navigation area to acheive the opposite result.  In addition to these capabilities, the <b>UltraExplorerBar</b> provides automatic support for button navigation similar to that provided by the record navigation on the binding navigator on all bound forms in Microsoft Access.</p>
	/// <p class="body">Like other Infragistics controls, the UltraExplorerBar supports grouping of each of the UltraExplorerBarGroup items using GroupStyles.  Thus if your application contained and <b>UltraExplorerBar</b> and a series of other non <b>UltraExplorerBar</b> controls, you could assign all of the controls to the same group and effectively have all of the controls on the form take on the same style characteristics.</p>
	/// <p class="body">To create an <b>UltraExplorerBar</b> programmatically, you must first create a new <b>UltraExplorerBar</b> control and set its locatation and size accordingly.  Once you have completed this base step, you can insert one or more <b>UltraExplorerBarGroup</b> objects, which can in turn contain a collection of one or more <b>UltraExplorerBarItem</b> objects each of each can have multiple <b>UltraPopupMenuItem</b> objects as its child objects.  Once these objects are created, you can manipulate the group's appearance programmatically by changing the appropriate appearance properties.</p>
	/// </remarks>
	public partial class UltraExplorerBar : UltraControlBase, IImageListProvider, IUltraLicensedComponent, System.ComponentModel.ISupportInitialize, ICodeDomSerializableEX, ISelectionManager, IItemContainer, System.Configuration.IPersistComponentSettings, Infragistics.Win.Touch.IGestureConsumer, IValidatorClient
	{
		#region Nested UIA Provider Stubs

		/// <summary>
		/// Provider stubs specific to <see cref="UltraExplorerBar"/>.
		/// </summary>
		protected internal partial class UltraExplorerBarUIAProviderStub : UltraControlUIAProviderStub
		{
			/// <summary>
			/// Returns a ConfigureButtonsUiaProviderStub instance.
			/// </summary>
			internal UltraExplorerBar.ConfigureButtonsUiaProviderStub GetConfigureButtonsUiaProviderStub(bool createIfNeeded)
			{
				// The configure-buttons stub is created lazily and cached; when createIfNeeded is
				// false this returns null until some caller has created it. Its parent is the
				// overflow button area stub, so that area stub is created first if needed.
				if (this.configureButtonsUiaProviderStub == null)
				{
					if (createIfNeeded)
						this.configureButtonsUiaProviderStub = new ConfigureButtonsUiaProviderStub(ExplorerBar, this.GetNavigationOverflowButtonAreaUiaProviderStub());
				}
				return this.configureButtonsUiaProviderStub;
			}

			/// <summary>
			/// Gets related <see cref="UltraExplorerBarGroup.GroupNavigationOverflowButtonUiaProviderStub"/> object.
			/// </summary>
			internal UltraExplorerBarGroup.GroupNavigationOverflowButtonUiaProviderStub GetRelatedNavigationOverflowButtonUiaProviderStub(UltraExplorerBarGroup.GroupNavigationOverflowButtonUiaProviderStub overflowGroupStub, bool forward)
			{
				// Walks the overflow buttons in visible order and returns null at either end
				// rather than wrapping; the caller decides what comes after the last or before the
				// first button.
				UltraExplorerBarGroup targetGroup = overflowGroupStub.Group;
				UltraExplorerBarGroup lastOverflowGroup = this.ExplorerBar.GetLastOverflowGroup();
				UltraExplorerBarGroup firstOverflowGroup = this.ExplorerBar.GetFirstOverflowGroup();
				// A missing group leaves its index at -1. If the target group is null its index is
				// -1, which matches a null first or last overflow group, so the method returns
				// null instead of indexing.
				int firstOverflowGroupVisibleIndex = -1;
				int targetGroupVisibleIndex = -1;
				int lastOverflowGroupVisibleIndex = -1;
				if (firstOverflowGroup != null)
					firstOverflowGroupVisibleIndex = firstOverflowGroup.VisibleIndex;
				if (targetGroup != null)
					targetGroupVisibleIndex = targetGroup.VisibleIndex;
				if (lastOverflowGroup != null)
					lastOverflowGroupVisibleIndex = lastOverflowGroup.VisibleIndex;

				if (forward)
				{
					// Reaching the last overflow group ends forward navigation here;
					// NavigateChildren then moves on to the configure buttons.
					if (targetGroupVisibleIndex == lastOverflowGroupVisibleIndex)
						return null;
					// not last, get next

					return this.ExplorerBar.VisibleGroups[++targetGroupVisibleIndex].GetNavigationOverflowButtonUiaProviderStub(this.GetNavigationOverflowButtonAreaUiaProviderStub());

				}
				else // do backward
				{
					// The first overflow group has no previous sibling within the overflow area,
					// so backward navigation stops.
					if (targetGroupVisibleIndex == firstOverflowGroupVisibleIndex)
						return null;

					return this.ExplorerBar.VisibleGroups[--targetGroupVisibleIndex].GetNavigationOverflowButtonUiaProviderStub(this.GetNavigationOverflowButtonAreaUiaProviderStub());
				}
			}

			/// <summary>
			/// Returns <see cref="UltraExplorerBar.NavigationPaneExpansionButtonUiaProviderStub"/>.
			/// </summary>
			internal NavigationPaneExpansionButtonUiaProviderStub GetNavigationPaneExpansionButtonProviderStub()
			{
				return this.GetNavigationPaneExpansionButtonProviderStub(true);
			}
			/// <summary>
			/// Returns <see cref="UltraExplorerBar.NavigationPaneExpansionButtonUiaProviderStub"/>.
			/// </summary>
			internal NavigationPaneExpansionButtonUiaProviderStub GetNavigationPaneExpansionButtonProviderStub(bool createIfNeeded)
			{
				// Created once on first request and reused afterwards, so every UI Automation
				// client sees the same provider instance for the expansion button.
				if (this.navigationPaneExpansionButtonUiaProviderStub == null)
				{
					if (createIfNeeded)
					{
						this.navigationPaneExpansionButtonUiaProviderStub = new NavigationPaneExpansionButtonUiaProviderStub(this.ExplorerBar);
					}
				}

				return this.navigationPaneExpansionButtonUiaProviderStub;
			}

			/// <summary>
			/// Returns <see cref="UltraExplorerBar.NavigationPaneCollapsedGroupAreaUiaProviderStub"/>.
			/// </summary>
			internal NavigationPaneCollapsedGroupAreaUiaProviderStub GetNavigationPaneCollapsedGroupAreaUiaProviderStub()
			{
				return this.GetNavigationPaneCollapsedGroupAreaUiaProviderStub(true);
			}

			/// <summary>
			/// Returns <see cref="UltraExplorerBar.NavigationPaneCollapsedGroupAreaUiaProviderStub"/>.
			/// </summary>
			internal NavigationPaneCollapsedGroupAreaUiaProviderStub GetNavigationPaneCollapsedGroupAreaUiaProviderStub(bool createIfNeeded)
			{
				// The stub is bound to whichever group is selected when it is first created. Later
				// changes to the selected group do not replace the cached stub.
				if (this.navigationPaneCollapsedGroupAreaUiaProviderStub == null)
				{
					if (createIfNeeded)
						this.navigationPaneCollapsedGroupAreaUiaProviderStub = new NavigationPaneCollapsedGroupAreaUiaProviderStub(this.ExplorerBar.SelectedGroup);
				}

				return this.navigationPaneCollapsedGroupAreaUiaProviderStub;
			}
		}

		
		/// <summary>
		/// Provider stub for the navigation splitter.
		/// </summary>
		internal class NavigationSplitterBarUiaProviderStub : Infragistics.Win.UIAutomation.Stubs.FragmentUIAProviderStub
		{
			internal NavigationSplitterBarUiaProviderStub(UltraExplorerBar explorerBar) : base(explorerBar)
			{
			}

			#region Properties

			private NavigationSplitterBarUIElement NavigationSplitterBarUIElement
			{
				get { return this.ExplorerBar.NavigationSplitterBarUIElement; }
			}

			/// <summary>
			/// Returns the context object.
			/// </summary>
			public UltraExplorerBar ExplorerBar
			{
				get { return base.Context as UltraExplorerBar; }
			}


			#endregion Properties

				  #region Overrides

			#region GetBoundingRectangle
			/// <summary>
			/// Reports screen coordinates, as UI Automation expects. An empty rectangle is returned
			/// when the element is absent or its control is being disposed, because
			/// RectangleToScreen needs a live window handle.
			/// </summary>
			public override System.Drawing.Rectangle GetBoundingRectangle()
			{
				NavigationSplitterBarUIElement element = this.NavigationSplitterBarUIElement;
				if (element != null)
				{
					Control c = element.Control;
					if (c != null && !c.Disposing && !c.IsDisposed)
					{
						Rectangle r = element.Rect;
						return c.RectangleToScreen(r);
					}
				}
				return Rectangle.Empty;
			}
			#endregion GetBoundingRectangle

			#region GetControlType
			public override System.Windows.Automation.ControlType GetControlType()
			{
				return System.Windows.Automation.ControlType.Button;
			}
			#endregion GetControlType

			#region GetDefaultName
			protected override string GetDefaultName()
			{
				return GetDefaultName(this.ExplorerBar);
			}

			internal static string GetDefaultName(UltraExplorerBar explorerBar)
			{
				// A fixed name that does not depend on the bar; the parameter is kept so all the
				// stubs share the same static signature.
				return "NavigationSplitterBar";
			}
			#endregion GetDefaultName

			#region GetFirstChild
			/// <summary>
			/// The splitter is a leaf in the automation tree, so both child getters return null and
			/// NavigateChildren has nothing to walk.
			/// </summary>
			public override IRawElementProviderFragment GetFirstChild()
			{
				return null;
			}
			#endregion GetFirstChild

			#region GetLastChild
			public override IRawElementProviderFragment GetLastChild()
			{
				return null;
			}
			#endregion GetLastChild

			#region GetFragmentRoot
			public override IRawElementProviderFragmentRoot GetFragmentRoot()
			{
				UltraExplorerBar ultraExplorerBar = this.ExplorerBar;
				if (ultraExplorerBar == null) return null;
				return Infragistics.Win.UIAutomation.Utilities.GetFragmentRootFromUIElement(ultraExplorerBar.UIElement);
			}
			#endregion GetFragmentRoot

			#region GetIsEnabled
			protected override bool GetIsEnabled()
			{
				return this.ExplorerBar.Enabled;
			}
			#endregion GetIsEnabled

			#region GetIsKeyboardFocusable
			protected override bool GetIsKeyboardFocusable()
			{
				return true;
			}
			#endregion GetIsKeyboardFocusable

			#region GetMarshallingControl
			protected override System.Windows.Forms.Control GetMarshallingControl()
			{
				return this.ExplorerBar;
			}
			#endregion GetMarshallingControl

			#region GetParent
			public override IRawElementProviderFragment GetParent()
			{
				return this.ExplorerBar.UIAutomationProvider;
			}
			#endregion GetParent

			#region NavigateChildren
			public override IRawElementProviderFragment NavigateChildren(FragmentUIAProviderStub childStub, bool forward)
			{
				return null;
			}
			#endregion NavigateChildren

			#region CreateAutomationId
			protected override string CreateAutomationId()
			{
				// A constant automation id lets test tools find the splitter across runs; there is
				// only one per bar.
				return "ExplorerBar.NavigationSplitterBar";
			}
			#endregion CreateAutomationId
			#endregion Overrides

		}

		/// <summary>
		/// Provider stub for the related <see cref="NavigationOverflowButtonAreaUIElement"/>
		/// </summary>
		internal class NavigationOverflowButtonAreaUiaProviderStub : Infragistics.Win.UIAutomation.Stubs.FragmentUIAProviderStub
		{
			internal NavigationOverflowButtonAreaUiaProviderStub(UltraExplorerBar explorerBar) : base(explorerBar)
			{
			}

			#region Properties

			private NavigationOverflowButtonAreaUIElement NavigationOverflowButtonAreaUIElement
			{
				get { return this.ExplorerBar.NavigationOverflowButtonAreaUIElement; }
			}

			/// <summary>
			/// Returns the context object.
			/// </summary>
			public UltraExplorerBar ExplorerBar
			{
				get { return base.Context as UltraExplorerBar; }
			}

			/// <summary>
			/// Returns false indicating that the provider has it's own children-visible in another form.
			/// For building navigation info of elements in these areas, the navigation info will skip
			/// over it and assume the children will provide navigation info independent of this.
			/// </summary>
			public override bool IsDelegatingProvider
			{
				// Navigation between the overflow buttons and the configure buttons is resolved by
				// this stub's children and by NavigateChildren, not by delegating to the area
				// itself.
				get { return false; }
			}



			#endregion Properties

			protected override string CreateAutomationId()
			{
				return "ExplorerBar.NavigationOverflowButtonArea";
			}


			public override Rectangle GetBoundingRectangle()
			{
				NavigationOverflowButtonAreaUIElement element = this.NavigationOverflowButtonAreaUIElement;
				if (element != null)
				{
					Control c = element.Control;
					if (c != null && !c.Disposing && !c.IsDisposed)
					{
						Rectangle r = element.Rect;
						return c.RectangleToScreen(r);
					}
				}
				return Rectangle.Empty;
			}

			public override ControlType GetControlType()
			{
				return ControlType.Pane; 
			}


			protected override string GetDefaultName()
			{
				return GetDefaultName(this.ExplorerBar); 
			}

			internal static string GetDefaultName(UltraExplorerBar explorerBar)
			{
				return "NavigationOverflowButtonArea";
			}

			/// <summary>
			/// Child order is the overflow buttons first, then the configure buttons. If neither
			/// exists the area has no children.
			/// </summary>
			public override IRawElementProviderFragment GetFirstChild()
			{
				// overflow buttons are first child if they exist
				UltraExplorerBarGroup firstOverflowGroup = this.ExplorerBar.GetFirstOverflowGroup();
				if (firstOverflowGroup != null)
					return firstOverflowGroup.GetNavigationOverflowButtonUiaProviderStub(this).Provider;

				// ok, so no overflow groups, return my first child,
				UltraExplorerBarUIAProviderStub stub = Infragistics.Win.UIAutomation.Utilities.GetStub(this.ExplorerBar.UIAutomationProvider) as UltraExplorerBarUIAProviderStub;
				if (stub != null)
				{
					// The parameterless overload is called here and is expected to create the
					// configure-buttons stub on demand, so it may be returned even when no
					// overflow group exists.
					FragmentUIAProviderStub firstChildStub = stub.GetConfigureButtonsUiaProviderStub();
					if (firstChildStub != null)
						return firstChildStub.Provider;
				}
				
				return null;
			}

			/// <summary>
			/// This mirrors GetFirstChild. The configure buttons come last when present, with the
			/// last overflow button as the fallback.
			/// </summary>
			public override IRawElementProviderFragment GetLastChild()
			{
				// return configure buttons if that is the last child
				UltraExplorerBarUIAProviderStub stub = Infragistics.Win.UIAutomation.Utilities.GetStub(this.ExplorerBar.UIAutomationProvider) as UltraExplorerBarUIAProviderStub;
				if (stub != null)
				{
					FragmentUIAProviderStub configButtonsStub = stub.GetConfigureButtonsUiaProviderStub();
					if (configButtonsStub != null)
						return configButtonsStub.Provider;
				}

				// ok, so return last overflow button if there are no configure buttons
				UltraExplorerBarGroup lastOverflowGroup = this.ExplorerBar.GetLastOverflowGroup();
				if (lastOverflowGroup != null)
					return lastOverflowGroup.GetNavigationOverflowButtonUiaProviderStub(this).Provider;

				return null;
			}

			public override IRawElementProviderFragmentRoot GetFragmentRoot()
			{
				UltraExplorerBar ultraExplorerBar = this.ExplorerBar;
				if (ultraExplorerBar == null) return null;
				return Infragistics.Win.UIAutomation.Utilities.GetFragmentRootFromUIElement(ultraExplorerBar.UIElement);
			}

			protected override bool GetIsEnabled()
			{
				// Enabled state follows the area's visibility rather than the bar's Enabled flag,
				// so a hidden area reports itself as disabled.
				return this.ExplorerBar.NavigationOverflowButtonAreaVisible;
			}

			protected override bool GetIsKeyboardFocusable()
			{
				return true;
			}

			protected override System.Windows.Forms.Control GetMarshallingControl()
			{
				return this.ExplorerBar;
			}

			public override IRawElementProviderFragment GetParent()
			{
				return this.ExplorerBar.UIAutomationProvider;
			}


			/// <summary>
			/// Returns next/previous sibling provider stub relative to specified child stub.
			/// </summary>
			/// <param name="childStub"></param>
			/// <param name="forward">true if getting next sibling, false if previous sibling</param>
			public override IRawElementProviderFragment NavigateChildren(FragmentUIAProviderStub childStub, bool forward)
			{
				// if this comes from the overflow navigation button stub then return the
				// next or prev overflow button. this should only be called when the nav
				// buttons are wrapping back on themselves. normally the UiaProvider getter
				// handles navigation to the next/prev groups...
				UltraExplorerBarGroup.GroupNavigationOverflowButtonUiaProviderStub navOverflowButtonChildStub = childStub as UltraExplorerBarGroup.GroupNavigationOverflowButtonUiaProviderStub;
				// From an overflow button, forward navigation moves to the next overflow button
				// and, after the last one, to the configure buttons. Backward navigation stops at
				// the first overflow button and returns null.
				if (navOverflowButtonChildStub != null)
				{
					if (forward)
					{
						UltraExplorerBarUIAProviderStub stub = Infragistics.Win.UIAutomation.Utilities.GetStub(this.ExplorerBar.UIAutomationProvider) as UltraExplorerBarUIAProviderStub;
						if (stub != null)
						{
							UltraExplorerBarGroup.GroupNavigationOverflowButtonUiaProviderStub nextOverflowButtonChildStub = stub.GetRelatedNavigationOverflowButtonUiaProviderStub(navOverflowButtonChildStub, true);
							if (nextOverflowButtonChildStub != null)
								return nextOverflowButtonChildStub.Provider;

							FragmentUIAProviderStub firstChildStub = stub.GetConfigureButtonsUiaProviderStub();
							if (firstChildStub != null)
								return firstChildStub.Provider;
						} 
					}
					else // backward
					{
						UltraExplorerBarUIAProviderStub stub = Infragistics.Win.UIAutomation.Utilities.GetStub(this.ExplorerBar.UIAutomationProvider) as UltraExplorerBarUIAProviderStub;
						if (stub != null)
						{
							UltraExplorerBarGroup.GroupNavigationOverflowButtonUiaProviderStub prevOverflowButtonChildStub = stub.GetRelatedNavigationOverflowButtonUiaProviderStub(navOverflowButtonChildStub, false);
							if (prevOverflowButtonChildStub != null)
								return prevOverflowButtonChildStub.Provider;
						}
					}
				}
				else if (childStub is UltraExplorerBar.ConfigureButtonsUiaProviderStub)
				{
					// if it is configure button, it is last. should not get
					// the call fot NavigateChildren here. so handle it gracefully
					// and return for the first identified overflow group
					if (forward)
						return null;
					// return last overflow group
					UltraExplorerBarGroup lastOverFlogGroup = this.ExplorerBar.GetLastOverflowGroup();
					if (lastOverFlogGroup != null)
						return lastOverFlogGroup.GetNavigationOverflowButtonUiaProviderStub(this).Provider;
				}

				return null;
			}		
		}

		/// <summary>
		/// Provider stub for the related <see cref="NavigationOverflowQuickCustomizeButtonUIElement"/>
		/// </summary>
		internal class ConfigureButtonsUiaProviderStub : Infragistics.Win.UIAutomation.Stubs.FragmentUIAProviderStubWithParent
		{
			internal ConfigureButtonsUiaProviderStub(UltraExplorerBar explorerBar, FragmentUIAProviderStub parentStub) : base(explorerBar, parentStub)
			{
			}

			#region Properties

			private NavigationOverflowQuickCustomizeButtonUIElement NavigationOverflowQuickCustomizeButtonUIElement
			{
				get { return this.ExplorerBar.NavigationOverflowQuickCustomizeButtonUIElement; }
			}

			/// <summary>
			/// Returns the context object.
			/// </summary>
			public UltraExplorerBar ExplorerBar
			{
				get { return base.Context as UltraExplorerBar; }
			}

			#endregion Properties

			protected override string CreateAutomationId()
			{
				return "ExplorerBar.ConfigureButtons";
			}

			/// <summary>
			/// Returns the rect for this fragment.
			/// </summary>
			public override Rectangle GetBoundingRectangle()
			{
				NavigationOverflowQuickCustomizeButtonUIElement element = this.NavigationOverflowQuickCustomizeButtonUIElement;
				if (element != null)
				{
					Control c = element.Control;
					if (c != null && !c.Disposing && !c.IsDisposed)
					{
						Rectangle r = element.Rect;
						return c.RectangleToScreen(r);
					}
				}
				return Rectangle.Empty;
			}

			/// <summary>
			/// Returns the Provider's UIAutomation control type.
			/// </summary>
			public override ControlType GetControlType()
			{
				return ControlType.Button; 
			}

			/// <summary>
			/// Returns the default name.
			/// </summary>
			protected override string GetDefaultName()
			{
				return GetDefaultName(this.ExplorerBar); 
			}

			/// <summary>
			/// Returns the default name for an ExplorerBar.
			/// </summary>
			internal static string GetDefaultName(UltraExplorerBar explorerBar)
			{
				return "NavigationConfigureButtons";
			}

			/// <summary>
			/// Returns the first child.
			/// </summary>
			public override IRawElementProviderFragment GetFirstChild()
			{
				// return null, we are always last item as relevant to other
				// overflow elements. we maintain that position but do
				// not have a place to navigate back to the overflow buttons
				// or their children. (intentionaly happens this way)
				return null;
			}

			/// <summary>
			/// Returns the last fragment.
			/// </summary>
			public override IRawElementProviderFragment GetLastChild()
			{
				return null;
			}


			/// <summary>
			/// Returns the fragment root for this provider.
			/// </summary>
			public override IRawElementProviderFragmentRoot GetFragmentRoot()
			{
				UltraExplorerBar ultraExplorerBar = this.ExplorerBar;
				if (ultraExplorerBar == null) return null;
				return Infragistics.Win.UIAutomation.Utilities.GetFragmentRootFromUIElement(ultraExplorerBar.UIElement);
			}

			/// <summary>
			/// Returns whether or not this provider is enabled.
			/// </summary>
			protected override bool GetIsEnabled()
			{
				return this.ExplorerBar.Enabled;
			}

			/// <summary>
			/// Returns True to indicate that this fragment can be navigated to.
			/// </summary>
			protected override bool GetIsKeyboardFocusable()
			{
				return true;
			}


			/// <summary>
			/// Returns the marshalling control for the fragment root. calls to UI from this fragment will be marshalled to the right thread.
			/// </summary>
			protected override System.Windows.Forms.Control GetMarshallingControl()
			{
				return this.ExplorerBar;
			}


			/// <summary>
			/// Returns the sibling next/previous provider for the specified child provider
			/// </summary>
			/// <param name="childStub"></param>
			/// <param name="forward">true if getting next sibling, false if previous sibling</param>
			public override IRawElementProviderFragment NavigateChildren(FragmentUIAProviderStub childStub, bool forward)
			{
				// nothing to navigate to from here as we always last child and this
				// element does not manage the children of its parent(s).
				return null;
			}		
		}

		/// <summary>
		/// Provider stubs for the related <see cref="UltraExplorerBar.NavigationPaneExpansionButtonUiaProviderStub"/> object.
		/// </summary>
		internal class NavigationPaneExpansionButtonUiaProviderStub : Infragistics.Win.UIAutomation.Stubs.FragmentUIAProviderStub
		{
			internal NavigationPaneExpansionButtonUiaProviderStub(UltraExplorerBar explorerBar) : base(explorerBar)
			{
			}

			#region Properties

			private NavigationPaneExpansionButtonUIElement NavigationPaneExpansionButtonUIElement
			{
				get 
				{ 
					// The element is looked up again on every access rather than cached, so it
					// reflects the current layout and yields null when the expansion button is not
					// shown.
					UIElement eBarElement = (UIElement)this.ExplorerBar.UIElement;
					return eBarElement.GetDescendant(typeof(NavigationPaneExpansionButtonUIElement)) as NavigationPaneExpansionButtonUIElement;
				}
			}

			/// <summary>
			/// Returns the context object.
			/// </summary>
			public UltraExplorerBar ExplorerBar
			{
				get { return base.Context as UltraExplorerBar; }
			}

		

			#endregion Properties

				  #region Overrides

			#region GetBoundingRectangle
			public override Rectangle GetBoundingRectangle()
			{
				NavigationPaneExpansionButtonUIElement element = this.NavigationPaneExpansionButtonUIElement;
				if (element != null)
				{
					Control c = element.Control;
					if (c != null && !c.Disposing && !c.IsDisposed)
					{
						Rectangle r = element.Rect;
						return c.RectangleToScreen(r);
					}
				}
				return Rectangle.Empty;
			}
			#endregion GetBoundingRectangle

			#region GetControlType
			public override ControlType GetControlType()
			{
				return System.Windows.Automation.ControlType.Button;
			}
			#endregion GetControlType

			#region GetDefaultName
			protected override string GetDefaultName()
			{
				return GetDefaultName(this.ExplorerBar);
			}

			internal static string GetDefaultName(UltraExplorerBar explorerBar)
			{
				return "NavigationPaneExpansionButton";
			}
			#endregion GetDefaultName

			#region GetFirstChild
			public override IRawElementProviderFragment GetFirstChild()
			{
				return null;
			}
			#endregion GetFirstChild

			#region GetLastChild
			public override IRawElementProviderFragment GetLastChild()
			{
				return null;
			}
			#endregion GetLastChild

			#region GetFragmentRoot
			public override IRawElementProviderFragmentRoot GetFragmentRoot()
			{
				UltraExplorerBar ultraExplorerBar = this.ExplorerBar;
				if (ultraExplorerBar == null) return null;
				return Infragistics.Win.UIAutomation.Utilities.GetFragmentRootFromUIElement(ultraExplorerBar.UIElement);
			}
			#endregion GetFragmentRoot

			#region GetIsEnabled
			protected override bool GetIsEnabled()
			{
				return this.ExplorerBar.Enabled;
			}
			#endregion GetIsEnabled

			#region GetIsKeyboardFocusable
			protected override bool GetIsKeyboardFocusable()
			{
				return true;
			}
			#endregion GetIsKeyboardFocusable

			#region GetMarshallingControl
			protected override System.Windows.Forms.Control GetMarshallingControl()
			{
				return this.ExplorerBar;
			}
			#endregion GetMarshallingControl

			#region GetParent
			public override IRawElementProviderFragment GetParent()
			{
				return this.ExplorerBar.UIAutomationProvider;
			}
			#endregion GetParent

			#region NavigateChildren
			public override IRawElementProviderFragment NavigateChildren(FragmentUIAProviderStub childStub, bool forward)
			{
				return null;
			}
			#endregion NavigateChildren

			#region CreateAutomationId
			protected override string CreateAutomationId()
			{
				return "ExplorerBar.NavigationPaneExpansionButton";
			}
			#endregion CreateAutomationId
			#endregion Overrides

		}


		/// <summary>
		/// Provider stub for the navigation group pane when in chevron collapsed state.
		/// </summary>
		internal class NavigationPaneCollapsedGroupAreaUiaProviderStub : Infragistics.Win.UIAutomation.Stubs.FragmentUIAProviderStub
		{
			/// <summary>
			/// The context here is the selected group, not the bar, so every bar-level member is
			/// reached through SelectedGroup.ExplorerBar.
			/// </summary>
			internal NavigationPaneCollapsedGroupAreaUiaProviderStub(UltraExplorerBarGroup selectedGroup) : base(selectedGroup)
			{
			}

			#region Properties

			private NavigationPaneCollapsedGroupAreaUIElement NavigationPaneCollapsedGroupAreaUIElement
			{
				get 
				{ 
					// This is looked up on each access; it returns null while the pane is not in
					// its collapsed state.
					UIElement eBarElement = (UIElement)this.SelectedGroup.ExplorerBar.UIElement;
					return eBarElement.GetDescendant(typeof(NavigationPaneCollapsedGroupAreaUIElement)) as NavigationPaneCollapsedGroupAreaUIElement;
				}
			}

			/// <summary>
			/// Returns the context object.
			/// </summary>
			public UltraExplorerBarGroup SelectedGroup
			{
				get { return base.Context as UltraExplorerBarGroup; }
			}

		

			#endregion Properties

				  #region Overrides

			#region CreateAutomationId
			protected override string CreateAutomationId()
			{
				// The id includes the group's index and text, for example
				// "NavigationPaneCollapsedGroupArea 2 Mail", so it changes if the group is renamed
				// or reordered.
				return "NavigationPaneCollapsedGroupArea " + this.SelectedGroup.Index + " " + this.SelectedGroup.Text;
			}
			#endregion CreateAutomationId
			
			#region GetBoundingRectangle
			public override Rectangle GetBoundingRectangle()
			{
				NavigationPaneCollapsedGroupAreaUIElement element = this.NavigationPaneCollapsedGroupAreaUIElement;
				if (element != null)
				{
					Control c = element.Control;
					if (c != null && !c.Disposing && !c.IsDisposed)
					{
						Rectangle r = element.Rect;
						return c.RectangleToScreen(r);
					}
				}
				return Rectangle.Empty;
			}
			#endregion GetBoundingRectangle

			#region GetControlType
			public override ControlType GetControlType()
			{
				return ControlType.Button;
			}
			#endregion GetControlType

			#region GetDefaultName
			protected override string GetDefaultName()
			{
				return GetDefaultName(this.SelectedGroup);
			}

			internal static string GetDefaultName(UltraExplorerBarGroup selectedGroup)
			{
				return "ExplorerBar.NavigationPaneCollapsedGroupArea";
			}
			#endregion GetDefaultName

			#region GetFirstChild
			public override IRawElementProviderFragment GetFirstChild()
			{
				return null;
			}
			#endregion GetFirstChild

			#region GetLastChild
			public override IRawElementProviderFragment GetLastChild()
			{
				return null;
			}
			#endregion GetLastChild

			#region GetFragmentRoot
			public override IRawElementProviderFragmentRoot GetFragmentRoot()
			{
				UltraExplorerBar ultraExplorerBar = this.SelectedGroup.ExplorerBar;
				if (ultraExplorerBar == null) return null;
				return Infragistics.Win.UIAutomation.Utilities.GetFragmentRootFromUIElement(ultraExplorerBar.UIElement);
			}
			#endregion GetFragmentRoot

			#region GetIsEnabled
			protected override bool GetIsEnabled()
			{
				// Enabled state follows the group's resolved enabled value rather than the
				// control's Enabled flag.
				return this.SelectedGroup.EnabledResolved;
			}
			#endregion GetIsEnabled

			#region GetIsKeyboardFocusable
			protected override bool GetIsKeyboardFocusable()
			{
				return true;
			}
			#endregion GetIsKeyboardFocusable

			#region GetMarshallingControl
			protected override System.Windows.Forms.Control GetMarshallingControl()
			{
				return this.SelectedGroup.ExplorerBar;
			}
			#endregion GetMarshallingControl

			#region GetParent
			public override IRawElementProviderFragment GetParent()
			{
				return this.SelectedGroup.ExplorerBar.UIAutomationProvider;
			}
			#endregion GetParent

			#region NavigateChildren
			public override IRawElementProviderFragment NavigateChildren(FragmentUIAProviderStub childStub, bool forward)
			{
				return null;
			}
			#endregion NavigateChildren
			#endregion Overrides
		}
		#endregion Nested UIA Provider Stubs

		#region Private Delegates

		// Added delegate to make ensuring a control is in view async
		private delegate void EnsureActiveControlInViewHandler(bool fullyInView);

		#endregion //Private Delegates

		#region Nested type: AnimationTypes

		/// <summary>
		/// None means no animation is running. The Listbar values slide a group up or down; the
		/// ExplorerBar values expand or collapse one.
		/// </summary>
		internal enum AnimationTypes
		{



			None,
			ListbarSlideUp,
			ListbarSlideDown,
			ExplorerBarExpand,
			ExplorerBarCollapse
		}

		#endregion
	}

	#endregion
}
