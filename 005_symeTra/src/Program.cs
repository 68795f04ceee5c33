using System;
using System.IO;
using System.Windows.Forms;

namespace symeTra
{
    public static class Program
    {
        /// <summary>
        /// The main window. It is set before Application.Run, because Workspace.OnLoad may already
        /// open MDI children and dialogs that use it.
        /// </summary>
        public static Workspace workspace;

        /// <summary>
        /// The splash screen, shown until Workspace.OnLoad disposes it.
        /// </summary>
        public static Startup Startup;

        /// <summary>
        /// The interface styles offered in System Settings; the names are stored in the
        /// defaultStyle setting.
        /// </summary>
        public enum Styles
        {
            symeTra
        }

        /// <summary>
        /// The per-user folder for templates, saved category lists and dashboard filters. It exists
        /// and ends with a directory separator, since callers append file names directly.
        /// </summary>
        public static string RootDocumentLocation
        {
            get
            {
                string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), Application.ProductName);
                Directory.CreateDirectory(path);
                return path + Path.DirectorySeparatorChar;
            }
        }

        /// <summary>
        /// Applies the style named in the defaultStyle setting. The style libraries of the control
        /// library are not part of the stand-in, and the only style is the default look, so there
        /// is nothing to load: any name of Styles is accepted as it is.
        /// </summary>
        public static void SetStyle()
        {
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SetStyle();
            // The template folders and the default Word templates, which the invoice, credit and
            // purchase forms list, exist before any form opens.
            Utility.Templates.CreateDefaults();

            Startup = new Startup();
            Startup.Show();
            Startup.Refresh();

            workspace = new Workspace();
            Application.Run(workspace);
        }
    }
}
