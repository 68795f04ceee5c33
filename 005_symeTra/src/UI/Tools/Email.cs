/*
 * A form that composes one email from constructor arguments and settings, then sends it through an
 * SmtpClient built from application settings. The constructor fills the fields and OnLoad wires
 * the handlers. The Send tool validates the fields, builds a MailMessage and starts SendAsync,
 * while the disabled ultraPanel1 marks a send in progress. The completion handler re-enables the
 * controls and either closes the form or shows the outcome in lblStatus. OnClosing uses that same
 * panel state to ask about cancelling a send, then deletes the attachment file when the form
 * closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win.UltraWinToolbars;
using System.Net.Mail;
using veldeLio;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using System.Diagnostics;
using System.ComponentModel;
using System.Net;
using System.Text.RegularExpressions;
using symeTra.Properties;

namespace symeTra.UI.Tools
{
    public partial class Email: Form
    {
        // creates a instance of SmtpClient
        SmtpClient mySmtpClient;

        public Email(string emailToAddress,string emailToName, string emailSubject, string articleDescription,string attachmentFileName)
        {
            InitializeComponent();

            // set the props
            this.txtTo.Text = emailToAddress;
            this.txtFrom.Text = Properties.Settings.Default.defaultEmailFromAddress;
            this.txtEmaiBody.Text = Properties.Settings.Default.defaultEmailBodyText;
            // Placeholders in the settings template are replaced in turn, so "Dear
            // {ClientContactName}," with emailToName "Sales Team" becomes "Dear Sales Team,".
            this.txtEmaiBody.Text = this.txtEmaiBody.Text.Replace("{ClientContactName}", emailToName);
            this.txtEmaiBody.Text = this.txtEmaiBody.Text.Replace("{ArticleDescription}", articleDescription);
            this.txtAttachment.Text = attachmentFileName;
            this.txtSubject.Text = emailSubject;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The constructor set txtTo before any handler existed, so updateTitle is called
            // directly here, and the TextChanged handler is attached only afterwards to keep the
            // title in step with later edits.
            this.ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(ultraToolbarsManager1_ToolClick);
            this.txtAttachment.EditorButtonClick += new EditorButtonEventHandler(txtAttachment_EditorButtonClick);

            this.updateTitle();

            this.txtTo.TextChanged += new EventHandler(txtTo_TextChanged);

            base.OnLoad(e);
        }

        void txtTo_TextChanged(object sender, EventArgs e)
        {
            this.updateTitle();
        }

        private void updateTitle()
        {
            this.Text = string.Format("Email To:{0}", this.txtTo.Text);
        }

        void txtAttachment_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if(e.Button.Key == "open")
            {
                Process openDoc = new Process();

                // If the path does not exist, the click does nothing and no process is started.
                if(File.Exists(this.txtAttachment.Text) == true)
                {
                    openDoc.StartInfo.FileName = this.txtAttachment.Text;
                    openDoc.Start();
                }
            }
        }

        void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "send":
                    send();
                    break;
                default:
                    break;
            }
        }

        // method for creating and sending email
        void send()
        {
            // All three checks run before returning, so every invalid field shows its own error at
            // the same time.
            bool hasError = false;

            this.errorProvider1.Clear();
 
            // The pattern is not anchored: "abc" fails, while "x@y" and "note x@y" both match,
            // because it needs only one non-@ character, an @, and at least one more character
            // anywhere in the text.
            Regex emailRegex = new Regex("(?<user>[^@]+)@(?<host>.+)");

            if(string.IsNullOrWhiteSpace(this.txtSubject.Text) == true)
            {
                hasError = true;
                this.errorProvider1.SetError(this.txtSubject, Language.Required);
            }

            // check to address is valid(email address format)
            Match m = emailRegex.Match(this.txtTo.Text);
            if (!m.Success)
            {
                hasError = true;
                this.errorProvider1.SetError(this.txtTo, Language.Invalid);
            }

            // check from address is valid(email address format)
            m = emailRegex.Match(this.txtFrom.Text);

            if (!m.Success)
            {
                hasError = true;
                this.errorProvider1.SetError(this.txtFrom, Language.Invalid);
            }

            if (hasError == true)
            {
                // Returning here leaves the send button and the panel untouched, so the user can
                // correct the fields and try again.
                return;
            }

            // disable the send button
            this.ultraToolbarsManager1.Tools["send"].SharedProps.Enabled = false;

            // create a new MailMessage
            MailMessage myMessage = new MailMessage();

            // set from
            myMessage.From = new MailAddress(txtFrom.Text);
            // add the to address
            myMessage.To.Add(txtTo.Text);
            // set the subject
            myMessage.Subject = txtSubject.Text;
            // add the body text
            myMessage.Body = txtEmaiBody.Text;

            // crate a new smtp client instance using the settings from the options dialog
            mySmtpClient = new SmtpClient(Settings.Default.mailServerName, Settings.Default.mailServerPort);

            // An attachment path that is blank or does not exist is skipped without any message.
            if(string.IsNullOrWhiteSpace(this.txtAttachment.Text) == false &&
                File.Exists(this.txtAttachment.Text) == true)
            {
                myMessage.Attachments.Add(new Attachment(this.txtAttachment.Text));
            }

            // if a username is present than create instance of NetworkCredential
            if (string.IsNullOrWhiteSpace(Settings.Default.username) == false)
            {
                System.Net.NetworkCredential mySmtpCredentials = new System.Net.NetworkCredential();
                // set the credential properties using the settings from the options dialog
                mySmtpCredentials.UserName = Settings.Default.username;
                // The stored password is passed through Decrypt before it is used.
                mySmtpCredentials.Password = veldeLio.Functions.Decrypt(Settings.Default.password);
                // asssign credentials to SmtpClient instance
                mySmtpClient.Credentials = mySmtpCredentials;
            }
            // set whether to use ssl or not - from the options dialog
            mySmtpClient.EnableSsl = Settings.Default.useSSL;
            // attach to the SendCompleted delegate to fire when message sending within SendAsync is complete
            mySmtpClient.SendCompleted += new SendCompletedEventHandler(mySmtpClient_SendCompleted);

            // The disabled ultraPanel1 is the flag that OnClosing reads to detect a send in
            // progress.
            this.pnlStatus.Visible = true;
            this.ultraPanel1.Enabled = false;
            lblStatus.Text = "Sending";
            
            // SendAsync returns at once and the result arrives in mySmtpClient_SendCompleted; the
            // "sending" state token is not read by that handler.
            mySmtpClient.SendAsync(myMessage, "sending");
        }

        // method called when the send has been completed
        void mySmtpClient_SendCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // The controls are restored on success, failure and cancel, so OnClosing stops
            // treating the form as busy.
            this.ultraToolbarsManager1.Tools["send"].SharedProps.Enabled = true;
            this.ultraPanel1.Enabled = true;

            if (e.Cancelled == false && e.Error == null)
            {
                // Closing here runs OnClosing, which disposes the client and deletes the
                // attachment file.
                this.Close();
            }
            else if (e.Error != null)
            {
                lblStatus.Text = string.Format("Send Failed - {0}", e.Error.Message);
            }
            else
            {
                lblStatus.Text = "Email sending cancelled";
            }

            // A new client is created on each send, so this one is disposed as soon as its send
            // finishes.
            mySmtpClient.Dispose();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            if(this.ultraPanel1.Enabled == false)
            {
                // Answering No keeps the form open and leaves the send running.
                if (Functions.Question("Email sending in progress.  Do you wish to cancel the sending ?") == DialogResult.No)
                {
                    lblStatus.Text = "Can not close while sending. Please wait until completition";
                    e.Cancel = true;
                    return;
                }
                else if (mySmtpClient != null)
                {
                    // The close is cancelled here as well; the completion handler later shows the
                    // cancelled status and re-enables the panel, so a second close goes through.
                    mySmtpClient.SendAsyncCancel();
                    e.Cancel = true;
                    return;
                }
            }

            if (mySmtpClient != null)
            {
                mySmtpClient.Dispose();
            }

            try
            {
                // Any exception from the delete is swallowed, so a file that cannot be removed is
                // left in place and the close goes on.
                if (File.Exists(txtAttachment.Text) == true)
                {
                    File.Delete(txtAttachment.Text);
                }
            }
            catch
            {}

            base.OnClosing(e);
        }
            
    }
}
