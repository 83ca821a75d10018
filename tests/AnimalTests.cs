/*
 * Drives FormItem's animal part against the seeded salon data: the service list and running
 * estimate for a chosen animal, the warning for a size the groomer lacks, and the new-animal panel
 * with its race completion and required fields. Results are read from the form's private controls
 * and from the Animal table.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Calendar.Tests
{
    public class AnimalTests : FormTest
    {
        /// <summary>
        /// Adds seven services to the two seeded ones, among them a cat service, a package whose
        /// two last flags are '1' and rows carrying a code in the last column; only four services
        /// in all reach Fido's list.
        /// </summary>
        const string MoreServices = "INSERT INTO Soins VALUES " +
            "(3, 1, 'Dents', 'DENTS', 'DENTS', 10, 0.25, '0', '0', ''), (4, 1, 'Griffes', 'GRIFFES*', 'GRIFFES', 5, 0, '0', '0', ''), " +
            "(5, 1, 'Tonte complète', 'TONTE', 'TONTE', 20, 0.75, '0', '0', '[MT]'), (6, 1, 'Bain', 'BAIN', 'BAIN', 8, 0, '0', '0', '[XX]'), " +
            "(7, 2, 'Bain chat', 'BAIN', 'BAINCHAT', 0, 0, '0', '0', ''), (8, 1, 'Forfait', 'FORFAIT*', 'FORFAIT', 70, 1, '1', '1', ''), " +
            "(9, 1, 'Griffes', 'GRIFFES*', 'GRIFFES', 9, 0, '0', '0', '[MTL]')";

        [Fact]
        public void ChoosingAnAnimalListsItsServicesAndEstimatesTheBooking()
        {
            Exec(MoreServices);
            OpenForm();
            LookUp("5145552222", 0);

            ComboBox soins = Get<ComboBox>("list_soins");
            Assert.Equal(new object[] { "Bain  (+0$ / +0h00)", "Griffes  (+5$ / +0h00)", "Tonte complète  (+20$ / +0h45)", "Forfait  (+70$ / +1h00)" },
                soins.Items.Cast<object>());
            Assert.Equal(0, soins.SelectedIndex);

            // Index 2 is Tonte complète at +20$ / +0h45; added to Fido's 45$ / 1h45 it gives
            // 65.00$ and 2h30, so the end moves 150 minutes past the start, and 65 / 1.14975 (one
            // plus both seeded rates) gives 56.53 before tax.
            soins.SelectedIndex = 2;

            Assert.Equal("65.00$", Get<TextBox>("tx_tarifTotal").Text);
            Assert.Equal("2h30", Get<TextBox>("tx_dureeTotal").Text);
            Assert.Equal(debut.AddMinutes(150), Get<DateTimePicker>("dt_fin").Value);
            Assert.Equal("65.00", Get<TextBox>("tx_vraiTarif").Text);
            Assert.Equal("(56.53 av tx)", Get<Label>("lbl_prixAvTx").Text);
            Assert.Empty(messages);
        }

        [Fact]
        public void AnAbsoluteServiceDropsTheAnimalPart()
        {
            Exec(MoreServices);
            OpenForm();
            LookUp("5145552222", 0);
            // Index 3 is the package: the totals show its own 70.00$ and 1h00, not 115.00$ and
            // 2h45 with Fido's part added.
            Get<ComboBox>("list_soins").SelectedIndex = 3;

            Assert.Equal("70.00$", Get<TextBox>("tx_tarifTotal").Text);
            Assert.Equal("1h00", Get<TextBox>("tx_dureeTotal").Text);
        }

        [Fact]
        public void ASizeTheGroomerDoesNotDoOnlyWarns()
        {
            // Bouboule is a Terre-Neuve, a Grand race, while groomer 1 does sizes P and M; it sits
            // at index 0 and its 60.00$ is the Grand price with no race extra.
            Exec("INSERT INTO Animal (idClient, nomAnimal, idRace, codeDifficulte, codeDegriffe, note) VALUES (1, 'Bouboule', 2, '', '', '')");
            OpenForm();
            LookUp("5145552222", 0);

            Assert.Contains("Marie Tremblay ne fait pas la catégorie 'Grand'.", messages.Single());
            Assert.Equal("60.00$", Get<TextBox>("tx_tarifTotal").Text);
        }

        [Fact]
        public void ANewAnimalWithACompletedRaceIsSavedAndChosen()
        {
            OpenForm();
            // Index 1 is the Nouvel animal entry, which opens the animal panel.
            LookUp("5145552222", 1);

            Assert.True(Get<Panel>("pnl_animal").Visible);
            Assert.Equal(new object[] { "Chien", "Chat" }, Get<ComboBox>("list_espece").Items.Cast<object>());
            Get<ComboBox>("list_race").Text = "cani";
            Handle("list_race_Leave");
            Assert.Equal("Caniche", Get<ComboBox>("list_race").Text);

            Get<TextBox>("tx_nomAnimal").Text = "Bella";
            Assert.Equal(0L, ConnectionsLeftOpenBy("btn_saveAnimal_Click"));

            Assert.Equal("1|1", Scalar("SELECT CONCAT_WS('|', idClient, idRace) FROM Animal WHERE nomAnimal = 'Bella'"));
            Assert.Equal("Bella (Caniche) 45$ / 1h45", Get<ComboBox>("list_animal").Text);
            Assert.False(Get<Panel>("pnl_animal").Visible);
            Assert.Empty(messages);
        }

        [Fact]
        public void ANewAnimalWithoutNameOrRaceIsNotWritten()
        {
            OpenForm();
            LookUp("5145552222", 1);
            Get<ComboBox>("list_race").Text = "";
            Handle("btn_saveAnimal_Click");

            // Two rows are only the seeded Fido and Rex; both missing fields come back in one
            // message and the panel stays open.
            Assert.Equal(2L, Scalar("SELECT COUNT(*) FROM Animal"));
            Assert.Contains("- Le nom de l'animal est obligatoire.", messages.Single());
            Assert.Contains("- La race de l'animal est obligatoire.", messages.Single());
            Assert.True(Get<Panel>("pnl_animal").Visible);
        }
    }
}
