/*
 * Shows a combo box of saved category filter lists, each stored as an XML file named
 * "<name>.<Mode>ctg" in Program.RootDocumentLocation, with index 0 reserved for a built-in entry.
 * Init must run before anything else: it fixes the mode, adds New, Edit and Delete buttons, fills
 * the items from disk and wires ValueChanged so that Edit and Delete are disabled on index 0. New
 * asks for a name, cleans it, selects or adds that entry and then runs the Edit handler. Edit
 * opens CategorySelection with the current filters and saves the result through saveFilters.
 * GetCategoryFilters reads the selected file back.
 */
using Infragistics.Win.UltraWinEditors;
using symeTra.UI;
using symeTra.UI.Dialogs;
using veldeLio;
using veldeLio.Objects;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace symeTra.Controls
{
    /// <summary>
    /// A Dropdown that show a list of saved category filter selection lists
    /// </summary>
    public partial class SavedCategoryDropdown : UltraComboEditor
    {
        /// <summary>
        /// Set once in Init; it also forms the file extension, so Include mode uses files ending
        /// ".Includectg".
        /// </summary>
        private CategoryMode myMode;
        private EditorButton myEditorNewButton;
        private EditorButton myEditorEditButton;
        private EditorButton myEditorDeleteButton;

        /// <summary>
        /// Stops repeated Init calls from adding the buttons, the items and the ValueChanged
        /// handler a second time.
        /// </summary>
        private bool hasBeenInitialised;

        /// <summary>
        /// Initialize the SavedCatyegoryDropdown with the specified mode
        /// </summary>
        /// <param name="mode"></param>
        public void Init(CategoryMode mode)
        {
            if (!hasBeenInitialised)
            {
                myMode = mode;

                myEditorNewButton = new EditorButton("New");
                myEditorEditButton = new EditorButton("Edit");
                myEditorDeleteButton = new EditorButton("Delete");

                myEditorNewButton.Text = "New";
                myEditorEditButton.Text = "Edit";
                myEditorDeleteButton.Text = "Delete";

                myEditorNewButton.Click += myEditorNewButton_Click;
                myEditorEditButton.Click += myEditorEditButton_Click;
                myEditorDeleteButton.Click += myEditorDeleteButton_Click;

                ButtonsRight.Add(myEditorNewButton);
                ButtonsRight.Add(myEditorEditButton);
                ButtonsRight.Add(myEditorDeleteButton);

                // The placeholder goes in first so it sits at index 0, which updateButtons, the
                // Edit handler and GetCategoryFilters all treat as the built-in entry.
                switch (mode)
                {
                    case CategoryMode.Exclude:
                        Items.Add("None");
                        break;
                    case CategoryMode.Include:
                        Items.Add("All");
                        break;
                    default:
                        break;
                }

                // Lists only files for the current mode, for example "*.Excludectg". The item text
                // is the file name without its extension, and the other methods rebuild the path
                // from that text.
                var category = Directory.EnumerateFiles(Program.RootDocumentLocation, string.Format("*.{0}ctg", myMode));
                foreach (string name in category)
                {
                    Items.Add(Path.GetFileNameWithoutExtension(name));
                }

                DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                // The initial selection is made before ValueChanged is subscribed, so
                // updateButtons is called directly just after. The buttons must exist by then
                // because updateButtons uses them.
                SelectedIndex = 0;

                updateButtons();

                hasBeenInitialised = true;

                ValueChanged += SavedCategoryDropdown_ValueChanged;
            }
        }

        private void SavedCategoryDropdown_ValueChanged(object sender, EventArgs e)
        {
            updateButtons();
        }

        private void updateButtons()
        {
            // Edit and Delete are enabled for every entry except index 0.
            bool setting = SelectedIndex != 0;

            myEditorDeleteButton.Enabled = setting;
            myEditorEditButton.Enabled = setting;
        }

        private void myEditorDeleteButton_Click(object sender, EditorButtonEventArgs e)
        {
            // An entry whose text is exactly "Default" is never deleted. Otherwise the path is
            // rebuilt from the shown text and the mode.
            if (Text != "Default" && UI.Functions.Question(string.Format(Language.ConfirmDelete, Text)) == System.Windows.Forms.DialogResult.Yes)
            {
                var location = string.Format(@"{0}\{1}.{2}ctg", Program.RootDocumentLocation, Text, myMode);

                if (System.IO.File.Exists(location))
                {
                    System.IO.File.Delete(location);
                }

                Items.Remove(SelectedIndex);
                // After removal the selection goes back to the built-in entry.
                SelectedIndex = 0;

                updateButtons();
            }
        }

        private void myEditorEditButton_Click(object sender, EditorButtonEventArgs e)
        {
            // The filters are read before the index check. For a name that has no file yet, this
            // gives an empty list, so the dialog starts with nothing chosen.
            var filter = GetCategoryFilters();

            if (SelectedIndex == 0)
            {
                // Cannot edit default value or all
                return;
            }

            using (var form = new CategorySelection(filter))
            {
                // The file is written only on OK. Cancelling leaves any existing file unchanged,
                // or leaves no file at all.
                if (UI.Functions.ShowFormDialog(form) == System.Windows.Forms.DialogResult.OK)
                {
                    saveFilters(form.SelectedCategories);
                }
            }
        }

        private void myEditorNewButton_Click(object sender, EditorButtonEventArgs e)
        {
            using (var enterName = new Enter("Category List Name", ""))
            {
                // A blank name is rejected here, and again after invalid characters are removed.
                if (enterName.ShowDialog() == System.Windows.Forms.DialogResult.OK && !string.IsNullOrWhiteSpace(enterName.TextEntered))
                {
                    // Drops every character that is not allowed in a file name. On Windows, "a:b"
                    // becomes "ab".
                    var name = new StringBuilder();
                    foreach (char letter in enterName.TextEntered)
                    {
                        if (!(Path.GetInvalidFileNameChars().Contains(letter)))
                        {
                            name.Append(letter);
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(name.ToString()))
                    {
                        // An existing name is selected rather than added twice, so the edit that
                        // follows overwrites its file.
                        if (!Items.Contains(name.ToString()))
                        {
                            Items.Add(name.ToString());
                        }

                        SelectedIndex = FindStringExact(name.ToString());

                        // Opens the selection dialog for the new entry. If the user cancels, the
                        // item stays in the list without a file, and GetCategoryFilters then
                        // returns an empty list for it.
                        myEditorEditButton_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// This function returbns the current selection categories
        /// </summary>
        /// <returns></returns>
        public List<QuickListItem> GetCategoryFilters()
        {
            // The built-in entry means: in Exclude mode, an empty list, so nothing is excluded; in
            // Include mode, QuickListItem.FullList(false).
            if (SelectedIndex == 0)
            {
                switch (myMode)
                {
                    case CategoryMode.Exclude:
                        return new List<QuickListItem> { };
                    case CategoryMode.Include:

                        return QuickListItem.FullList(false);
                    default:
                        break;
                }
            }

            // Any other entry is read from its file. A missing file gives an empty list.
            var result = new List<QuickListItem>();
            var location = string.Format(@"{0}\{1}.{2}ctg", Program.RootDocumentLocation, Text, myMode);

            if (System.IO.File.Exists(location))
            {
                using (var input = new StreamReader(location))
                {
                    var saveDocument = XDocument.Load(input);
                    // Expects the root element "Categories" and imports each child element into a
                    // new QuickListItem.
                    var categories = saveDocument.Element("Categories");

                    foreach (var item in categories.Elements())
                    {
                        var category = new QuickListItem();

                        XMLCreator.ImportObject(category, item);

                        result.Add(category);
                    }
                }
            }

            return result;
        }

        private void saveFilters(List<QuickListItem> myCategories)
        {
            // Overwrites the file for the current text and mode, or creates it if there is none.
            var location = string.Format(@"{0}\{1}.{2}ctg", Program.RootDocumentLocation, Text, myMode);

            using (var output = new StreamWriter(location, false))
            {
                var writer = new XMLCreator();

                // Writes a "Categories" list of "Category" elements, which is the shape
                // GetCategoryFilters reads.
                writer.StartList("Categories");

                foreach (var selectedItem in myCategories)
                {
                    writer.ExportObject(selectedItem, "Category", false);
                }

                writer.EndList();
                writer.EndDocument();

                output.Write(writer.XML);
            }
        }
    }
}
