using System.Windows.Forms;

namespace symeTra.UI.Dialogs
{
    /// <summary>
    /// A one-line text prompt; OK leaves the text in TextEntered.
    /// </summary>
    public partial class Enter : Form
    {
        public Enter(string prompt, string initialText)
        {
            InitializeComponent();

            lblPrompt.Text = prompt;
            txtEntered.Text = initialText;
        }

        public string TextEntered { get { return txtEntered.Text; } }
    }
}
