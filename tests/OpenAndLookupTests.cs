/*
 * Checks what opening the form and looking up a phone number fill in: groomer and rates, a known
 * client with active animals, new-client entry for an unknown number, the nine-digit warning, and
 * the advanced search.
 */
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Calendar;
using Xunit;

namespace Calendar.Tests
{
    public class OpenAndLookupTests : FormTest
    {
        [Fact]
        public void OpeningForAGroomerShowsTheGroomerAndReadsTheTaxRates()
        {
            OpenForm();

            Assert.Equal("Marie Tremblay", Get<TextBox>("tx_toiletteur").Text);
            Assert.Equal("P;M;", Get<TextBox>("tx_toiletteurTailles").Text);
            Assert.Equal("MT", form._codeToiletteur);
            Assert.Equal(0.05f, form._tauxTPS);
            Assert.Equal(0.09975f, form._tauxTVQ);
        }

        [Fact]
        public void AKnownNumberFillsTheClientAndListsItsActiveAnimals()
        {
            OpenForm();
            LookUp("5145552222");

            Assert.Equal("1", Get<TextBox>("tx_idClient").Text);
            Assert.Equal("Julie", Get<TextBox>("tx_prenom").Text);
            Assert.Equal("Roy", Get<TextBox>("tx_nom").Text);
            Assert.False(Get<TextBox>("tx_prenom").Enabled);
            // Rex is inactive, so only Fido is listed, followed by the Nouvel animal entry.
            Assert.Equal(new object[] { "Fido (Caniche) 45$ / 1h45", "Nouvel animal" }, Get<ComboBox>("list_animal").Items.Cast<object>());
            Assert.False(Get<Label>("lbl_invalide").Visible);
        }

        [Fact]
        public void AnUnknownNumberOpensNewClientEntryAndNineDigitsIsInvalid()
        {
            OpenForm();
            LookUp("5145559999");

            Assert.Equal("5145559999", Get<TextBox>("tx_cell").Text);
            Assert.Equal("", Get<TextBox>("tx_idClient").Text);
            Assert.True(Get<TextBox>("tx_prenom").Enabled);
            Assert.True(Get<Button>("btn_saveClient").Visible);
            Assert.False(Get<Label>("lbl_invalide").Visible);

            LookUp("514555999");

            Assert.True(Get<Label>("lbl_invalide").Visible);
        }

        [Fact]
        public void TheAdvancedSearchFindsAClientByPartOfANameAndTheLookupLoadsIt()
        {
            OpenForm();
            onSearchDialog = search =>
            {
                ((TextBox)Field(search, "tx_search")).Text = "Bélang";
                // The seeded name is stored with numeric entities, so the typed text matches
                // through its encoded form, and the list shows the name decoded.
                Handle(search, "btn_search_Click");
                ListBox found = (ListBox)Field(search, "list_client");
                Assert.Equal(new object[] { "Hélène Bélanger  (Cell :   Maison : 4505553333)" }, found.Items.Cast<object>());
                found.SelectedIndex = 0;
                Handle(search, "btn_choose_Click");
            };

            // openFormSearchClient shows the search dialog modally; the watchdog runs
            // onSearchDialog while it waits, and the chosen number, cell then home cut to ten
            // characters, lands in the phone box and loads client 2.
            Assert.Equal(DialogResult.OK, form.openFormSearchClient(ConnectionStr));

            Assert.Equal("4505553333", Get<TextBox>("tx_tel").Text);
            Assert.Equal("2", Get<TextBox>("tx_idClient").Text);
            Assert.Equal("Hélène", Get<TextBox>("tx_prenom").Text);
        }
    }
}
