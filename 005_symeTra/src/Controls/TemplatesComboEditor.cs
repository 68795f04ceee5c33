using Infragistics.Win.UltraWinEditors;
using symeTra.Utility;

namespace symeTra.Controls
{
    /// <summary>
    /// Lists the document templates (.docx file names without extension) of one template type.
    /// </summary>
    public class TemplatesComboEditor : UltraComboEditor
    {
        public void Init(Templates.TemplateType type)
        {
            this.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            // A stored template name that is no longer in the folder is still shown.
            this.LimitToList = false;
            this.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            this.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;

            this.Items.Clear();
            foreach (string name in Templates.GetTemplates(type))
            {
                this.Items.Add(name, name);
            }
        }
    }
}
