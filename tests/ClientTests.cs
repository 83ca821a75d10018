/*
 * Covers entering a client under an unknown number: the insert, editing with cancel or save, the
 * required last name, and a number already held by another active client.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Calendar.Tests
{
    public class ClientTests : FormTest
    {
        /// <summary>
        /// Opens the form, looks up a number no seeded client has, and types the two names into the
        /// new-client boxes.
        /// </summary>
        void EnterNewClient(string prenom, string nom)
        {
            OpenForm();
            LookUp("5145559999");
            Get<TextBox>("tx_prenom").Text = prenom;
            Get<TextBox>("tx_nom").Text = nom;
        }

        [Fact]
        public void ANewClientIsInsertedAndAnEditUpdatesItWhileCancelPutsItBack()
        {
            EnterNewClient("Paul", "Gagnon");
            Assert.Equal(0L, ConnectionsLeftOpenBy("btn_saveClient_Click"));

            string id = Get<TextBox>("tx_idClient").Text;
            Assert.Equal("Paul|Gagnon||5145559999|1", Scalar("SELECT CONCAT_WS('|', prenomClient, nomClient, telMaison, telCell, actif) FROM Client WHERE idClient = " + id));
            // A new client has no animals, so only the Nouvel animal entry is listed.
            Assert.Equal(new object[] { "Nouvel animal" }, Get<ComboBox>("list_animal").Items.Cast<object>());
            Assert.False(Get<TextBox>("tx_nom").Enabled);

            Handle("btn_edit_Click");
            Get<TextBox>("tx_nom").Text = "Gagné";
            Handle("btn_cancel_Click");
            Assert.Equal("Gagnon", Get<TextBox>("tx_nom").Text);

            Handle("btn_edit_Click");
            Get<TextBox>("tx_nom").Text = "Gagné";
            Handle("btn_saveClient_Click");

            Assert.Equal("Gagné", Scalar("SELECT nomClient FROM Client WHERE idClient = " + id));
            // Three rows are the two seeded clients plus Paul, so saving after an edit updated the
            // row instead of adding one.
            Assert.Equal(3L, Scalar("SELECT COUNT(*) FROM Client"));
            Assert.Empty(messages);
        }

        [Fact]
        public void AClientWithoutLastNameIsNotWritten()
        {
            EnterNewClient("Paul", "");
            Handle("btn_saveClient_Click");

            Assert.Equal(2L, Scalar("SELECT COUNT(*) FROM Client"));
            Assert.StartsWith("CHAMPS INVALIDES", messages.Single());
            Assert.Contains("- Le nom est obligatoire.", messages.Single());
        }

        [Fact]
        public void ANumberOfAnotherActiveClientAsksAndYesLoadsThatClient()
        {
            EnterNewClient("Paul", "Roy");
            // The home number is Julie's cell; answer is set before the save because the watchdog
            // gives it to the question box that the save opens.
            Get<TextBox>("tx_telMaison").Text = "5145552222";
            answer = DialogResult.Yes;
            Handle("btn_saveClient_Click");

            Assert.Contains("Le client JULIE ROY a déjà les numéros suivants", messages.Single());
            // Yes loads Julie (id 1) with her animals and writes no new client.
            Assert.Equal(2L, Scalar("SELECT COUNT(*) FROM Client"));
            Assert.Equal("1", Get<TextBox>("tx_idClient").Text);
            Assert.Equal("Julie", Get<TextBox>("tx_prenom").Text);
            Assert.Equal("Fido (Caniche) 45$ / 1h45", Get<ComboBox>("list_animal").Items[0]);
        }
    }
}
