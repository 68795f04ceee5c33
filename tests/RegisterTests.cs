/*
 * Builds the registration dialog with a day count inside and beyond Register.TrialDays. Continue
 * must close the dialog with OK only while the trial lasts. An activation code the dialog refuses
 * must leave the stored activationCode setting empty.
 */
using System.Windows.Forms;
using symeTra.UI.Dialogs;
using Xunit;

namespace symeTra.Tests
{
    public class RegisterTests
    {
        [Fact]
        public void TrialMayBeContinuedWhileItLasts()
        {
            using (var register = new Register(3))
            {
                register.Show();
                UiHelpers.Find<Button>(register, "btnContinue").PerformClick();
                Assert.Equal(DialogResult.OK, register.DialogResult);
            }
        }

        [Fact]
        public void TrialCannotBeContinuedOnceOver()
        {
            // Fifteen days past TrialDays puts the count beyond the trial whatever its length.
            using (var register = new Register(Register.TrialDays + 15))
            {
                register.Show();
                var continueTrial = UiHelpers.Find<Button>(register, "btnContinue");
                Assert.False(continueTrial.Enabled);
                // The click is made anyway, and the result must still not be OK.
                continueTrial.PerformClick();
                Assert.NotEqual(DialogResult.OK, register.DialogResult);
            }
        }

        [Fact]
        public void RejectedActivationCodeIsRefusedAndNotStored()
        {
            using (var register = new Register(Register.TrialDays + 15))
            {
                register.Show();
                UiHelpers.Find<TextBox>(register, "txtActivationCode").Text = "ABCDE-FGHIJ-KLMNO-PQRST-UVWX";
                UiHelpers.Find<Button>(register, "btnRegister").PerformClick();
                Assert.NotEqual(DialogResult.OK, register.DialogResult);
                // The refused code must not reach the stored setting.
                Assert.Equal("", Properties.Settings.Default.activationCode);
            }
        }
    }
}
