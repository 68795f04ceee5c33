/*
 * Opens the client form and types a unique name into its name editor. It then clicks the ribbon's
 * save tool and checks that the saved client list holds that name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using veldeLio;
using Xunit;

namespace symeTra.Tests
{
    [Collection("Company database")]
    public class ClientFormTests : IClassFixture<CompanyFixture>
    {
        public ClientFormTests(CompanyFixture company)
        {
            LocalDB.SetDatabase(company.FileName);
        }

        [Fact]
        public void NameTypedOnTheClientFormIsSavedByItsSaveTool()
        {
            string name = "Typed " + Guid.NewGuid();
            using (var form = new symeTra.UI.Client())
            {
                form.Show();
                Application.DoEvents();
                var nameEditor = UiHelpers.Find<UltraTextEditor>(form, "clientNameTextEditor");
                nameEditor.Focus();
                nameEditor.Text = name;

                // The ribbon takes no focus: the name is still in the editor when Save is clicked.
                UiHelpers.ClickTool(form, "save");
            }
            // The check runs only after the form is disposed, so a client with this name can only
            // be found if the save tool stored it.
            Assert.Contains(veldeLio.Objects.Client.List(), c => c.Name == name);
        }
    }
}
