/*
 * Checks the wizard's PIN check and welcome text through WizardHost. Each test opens a fresh main
 * form and reads its private controls by field name. Validate is clicked through the control's
 * OnClick, and any message box text it raises is collected.
 */
using System.Linq;
using Telerik.WinControls.UI;
using Xunit;

namespace Skyline.Tests.Upgrade
{
    /// <summary>
    /// Shares the Wizard collection with the other wizard tests, so xUnit runs them one at a time;
    /// they all poll the same Application.OpenForms.
    /// </summary>
    [Collection("Wizard")]
    public class PinTests
    {
        [Fact]
        public void BlankPinIsRefused()
        {
            using (var form = WizardHost.OpenForm())
            {
                var wizard = WizardHost.Field<RadWizard>(form, "radWizard1");
                string message = WizardHost.MessagesShownBy(() => WizardHost.Click(form, "btnValidate")).FirstOrDefault();

                Assert.Equal("Please enter a PIN number.", message);
                // A refused PIN must leave the wizard on its welcome page instead of moving on.
                Assert.Same(wizard.WelcomePage, wizard.SelectedPage);
            }
        }

        [Fact]
        public void WrongPinIsRefused()
        {
            using (var form = WizardHost.OpenForm())
            {
                var wizard = WizardHost.Field<RadWizard>(form, "radWizard1");
                WizardHost.Field<RadTextBox>(form, "tbPinNumber").Text = "not-a-pin";
                string message = WizardHost.MessagesShownBy(() => WizardHost.Click(form, "btnValidate")).FirstOrDefault();

                Assert.Equal("Incorrect PIN number. Please enter correct PIN.", message);
                Assert.Same(wizard.WelcomePage, wizard.SelectedPage);
            }
        }

        [Fact]
        public void WelcomeNamesThisMachine()
        {
            using (var form = WizardHost.OpenForm())
            {
                string intro = WizardHost.Field<RadLabel>(form, "lbIntro").Text;
                // The intro label must show this machine's name in bold markup.
                Assert.Contains("<b>" + System.Environment.MachineName + "</b>", intro);
                Assert.Equal("4.7.2 or later", WizardHost.Field<System.Windows.Forms.Label>(form, "labelDotNet").Text);
            }
        }
    }
}
