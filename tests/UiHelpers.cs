/*
 * Both helpers search the whole control tree. Find uses Controls.Find with child search on and
 * takes the first match. ClickTool walks every descendant control for tool strips and every
 * drop-down level of their items, then clicks the first available item whose Name equals the key.
 * It pumps messages so the click's work is done before the test asserts.
 */
using System.Linq;
using System.Windows.Forms;

namespace symeTra.Tests
{
    /// <summary>Finds a form's designer controls by name and clicks its ribbon tools as a user would.</summary>
    internal static class UiHelpers
    {
        public static T Find<T>(Control form, string name) where T : Control
        {
            // Throws IndexOutOfRangeException when no control has the name, and
            // InvalidCastException when the first match is not a T.
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void ClickTool(Control form, string key)
        {
            var strips = Descendants(form).OfType<ToolStrip>();
            // Available skips items that are not shown; First throws InvalidOperationException
            // when nothing matches.
            var item = strips.SelectMany(s => Items(s.Items)).First(i => i.Name == key && i.Available);
            item.PerformClick();
            Application.DoEvents();
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                // Depth first: each child is yielded before its own children.
                foreach (var d in Descendants(child)) yield return d;
            }
        }

        private static System.Collections.Generic.IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                // Drop-down items are searched recursively, so tools nested in menus are found
                // too.
                if (item is ToolStripDropDownItem drop)
                    foreach (var sub in Items(drop.DropDownItems)) yield return sub;
            }
        }
    }
}
