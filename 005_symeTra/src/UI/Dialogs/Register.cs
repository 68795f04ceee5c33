using System;
using System.Windows.Forms;

namespace symeTra.UI.Dialogs
{
    /// <summary>
    /// Shown by Workspace.checkRegistration when no valid activation code is stored. OK lets the
    /// user into the company: after a valid code is entered, or while the trial lasts.
    /// </summary>
    public partial class Register : Form
    {
        /// <summary>
        /// The trial length in days, counted from the creation of the company file.
        /// </summary>
        public const int TrialDays = 30;

        private readonly bool trialLasts;

        /// <param name="days">Whole days since the company file was created.</param>
        public Register(int days)
        {
            InitializeComponent();

            trialLasts = days < TrialDays;
            btnContinue.Enabled = trialLasts;
            lblTrial.Text = trialLasts
                ? string.Format("Trial: {0} of {1} days used, {2} days left.", Math.Max(days, 0), TrialDays, TrialDays - Math.Max(days, 0))
                : string.Format("The {0} day trial has ended ({1} days used). Enter an activation code to continue.", TrialDays, days);
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            string code = txtActivationCode.Text.Trim();

            if (Functions.CheckActivationCode(code) != 0)
            {
                Properties.Settings.Default.activationCode = code;
                Properties.Settings.Default.Save();
                DialogResult = DialogResult.OK;
            }
            else
            {
                lblMessage.Text = "The activation code is not valid.";
            }
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            if (trialLasts)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
