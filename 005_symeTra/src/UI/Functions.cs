/*
 * Dialog and window helpers for the Windows Forms workspace, plus a per-user data folder lookup
 * and an activation code check. Message boxes and MDI children are parented to Program.workspace,
 * so that form must exist before DialogNotice or ShowMDIChild is called. Question falls back to an
 * unowned box when the workspace is null.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace symeTra.UI
{
    public class Functions
    {
        public static void DialogNotice(string message)
        {
            MessageBox.Show(Program.workspace, message, Language.Notice, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// When id is positive, an open child of the same type whose IDProperty (read as Int64)
        /// equals id is brought to front, and the new form is disposed unused.
        /// </summary>
        public static void ShowMDIChild(Form form, Int64 id = 0, string IDProperty = null)
        {
            if (id > 0)
            {
                foreach (Form mdiform in Program.workspace.MdiChildren)
                {
                    if (mdiform.GetType() == form.GetType())
                    {
                        PropertyInfo piId = form.GetType().GetProperty(IDProperty);

                        if ((Int64)(piId.GetValue(mdiform, null)) == id)
                        {
                            mdiform.BringToFront();
                            form.Dispose();
                            return;
                        }
                    }
                }
            }
            // Otherwise the form becomes a borderless, maximized child of the workspace.
            form.MdiParent = Program.workspace;
            form.FormBorderStyle = FormBorderStyle.None;
            form.WindowState = FormWindowState.Maximized;
            form.Show();
        }

        public static DialogResult Question(string question)
        {
            // Capitalizes the first character, so the question must be at least one character
            // long.
            question = question.Substring(0, 1).ToUpper() + question.Substring(1);
            if (Program.workspace != null)
            {
                return MessageBox.Show(Program.workspace, question, Language.Confirm, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else
            {
                return MessageBox.Show(question, Language.Confirm, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
        }

        public static DialogResult ShowFormDialog(Form form)
        {
            form.FormBorderStyle = FormBorderStyle.FixedSingle;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.StartPosition = FormStartPosition.CenterScreen;
            return form.ShowDialog();
        }

        /// <summary>
        /// Returns LocalApplicationData\ProductName\folderName, creating the folder first if it is
        /// missing.
        /// </summary>
        public static string GetFolder(string folderName)
        {
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + Application.ProductName + "\\" + folderName))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + Application.ProductName + "\\" + folderName);
            }

            return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + Application.ProductName + "\\" + folderName;
        }

        /// <summary>
        /// Returns the decoded number for an accepted code, and 0 for any other input, including
        /// null or any exception raised while decoding.
        /// </summary>
        public static Int64 CheckActivationCode(string rc)
        {
            string strrc = "";
            string stra = "";
            string strb = "";
            string strc = "";
            string strd = "";
            int i;
            int a;
            try
            {
                strrc = rc.Replace("-", "");
                if (strrc.Length != 24)
                {
                    return 0;
                }
                // Dashes are removed first. The 24 remaining characters are split into 12 at even
                // indexes (strb) and 12 at odd indexes (strc), and strc is then reversed.
                for (i = 1; i < strrc.Length; i = i + 2)
                {
                    strb = strb + strrc.Substring(i - 1, 1);
                    strc = strc + strrc.Substring(i, 1);
                }

                for (i = 1; i <= strc.Length; i++)
                {
                    stra = stra + strc.Substring(strc.Length - i, 1);
                }
                strc = stra;

                for (i = 1; i <= strb.Length; i++)
                {
                    // For example, strb 'C' with strc 'G' gives 67-65-(71-70)=1. Results can be
                    // negative or multi-digit, so strd has no fixed length.
                    a = strb[i - 1] - 65 - (strc[i - 1] - 70);
                    strd = strd + a.ToString();
                }

                // Only digit strings starting with 5110 are accepted. A value too large for Int64
                // throws, which the catch turns into 0.
                switch (strd.Substring(0, 4))
                {
                    case "5110":
                        return Convert.ToInt64(strd);
                    default:
                        return 0;
                }
            }
            catch
            {
                return 0;
            }
        }
    }
}
