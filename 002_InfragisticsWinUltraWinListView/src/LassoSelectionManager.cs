/*
 * Implements lasso (rubber-band) selection for an UltraListView, for both mouse drags and touch
 * pan gestures. A drag starts with Initialize and OnDragStart, which record the anchor point, the
 * scroll position and, when Ctrl is held, the items already selected. Each OnDragMove shifts the
 * anchor by any scrolling since the start, builds the lasso rectangle from anchor and cursor,
 * tests cached item bounds against it and passes the result to the list view's selection manager.
 * OnDragEnd resets all per-drag state and, on cancel, restores the earlier selection. A nested
 * gesture manager hooks the control's gesture events, decides whether a pan scrolls or lassos, and
 * auto-scrolls while the touch is past the client area.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using System.Drawing;
using Infragistics.Win.UltraWinListView;
using Infragistics.Shared;
using Infragistics.Win.Touch;

namespace Infragistics.Win.UltraWinListView
{
    /// <summary>
    /// Utility class to control the lasso selection-related operations for an ultralistview. 
    /// </summary>
    internal class LassoSelectionManager : ISelectableItem
    {
        /// <summary>
        /// Sentinel for "no drag in progress"; OnDragStart compares initialDragOrigin against it to
        /// decide whether Initialize still has to run.
        /// </summary>
        private static readonly Point UninitializedPoint = new Point( -1, -1 );
        /// <summary>
        /// Default lasso fill, used by ResolveAppearance only when no back color was resolved from
        /// styling.
        /// </summary>
        internal static readonly Color SelectionRectFillColor = Color.FromArgb( 80, 128, 200 );
        internal static readonly Color SelectionRectBorderColor = Color.FromArgb( 51, 153, 255 );

        /// <summary>
        /// Alpha level applied to the default fill, on the 0 to 255 scale, so items stay visible
        /// beneath the lasso.
        /// </summary>
        internal const short SelectionRectFillColorOpacity = 96;

        /// <summary>
        /// Owning control; every coordinate, scroll position and selection call goes through it.
        /// </summary>
        UltraListView listView;
        bool isActive;
        LassoSelectionRectangleUIElement selectionRectElement;
        /// <summary>
        /// Cache of item bounds in item-container coordinates, filled by SelectItems and kept until
        /// CleanUp, so items scrolled out of view are still tested against the lasso.
        /// </summary>
        Dictionary<UltraListViewItem, Rectangle> itemBoundsList;
        /// <summary>
        /// Working set of items the lasso currently selects; its keys are pushed to the control
        /// through SelectRange.
        /// </summary>
        Dictionary<UltraListViewItem, object> selectedItemList;
        /// <summary>
        /// Items that were selected when a Ctrl drag began; CleanUp reselects them if the drag is
        /// canceled.
        /// </summary>
        Dictionary<UltraListViewItem, object> selectedItemsSnapshot;
        /// <summary>
        /// Items that were selected before a Ctrl drag, each mapped to whether the lasso last
        /// crossed it; SelectItems inverts the selection of these items while they stay in the map.
        /// </summary>
        Dictionary<UltraListViewItem, bool> specialItemList;

        // Gesture manager
        _GestureManager gestureManager;
        /// <summary>
        /// True when the current drag came from a gesture; GetSelectionRectElement then asks the
        /// gesture state whether to draw the rectangle.
        /// </summary>
        bool isGestureActive;

        /// <summary>
        /// Lasso anchor in client coordinates after scroll correction; TranslateCoordinates
        /// recomputes it from initialDragOrigin on every move.
        /// </summary>
        Point dragOrigin = UninitializedPoint;
        Point initialDragOrigin = UninitializedPoint;
        Point cursorPosition = Point.Empty;
        /// <summary>
        /// Scroll position at drag start, subtracted from the current one to keep the anchor fixed
        /// on the content while the view scrolls.
        /// </summary>
        Point initialScrollPosition = Point.Empty;
        Rectangle containerArea = Rectangle.Empty;
        /// <summary>
        /// Cached left edge of the main column for Details view; null until first read, and reset
        /// by CleanUp.
        /// </summary>
        int? mainColumnLeft = null;

        /// <summary>
        /// Holds only the control reference; per-drag state is set by Initialize and OnDragStart.
        /// </summary>
        internal LassoSelectionManager( UltraListView listView )
        {
            this.listView = listView;
        }

        #region Properties

        private Point DragOrigin
        {
            get { return this.dragOrigin; }
        }

        private Point CursorPosition
        {
            get { return this.cursorPosition; }
        }

        /// <summary>
        /// True from a successful OnDragStart until CleanUp; OnDragMove does nothing while it is
        /// false.
        /// </summary>
        public bool IsActive
        {
            get { return this.isActive; }
        }

        public bool IsGestureActive
        {
            get { return this.isGestureActive; }
        }

        /// <summary>
        /// False when no gesture manager exists yet; otherwise true while the gesture is lassoing
        /// or in inertial scrolling.
        /// </summary>
        public bool IsGestureSelectOrInertial
        {
            get { return this.gestureManager != null && this.gestureManager.IsSelectOrInertial; }
        }

        /// <summary>
        /// Reads the border style from the lasso application-styling role only when the resolution
        /// order allows styles; a Default result, including when styles are not used, becomes
        /// Solid.
        /// </summary>
        public UIElementBorderStyle SelectionRectangleBorderStyle
        {
            get
            {
                var role = this.listView != null ? this.listView.ComponentRole as UltraListViewRole : null;
                var resolutionOrder = role != null ? role.GetResolutionOrderInfo() : new Infragistics.Win.AppStyling.ResolutionOrderInfo( AppStyling.ResolutionOrder.ControlThenStyle );
                var appStylingUIRole = role != null
                    ? role.GetRole( UltraListViewRoleInfo.ToInteger( UltraListViewApplicationStylingRole.ListViewLassoSelectionRectangle ) )
                    : null;

                var borderStyle = UIElementBorderStyle.Default;

                if ( resolutionOrder.UseStyleBefore || resolutionOrder.UseStyleAfter )
                    borderStyle = appStylingUIRole.BorderStyle;

                return borderStyle == UIElementBorderStyle.Default ? UIElementBorderStyle.Solid : borderStyle;
            }
        }

        /// <summary>
        /// Collects the items that currently have UI elements, by walking the element tree: with
        /// groups shown, the item container of each group element, otherwise the single item
        /// container. Only these items get their bounds cached on each move.
        /// </summary>
        private List<UltraListViewItem> ItemsInView
        {
            get
            {
                UIElement elementUI = this.listView.UIElement;
                List<UltraListViewItemContainerUIElement> itemContainers = new List<UltraListViewItemContainerUIElement>();
                List<UltraListViewItem> items = new List<UltraListViewItem>();
                bool showGroups = this.listView.ShowGroupsResolved;

                if ( showGroups )
                {
                    UltraListViewGroupContainerUIElement groupContainerUIElement = elementUI.GetDescendant( typeof( UltraListViewGroupContainerUIElement ) ) as UltraListViewGroupContainerUIElement;

                    foreach ( UIElement uiElement in groupContainerUIElement.ChildElements )
                    {
                        if ( uiElement is UltraListViewGroupUIElement )
                        {
                            var itemContainer = uiElement.GetDescendant( typeof( UltraListViewItemContainerUIElement ) ) as UltraListViewItemContainerUIElement;
                            if ( itemContainer != null )
                                itemContainers.Add( itemContainer );
                        }
                    }
                }
                else
                {
                    UltraListViewItemContainerUIElement itemContainer = elementUI.GetDescendant( typeof( UltraListViewItemContainerUIElement ) ) as UltraListViewItemContainerUIElement;
                    itemContainers.Add( itemContainer );
                }

                foreach ( var itemContainer in itemContainers )
                {
                    foreach ( var uiElement in itemContainer.ChildElements )
                    {
                        var itemElement = uiElement as UltraListViewItemUIElement;
                        if ( itemElement != null )
                            items.Add( itemElement.Item );
                    }
                }

                return items;
            }
        }

        /// <summary>
        /// Sums the resolved widths of the visible columns before the main column; for example,
        /// columns of 100 and 80 ahead of it give 180. If the main column is not among the visible
        /// columns, the sum covers all of them.
        /// </summary>
        private int MainColumnLeft
        {
            get
            {
                if ( !this.mainColumnLeft.HasValue )
                {
                    int width = 0;
                    VisibleColumnsCollection visibleColumns = this.listView.VisibleColumns;
                    for ( int i = 0, count = visibleColumns.Count; i < count; i++ )
                    {
                        UltraListViewColumnBase column = visibleColumns[ i ];
                        if ( column == this.listView.MainColumn )
                            break;

                        width += column.SettingsResolved.Width;
                    }

                    this.mainColumnLeft = width;
                }

                return this.mainColumnLeft.Value;
            }
        }

        #region GestureManager

        /// <summary>
        /// Creates the gesture manager on first access, which also hooks the control's gesture
        /// events.
        /// </summary>
        private _GestureManager GestureManager
        {
            get
            {
                if ( this.gestureManager == null )
                    this.gestureManager = new _GestureManager( this );
                return this.gestureManager;
            }
        }

        /// <summary>
        /// With a gesture manager, the rectangle shows only in its Select state; without one, it
        /// shows while a drag is active.
        /// </summary>
        private bool ShowSelectionRect
        {
            get
            {
                if ( this.gestureManager != null )
                    return this.gestureManager.IsSelect;

                return this.isActive;
            }
        }

        #endregion

        #endregion

        #region PUBLIC

        /// <summary>
        /// Creates the gesture manager.
        /// </summary>
        public void CreateGestureManager()
        {
            // Lazily creates the gesture manager so its constructor hooks the control's gesture
            // events once.
            if ( this.gestureManager == null )
            {
                this.gestureManager = new _GestureManager( this );
            }
        }

        /// <summary>
        /// Initializes the component using the x/y coordinates of the mouse position..
        /// </summary>
        public bool Initialize( Point cursorPosition )
        {
            // Initialize private members
            this.containerArea = new Rectangle( Point.Empty, this.listView.Metrics.ItemContainerSize );
            // The scroll position and initial anchor taken here are the baseline
            // TranslateCoordinates uses for every later move.
            this.initialScrollPosition = this.listView.ScrollManager.ScrollPosition;
            this.initialDragOrigin = cursorPosition;
            this.dragOrigin = this.initialDragOrigin;
            this.cursorPosition = this.initialDragOrigin;

            // The Ctrl state is read once at drag start: only a Ctrl drag records the prior
            // selection, both for restoring on cancel and for toggling in SelectItems. Without
            // Ctrl, both maps are null and the lasso replaces the selection.
            bool isCtrlKeyPressed = (( Control.ModifierKeys & Keys.Control ) == Keys.Control);

            if ( isCtrlKeyPressed )
            {
                UltraListViewSelectedItemsCollection selectedItems = this.listView.SelectedItems;
                this.selectedItemsSnapshot = selectedItems.Count > 0 ? new Dictionary<UltraListViewItem, object>( selectedItems.Count ) : null;
                this.specialItemList = selectedItems.Count > 0 ? new Dictionary<UltraListViewItem, bool>( selectedItems.Count ) : null;

                if ( this.selectedItemsSnapshot != null )
                {
                    foreach ( UltraListViewItem item in selectedItems )
                    {
                        this.selectedItemsSnapshot.Add( item, null );
                        this.specialItemList.Add( item, false );
                    }
                }
            }
            else
            {
                this.selectedItemsSnapshot = null;
                this.specialItemList = null;
            }

            return true;
        }

        /// <summary>
        /// Called when dragging of a selection rect starts.
        /// </summary>
        public bool OnDragStart()
        {
            // Converts the current screen mouse position to client coordinates for mouse-driven
            // drags.
            Point clientPos = this.listView.PointToClient( Control.MousePosition );
            return this.OnDragStart( clientPos, false );
        }

        /// <summary>
        /// Called when dragging of a selection rect starts.
        /// </summary>
        public bool OnDragStart( Point clientPos, bool isGesture )
        {
            // Initialize runs only if no anchor has been recorded yet, so a caller that already
            // initialized with its own point keeps that anchor.
            if ( Point.Equals( this.initialDragOrigin, UninitializedPoint ) )
            {
                bool rslt = this.Initialize( clientPos );

                if ( !rslt )
                    return false;
            }

            UltraListViewSelectedItemsCollection selectedItems = this.listView.SelectedItems;
            UltraListViewSelectionManager selectionManager = this.listView.SelectionManager;

            bool isCtrlKeyPressed = (( Control.ModifierKeys & Keys.Control ) == Keys.Control);
            if ( !isCtrlKeyPressed && selectedItems.Count > 0 )
            {
                // Clear the selected item
                selectionManager.ClearSelection();
                if ( selectedItems.Count > 0 )
                {
                    // Must have been aborted.
                    this.CleanUp( false );
                    return false;
                }
            }

            this.isActive = true;
            this.isGestureActive = isGesture;

            return true;
        }

        /// <summary>
        /// Computes the position and size of the selection rect, and updates the selected items list.
        /// </summary>
        public void OnDragMove( Point cursorPosition )
        {
            this.OnDragMove( cursorPosition, false );
        }

        /// <summary>
        /// Computes the position and size of the selection rect, and updates the selected items list.
        /// </summary>
        public void OnDragMove( Point cursorPosition, bool isGesture )
        {
            // Moves before OnDragStart or after CleanUp are ignored. For gestures, Activate runs
            // first so the gesture state is settled before the rectangle is shown or the items are
            // chosen.
            if ( !this.isActive )
                return;

            if ( isGesture )
            {
                this.GestureManager.Activate( this.listView, this.DragOrigin, cursorPosition );
            }

            this.TranslateCoordinates( cursorPosition );
            this.DirtyControlElement( false, false );
            this.SelectItems();
            this.listView.Refresh();
        }

        /// <summary>
        /// Called when the drag is interrupted / ends.
        /// </summary>
        public void OnDragEnd( bool canceled )
        {
            // CleanUp clears the drag state first, so the element rebuild that follows no longer
            // shows a lasso; invalidate and update force an immediate repaint.
            this.CleanUp( canceled );
            this.DirtyControlElement();
        }

        /// <summary>
        /// Full refresh form, used at drag end: rebuild the elements, invalidate and repaint at
        /// once.
        /// </summary>
        private void DirtyControlElement()
        {
            this.DirtyControlElement( true, true );
        }

        /// <summary>
        /// Dirties and re-verifies the control's child elements so GetSelectionRectElement runs
        /// again and repositions the lasso element; invalidating and updating the control are
        /// optional.
        /// </summary>
        private void DirtyControlElement( bool invalidate, bool update )
        {
            UltraListViewUIElement element = this.listView.UIElement;
            element.DirtyChildElements( false );
            element.VerifyChildElements( true );

            if ( invalidate )
                this.listView.Invalidate();

            if ( update )
                this.listView.Update();
        }

        /// <summary>
        /// Returns the selection rect element used during drag operations.
        /// </summary>
        /// <param name="parent">The parent item container UI Element.</param>
        public LassoSelectionRectangleUIElement GetSelectionRectElement( UIElement parent )
        {
            return this.GetSelectionRectElement( parent, Rectangle.Empty );
        }

        /// <summary>
        /// Returns the selection rect element used during drag operations. Takes in optional boundsWhenNotActiveElement to provide the bounds of the rectangle when LassoSelectionManager is not active (ie - NOT dragging)
        /// </summary>
        /// <param name="parent">The parent item container UI Element.</param>
        public LassoSelectionRectangleUIElement GetSelectionRectElement( UIElement parent, Rectangle boundsWhenInactive )
        {
            // The lasso element is only supplied for item or group container parents; any other
            // parent gets null.
            if ( parent == null )
                return null;

            if ( !( parent is UltraListViewItemContainerUIElement ) && !( parent is UltraListViewGroupContainerUIElement ) )
                return null;

            // A single element instance is reused across drags and created with the first parent
            // that asks for it.
            if ( this.selectionRectElement == null )
                selectionRectElement = new LassoSelectionRectangleUIElement( parent );

            // Gesture drags show the rectangle only in the gesture manager's Select state, so a
            // pan or inertial scroll draws no lasso; mouse drags show it whenever the drag is
            // active.
            bool showSelRect = gestureManager != null && this.isGestureActive
                    ? gestureManager.IsSelect
                    : this.isActive;

            if ( showSelRect )
            {
                parent.RectInsideBorders.Inflate( -1, -1 );

                // Non-absolute bounds are in client coordinates, which is the space the element is
                // drawn in.
                Rectangle lassoBounds = this.GetLassoBounds( false );

                this.selectionRectElement.Rect = lassoBounds;
            }
            else if ( !boundsWhenInactive.IsEmpty )
                this.selectionRectElement.Rect = boundsWhenInactive;

            return selectionRectElement;
        }

        /// <summary>
        /// Resolves the lasso appearance from the lasso styling role and, while a gesture is
        /// selecting, from the pan-gesture role after it. It then fills in any requested properties
        /// that are still unset: fill color, alpha mode, alpha level and border color. Each default
        /// clears its flag in requestedProps to mark that property as resolved.
        /// </summary>
        public void ResolveAppearance( ref AppearanceData appearance, ref AppearancePropFlags requestedProps )
        {
            var role = this.listView.ComponentRole as UltraListViewRole;
            var resolutionOrder = role != null ? role.GetResolutionOrderInfo() : new Infragistics.Win.AppStyling.ResolutionOrderInfo( AppStyling.ResolutionOrder.ControlThenStyle );
            var appStylingUIRole = role != null
                ? role.GetRole( UltraListViewRoleInfo.ToInteger( UltraListViewApplicationStylingRole.ListViewLassoSelectionRectangle ) )
                : null;

            var state = AppStyling.RoleState.Normal;

            if ( resolutionOrder.UseStyleBefore || resolutionOrder.UseStyleAfter )
            {
                ApplicationStylingUtilities.ResolveAppearance( appStylingUIRole, state, ref appearance, ref requestedProps );

                if ( this.gestureManager != null && this.gestureManager.ShowSelectionRect != null && this.gestureManager.ShowSelectionRect.Value )
                    appStylingUIRole = role != null ? role.GetRole( "PanGestureDragSelectionRectangle" ) : null;

                if ( appStylingUIRole != null )
                    ApplicationStylingUtilities.ResolveAppearance( appStylingUIRole, state, ref appearance, ref requestedProps );
            }

            // Opacity is judged only on a back color that came from styling; when such a color
            // already has alpha below 255, the alpha level stays at 255 rather than stacking the
            // default 96 on top of it.
            var hasBackColor = appearance.HasPropertyBeenSet( AppearancePropFlags.BackColor ) && !appearance.BackColor.IsEmpty;
            var hasOpacity = hasBackColor && appearance.BackColor.A < 255;

            if ( ( requestedProps & AppearancePropFlags.BackColor ) == AppearancePropFlags.BackColor && !hasBackColor )
            {
                appearance.BackColor = SelectionRectFillColor;
                requestedProps &= ~AppearancePropFlags.BackColor;
            }

            if ( ( requestedProps & AppearancePropFlags.BackColorAlpha ) == AppearancePropFlags.BackColorAlpha && !appearance.HasPropertyBeenSet( AppearancePropFlags.BackColorAlpha ) )
            {
                appearance.BackColorAlpha = hasOpacity ? Alpha.Transparent : Alpha.UseAlphaLevel;
                requestedProps &= ~AppearancePropFlags.BackColorAlpha;
            }

            if ( ( requestedProps & AppearancePropFlags.AlphaLevel ) == AppearancePropFlags.AlphaLevel && !appearance.HasPropertyBeenSet( AppearancePropFlags.AlphaLevel ) )
            {
                appearance.AlphaLevel = hasOpacity ? ( short ) 255 : ( short ) SelectionRectFillColorOpacity;
                requestedProps &= ~AppearancePropFlags.AlphaLevel;
            }

            if ( ( requestedProps & AppearancePropFlags.BorderColor ) == AppearancePropFlags.BorderColor && !appearance.HasPropertyBeenSet( AppearancePropFlags.BorderColor ) )
            {
                appearance.BorderColor = SelectionRectBorderColor;
                requestedProps &= ~AppearancePropFlags.BorderColor;
            }
        }

        #endregion

        #region PRIVATE

        /// <summary>
        /// Shifts the anchor by the scroll change since the drag began. For example, an anchor at
        /// (50,40) with scroll going from (0,0) to (0,30) gives norm (0,-30) and a new anchor at
        /// (50,10), so it stays on the same content.
        /// </summary>
        private void TranslateCoordinates( Point cursorPosition )
        {
            Point currentScrollPos = this.listView.ScrollManager.ScrollPosition;

            Point norm = new Point( this.initialScrollPosition.X - currentScrollPos.X, this.initialScrollPosition.Y - currentScrollPos.Y );

            this.dragOrigin = this.initialDragOrigin;
            this.dragOrigin.X += norm.X;
            this.dragOrigin.Y += norm.Y;

            this.cursorPosition = cursorPosition;
        }

        /// <summary>
        /// Cleans up after drag.
        /// </summary>
        private void CleanUp( bool canceled )
        {
            try
            {
                // Only a cancel changes the selection: with a Ctrl snapshot, the earlier items are
                // reselected; otherwise the selection is cleared, because a non-Ctrl drag cleared
                // it at start.
                if ( canceled )
                {
                    // Restore the old select items
                    if ( this.selectedItemsSnapshot != null && this.selectedItemsSnapshot.Count > 0 )
                    {
                        List<UltraListViewItem> itemsToBeSelected = new List<UltraListViewItem>( selectedItemsSnapshot.Count );
                        foreach ( KeyValuePair<UltraListViewItem, object> pair in this.selectedItemsSnapshot )
                        {
                            itemsToBeSelected.Add( pair.Key );
                        }
                        this.listView.SelectionManager.SelectRange( itemsToBeSelected.ToArray(), true, true );
                    }
                    else
                    {
                        this.listView.SelectionManager.ClearSelection();
                    }
                }
            }
            finally
            {
                // Runs even if restoring the selection throws, so the manager always returns to
                // its idle state and the next OnDragStart initializes again.
                this.isActive = false;
                this.dragOrigin = UninitializedPoint;
                this.initialDragOrigin = UninitializedPoint;
                this.cursorPosition = Point.Empty;
                this.containerArea = Rectangle.Empty;
                this.selectedItemsSnapshot = null;
                this.itemBoundsList = null;
                this.selectedItemList = null;
                this.specialItemList = null;
                this.mainColumnLeft = null;
                this.isGestureActive = false;

                if ( this.gestureManager != null )
                    this.gestureManager.End();
            }
        }

        /// <summary>
        /// the dimensions of the rectangle describing the items to select.
        /// </summary>
        private static Rectangle GetItemBounds( UltraListView listView, UltraListViewItem item, Dictionary<UltraListViewItem, Rectangle> itemBoundsList )
        {
            Rectangle itemBounds;

            // With a cache, a bounds value computed earlier is returned as is; without a cache,
            // bounds are always recomputed and nothing is stored.
            if ( itemBoundsList != null )
            {
                itemBounds = Rectangle.Empty;

                if ( itemBoundsList.TryGetValue( item, out itemBounds ) )
                    return itemBounds;
            }

            // The navigator's location gives the item's offset within its container; each view
            // then decides the size, and Details view also replaces the X value.
            ItemNavigator itemNav = new ItemNavigator( item );
            Point containerOffset = itemNav.Location;

            // without a list view there are no bounds
            if ( listView == null )
                return Rectangle.Empty;

            UltraListViewStyle viewStyle = listView.View;
            Size itemSize = Size.Empty;
            bool fullRowSelect = false;
            Size containerSize = listView.Metrics.ItemContainerSize;

            // Details uses the container width for full-row select and the main column width
            // otherwise, with X set to the main column's left edge. List uses the full width
            // unless it is multi-column. Icons, Tiles and Thumbnails use the resolved item size.
            // Any other view leaves the size empty.
            switch ( viewStyle )
            {
                case UltraListViewStyle.Details:
                    fullRowSelect = listView.ViewSettingsDetails.FullRowSelect;
                    itemSize.Width = fullRowSelect
                        ? containerSize.Width
                        : listView.MainColumn.SettingsResolved.Width;
                    itemSize.Height = listView.ItemMetrics.ItemHeightList;
                    containerOffset.X = listView.LassoSelectionManager.MainColumnLeft;
                    break;
                case UltraListViewStyle.List:
                    // A single-column List view behaves like full-row selection, so the lasso
                    // matches anywhere across the row width.
                    fullRowSelect = !listView.ViewSettingsList.MultiColumn;
                    itemSize.Width = fullRowSelect
                        ? containerSize.Width
                        : listView.ItemSettingsResolved.ColumnWidthList;
                    itemSize.Height = listView.ItemMetrics.ItemHeightList;
                    break;
                case UltraListViewStyle.Icons:
                case UltraListViewStyle.Tiles:
                case UltraListViewStyle.Thumbnails:
                    itemSize = listView.ItemSizeResolved;
                    break;
            }

            itemBounds = new Rectangle( containerOffset, itemSize );

            // Bounds are cached on first computation and never refreshed during the drag; CleanUp
            // discards the cache.
            if ( itemBoundsList != null )
                itemBoundsList.Add( item, itemBounds );

            return itemBounds;
        }

        private void SelectItems()
        {
            if ( this.itemBoundsList == null )
                this.itemBoundsList = new Dictionary<UltraListViewItem, Rectangle>();

            if ( this.selectedItemList == null )
                this.selectedItemList = new Dictionary<UltraListViewItem, object>();

            // Computing bounds for the items in view only adds new entries to the cache, so every
            // item seen at any point in this drag is tested below.
            List<UltraListViewItem> itemsInView = this.ItemsInView;
            foreach ( var item in itemsInView )
            {
                GetItemBounds( listView, item, this.itemBoundsList );
            }

            bool isCtrlKeyPressed = (( Control.ModifierKeys & Keys.Control ) == Keys.Control);
            Rectangle lassoBounds = this.GetLassoBounds( true );

            // For a normal item, crossing the lasso adds it to the working set and leaving the
            // lasso removes it.
            foreach ( KeyValuePair<UltraListViewItem, Rectangle> pair in this.itemBoundsList )
            {
                UltraListViewItem item = pair.Key;
                Rectangle itemBounds = pair.Value;
                bool inList = this.selectedItemList.ContainsKey( item );
                bool crossesRect = lassoBounds.IntersectsWith( itemBounds );
                bool addItem = !inList && crossesRect;
                bool removeItem = ( inList && !crossesRect );

                // Pre-selected Ctrl items record their latest crossing state. Once Ctrl is
                // released, an item whose crossing state differs from the recorded one leaves the
                // map and from then on follows the normal rule.
                if ( this.specialItemList != null )
                {
                    bool inSpecialList = false;
                    if ( this.specialItemList.TryGetValue( item, out inSpecialList ) )
                    {
                        if ( !isCtrlKeyPressed && ( crossesRect != inSpecialList ) )
                            this.specialItemList.Remove( item );
                        else
                        {
                            this.specialItemList.Remove( item );
                            this.specialItemList.Add( item, crossesRect );
                        }
                    }
                }

                if ( addItem )
                    this.selectedItemList.Add( item, null );
                else if ( removeItem )
                    this.selectedItemList.Remove( item );
            }

            // Inverts the normal rule for items still in the map: each one is deselected while the
            // lasso covers it and selected while it is outside, so the lasso toggles items that
            // were already selected. Items with no cached bounds count as not crossed and stay
            // selected.
            if ( this.specialItemList != null )
            {
                foreach ( KeyValuePair<UltraListViewItem, bool> pair in this.specialItemList )
                {
                    UltraListViewItem item = pair.Key;
                    bool inList = this.selectedItemList.ContainsKey( item );
                    Rectangle itemBounds = Rectangle.Empty;
                    bool crossesRect = false;

                    if ( this.itemBoundsList.TryGetValue( item, out itemBounds ) )
                        crossesRect = lassoBounds.IntersectsWith( itemBounds );

                    if ( inList && crossesRect != false )
                        this.selectedItemList.Remove( item );
                    else if ( !inList && !crossesRect )
                        this.selectedItemList.Add( item, null );
                }
            }

            // The control is updated only when the working set differs from its current selection,
            // detected by a count mismatch or by a selected item missing from the working set, so
            // moves that change nothing skip SelectRange.
            UltraListViewSelectedItemsCollection selectedItems = listView.SelectedItems;
            if ( selectedItems.Count != selectedItemList.Count )
            {
                List<UltraListViewItem> selectItems = new List<UltraListViewItem>();
                foreach ( KeyValuePair<UltraListViewItem, object> pair in this.selectedItemList )
                {
                    selectItems.Add( pair.Key );
                }

                this.listView.SelectionManager.SelectRange( selectItems.ToArray(), true, true );
            }
            else
            {
                bool reselectItems = false;
                foreach ( UltraListViewItem item in selectedItems )
                {
                    if ( !this.selectedItemList.ContainsKey( item ) )
                    {
                        reselectItems = true;
                        break;
                    }
                }

                if ( reselectItems )
                {
                    List<UltraListViewItem> selectItems = new List<UltraListViewItem>();
                    foreach ( KeyValuePair<UltraListViewItem, object> item in this.selectedItemList )
                    {
                        selectItems.Add( item.Key );
                    }

                    this.listView.SelectionManager.SelectRange( selectItems.ToArray(), true, true );
                }
            }

        }

        /// <summary>
        /// Normalizes anchor and cursor into a rectangle with non-negative size. For example,
        /// anchor (50,10) and cursor (20,80) give left 20, top 10, right 50 and bottom 80.
        /// </summary>
        private Rectangle GetLassoBounds( bool absolute )
        {
            Point start = this.DragOrigin;
            Point finish = this.CursorPosition;

            int left = start.X <= finish.X ? start.X : finish.X;
            int top = start.Y <= finish.Y ? start.Y : finish.Y;
            int right = finish.X >= start.X ? finish.X : start.X;
            int bottom = finish.Y >= start.Y ? finish.Y : start.Y;

            Rectangle rect = Rectangle.FromLTRB( left, top, right, bottom );
            // Absolute bounds are compared with cached item bounds: the scroll offset is added,
            // and in Details view the header height is removed. Continuing the example, scroll
            // (0,30) and a 20-pixel header move top from 10 to 20.
            if ( absolute )
            {
                Point scrollPosition = this.listView.ScrollManager.ScrollPosition;

                rect.X += scrollPosition.X;
                rect.Y += scrollPosition.Y;

                if ( this.listView.View == UltraListViewStyle.Details )
                    rect.Y -= this.listView.Metrics.ColumnHeaderAreaHeight;
            }
            return rect;
        }

        /// <summary>
        /// Clears the drawn lasso, for instance when a gesture leaves the Select state, and
        /// rebuilds the elements only if something was actually drawn.
        /// </summary>
        internal void ClearSelectionRect()
        {
            // Skip the call if the rect is already empty.
            if ( this.selectionRectElement != null )
            {
                if ( !this.selectionRectElement.Rect.IsEmpty )
                {
                    this.selectionRectElement.Rect = Rectangle.Empty;
                    this.listView.UIElement.DirtyChildElements();
                    this.listView.UIElement.VerifyChildElements();
                }
            }
        }

        #endregion

        #region ISelectableItem Members

        /// <summary>
        /// Lets the lasso take part in the control's selection framework as a draggable, selectable
        /// target that never reports itself selected and is never a tab stop.
        /// </summary>
        bool ISelectableItem.IsDraggable
        {
            get { return true; }
        }

        bool ISelectableItem.IsSelectable
        {
            get { return true; }
        }

        bool ISelectableItem.IsSelected
        {
            get { return false; }
        }

        bool ISelectableItem.IsTabStop
        {
            get { return false; }
        }

        #endregion

        #region _GestureManager

        /// <summary>
        /// Tracks one touch gesture as a small state machine. It starts Inactive, Activate moves it
        /// to Pan or Select once the touch leaves a small gate around the start point, an inertial
        /// pan moves it to Inertial, and End returns it to Inactive.
        /// </summary>
        internal class _GestureManager
        {
            /// <summary>
            /// Select draws the lasso and picks items; Pan and Inertial leave scrolling to the
            /// control and draw nothing.
            /// </summary>
            internal enum State
            {
                Inactive,
                Pan,
                Select,
                Inertial,
            }

            private LassoSelectionManager selectionManager;
            private State state;
            internal State MyState { get { return state; } }

            /// <summary>
            /// Passed to the drag-scroll taper calculation in GetTaper.
            /// </summary>
            private const int MAX_DRAG_SCROLL_TAPER = 16;
            /// <summary>
            /// Size of the movement gate centered on the gesture origin, which must be left before
            /// a pan is classified.
            /// </summary>
            internal static readonly Size DragSize = new Size( 16, 16 );

            #region Constructor

            /// <summary>
            /// Hooks the control's gesture and disposal events at construction, so creating a
            /// manager is enough to receive gestures.
            /// </summary>
            internal _GestureManager( LassoSelectionManager selectionManager )
            {
                this.selectionManager = selectionManager;
                HookEvents( this.selectionManager.listView, true );
            }

            #endregion

            #region Properties

            public bool IsSelectOrInertial
            {
                get { return state == State.Select || state == State.Inertial; }
            }

            public bool IsSelect
            {
                get { return state == State.Select; }
            }

            /// <summary>
            /// Null while Inactive, false for Pan and Inertial, and true for Select;
            /// ResolveAppearance layers the pan-gesture style only when this is true.
            /// </summary>
            public bool? ShowSelectionRect
            {
                get
                {
                    switch ( this.state )
                    {
                        case State.Inactive:
                            return default( bool? );
                        case State.Pan:
                        case State.Inertial:
                            return false;
                        default:
                            return true;
                    }
                }
            }

            /// <summary>
            /// Any change to a state other than Select clears the drawn lasso, so a pan or the end
            /// of a gesture leaves no rectangle behind.
            /// </summary>
            private void SetState( State value )
            {
                if ( value != this.state )
                {
                    this.state = value;
                    if ( this.state != State.Select )
                        this.selectionManager.ClearSelectionRect();
                }
            }
            #endregion

            #region Methods

            /// <summary>
            /// Pan events counted per axis since the last auto-scroll step; both are reset to zero
            /// when the touch returns inside the client area.
            /// </summary>
            private Point panGestureHitCount = Point.Empty;

            #region Event Handlers

            /// <summary>
            /// Unsubscribes before subscribing, so hooking twice never doubles the handlers;
            /// passing false only unsubscribes.
            /// </summary>
            private void HookEvents( UltraListView listView, bool hook )
            {
                listView.GestureStarting -= new GestureStartingHandler( this.listView_GestureStarting );
                listView.GestureCompleted -= new GestureCompletedHandler( this.listView_GestureCompleted );
                listView.PanGesture -= new PanGestureHandler( this.listView_PanGesture );
                listView.Disposed -= new EventHandler( this.listView_Disposed );

                if ( hook )
                {
                    listView.GestureStarting += new GestureStartingHandler( this.listView_GestureStarting );
                    listView.GestureCompleted += new GestureCompletedHandler( this.listView_GestureCompleted );
                    listView.PanGesture += new PanGestureHandler( this.listView_PanGesture );
                    listView.Disposed += new EventHandler( this.listView_Disposed );
                }
            }

            /// <summary>
            /// Releases the event subscriptions when the control is disposed.
            /// </summary>
            void listView_Disposed( object sender, EventArgs e )
            {
                UltraListView listView = sender as UltraListView;
                this.HookEvents( listView, false );
            }

            /// <summary>
            /// Once a gesture is panning or inertial, later pan events are left to the control. An
            /// unhandled inertial pan switches to Inertial and is consumed. Any other pan may
            /// auto-scroll while selecting, is then forwarded to OnDragMove (where Activate may
            /// classify it), and is marked handled only when the state is Select or Inertial.
            /// </summary>
            void listView_PanGesture( object sender, PanGestureEventArgs e )
            {
                UltraListView listView = sender as UltraListView;

                if ( this.state == State.Inertial || this.state == State.Pan )
                    return;

                if ( !e.Handled )
                {
                    if ( e.IsInertial )
                    {
                        this.SetState( State.Inertial );
                        e.Handled = true;
                    }
                    else
                    {
                        // Scroll if needed
                        if ( this.state == State.Select )
                        {
                            // Each pan event raises both counters; an axis scrolls one small step
                            // once its counter exceeds the taper for that axis.
                            panGestureHitCount.X++;
                            panGestureHitCount.Y++;

                            Rectangle containerBounds = listView.GetClientArea( false );

                            // A taper of zero means the touch is inside the client area
                            // horizontally, so no horizontal scrolling is due.
                            int taperX = GetTaper( e.Location, containerBounds, Orientation.Horizontal );
                            if ( taperX > 0 )
                            {
                                if ( panGestureHitCount.X > taperX )
                                {
                                    // Scrolls toward the side the touch has moved past: left or up
                                    // gives a decrement, right or down an increment.
                                    ScrollEventType direction = ( e.Location.X < containerBounds.Left ) ? ScrollEventType.SmallDecrement : ScrollEventType.SmallIncrement;
                                    listView.ScrollManager.Scroll( Orientation.Horizontal, direction );
                                    panGestureHitCount.X = 0;
                                }
                            }
                            else
                            {
                                panGestureHitCount.X = 0;
                            }

                            int taperY = GetTaper( e.Location, containerBounds, Orientation.Vertical );
                            if ( taperY > 0 )
                            {
                                if ( panGestureHitCount.Y > taperY )
                                {
                                    ScrollEventType direction = ( e.Location.Y < containerBounds.Top ) ? ScrollEventType.SmallDecrement : ScrollEventType.SmallIncrement;
                                    listView.ScrollManager.Scroll( Orientation.Vertical, direction );
                                    panGestureHitCount.Y = 0;
                                }
                            }
                            else
                            {
                                panGestureHitCount.Y = 0;
                            }
                        }

                        // Update the selection rectangle
                        selectionManager.OnDragMove( e.Location, true );

                        // Indicate that the gesture was handled
                        e.Handled = this.state == State.Select
                            || this.state == State.Inertial;
                    }
                }
            }

            /// <summary>
            /// Any gesture that reached Pan, Select or Inertial ends as a normal, non-canceled
            /// drag, which also returns this manager to Inactive through CleanUp.
            /// </summary>
            private void listView_GestureCompleted( object sender, GestureCompletedEventArgs e )
            {
                if ( this.state != State.Inactive )
                {
                    this.selectionManager.OnDragEnd( false );
                }
            }

            /// <summary>
            /// A gesture that is not canceled, on a control with gestures enabled, starts a lasso
            /// drag at the gesture location; whether it lassos or pans is decided later in
            /// Activate.
            /// </summary>
            private void listView_GestureStarting( object sender, GestureStartingEventArgs e )
            {
                UltraListView listView = sender as UltraListView;

                if ( !e.Cancel && listView.GesturesEnabledResolved )
                {
                    selectionManager.OnDragStart( e.Location, true );
                }
            }

            #endregion

            /// <summary>
            /// Returns zero while the location is inside the bounds on that axis. Otherwise it is
            /// the number of pan events between scroll steps, computed by
            /// GestureInfo.GetDragScrollTaper from the distance past the edge and the primary
            /// screen's size on that axis.
            /// </summary>
            public static int GetTaper( Point location, Rectangle containerBounds, Orientation orientation )
            {
                int dscrollDistance = GetDistance( location, containerBounds, orientation );
                if ( dscrollDistance <= 0 )
                    return 0;

                int screenSize = GetScreenSize( orientation );
                int taper = GestureInfo.GetDragScrollTaper( dscrollDistance, screenSize, MAX_DRAG_SCROLL_TAPER );
                return taper;
            }

            /// <summary>
            /// Distance past the bounds on one axis, zero inside. For example, bounds from 0 to 300
            /// horizontally and X at 320 give 20, while X at -15 gives 15.
            /// </summary>
            private static int GetDistance( Point location, Rectangle bounds, Orientation orientation )
            {
                int distance = 0;
                switch ( orientation )
                {
                    case Orientation.Horizontal:
                        if ( location.X < bounds.Left )
                            distance = bounds.Left - location.X;
                        else if ( location.X > bounds.Right )
                            distance = location.X - bounds.Right;
                        break;

                    case Orientation.Vertical:
                        if ( location.Y < bounds.Top )
                            distance = bounds.Top - location.Y;
                        else if ( location.Y > bounds.Bottom )
                            distance = location.Y - bounds.Bottom;
                        break;
                }

                return distance;
            }

            /// <summary>
            /// Uses the primary screen's working area; with no primary screen, the size is zero.
            /// </summary>
            private static int GetScreenSize( Orientation orientation )
            {
                Screen screen = Screen.PrimaryScreen;
                Rectangle workingArea = screen == null ? Rectangle.Empty : screen.WorkingArea;

                switch ( orientation )
                {
                    case Orientation.Horizontal: return workingArea.Width;
                    default: return workingArea.Height;
                }
            }

            /// <summary>
            /// Classifies a gesture only while it is Inactive; after that the state stays fixed and
            /// each call just reports whether it is selecting.
            /// </summary>
            public bool Activate( UltraListView listView, Point origin, Point location )
            {
                if ( this.state == State.Inactive )
                {
                    // With a 16x16 gate and origin (100,100), the gate spans 92 to 108 on each
                    // axis, and a touch at (105,120) counts as vertical movement only.
                    Size halfSize = new Size( DragSize.Width / 2, DragSize.Height / 2 );

                    // Has the user panned outside of the desired area yet?
                    Rectangle gateBounds = new Rectangle( origin.X - halfSize.Width, origin.Y - halfSize.Height, DragSize.Width, DragSize.Height );
                    bool panX = ( location.X < gateBounds.Left || location.X > gateBounds.Right );
                    bool panY = ( location.Y < gateBounds.Top || location.Y > gateBounds.Bottom );
                    if ( !panX && !panY )
                        return false;

                    // Can we pan in that direction?
                    bool canScrollVertically = listView.ScrollManager.CanScroll( Orientation.Vertical );
                    // Choosing pan or select depends on which directions the view can scroll, as
                    // worked through below.
                    bool canScrollHorizontally = listView.ScrollManager.CanScroll( Orientation.Horizontal );

                    // If both directions scroll, horizontal movement lassos and vertical movement
                    // alone pans. If one direction scrolls and the touch moved along it, the
                    // gesture pans. Otherwise it lassos; for example, a view that scrolls only
                    // vertically and a touch that moved only right gives Select.
                    if ( canScrollVertically && canScrollHorizontally )
                        SetState( panX ? State.Select : State.Pan );
                    else if ( ( canScrollVertically && panY ) || ( canScrollHorizontally && panX ) )
                        SetState( State.Pan );
                    else
                        SetState( State.Select );
                }

                // True only in Select, which is when the caller should treat the move as lasso
                // input.
                return this.state == State.Select;
            }

            /// <summary>
            /// Returning to Inactive clears any drawn lasso through SetState; CleanUp calls this at
            /// the end of every drag.
            /// </summary>
            public void End()
            {
                this.SetState( State.Inactive );
            }


            #endregion
        }

        #endregion
    }
}
