/*
 * Checks how FormItem saves and reopens bookings: the row written to CaseHoraire, the id, end,
 * colour and text handed back for the calendar, the refusals that block a save, the home marker in
 * the note, and reading a stored booking back by id.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Calendar.Tests
{
    public class BookingTests : FormTest
    {
        /// <summary>
        /// Booking 50 for Julie and Fido on the test date from 9.5 to 11.75 (9:30 to 11:45); the
        /// statement stops inside its values list, so each caller appends the note and the closing
        /// parenthesis.
        /// </summary>
        const string StoredBooking = "INSERT INTO CaseHoraire (idCaseHoraire, idClient, idToiletteur, idAnimal, idSoins, dateJour, hreDebut, hreFin, " +
            "proprioPresent, prixFinal, prixAvTx, tauxTVQ, tauxTPS, idStatut, noteRDV) VALUES (50, 1, 1, 1, 2, '2026-12-15', 9.5, 11.75, 1, 60, 52.19, 0.09975, 0.05, 1, ";

        static string NewLines(params string[] lines) { return string.Join(Environment.NewLine, lines); }

        [Fact]
        public void SavingANewBookingWritesTheRowAndWhatTheCalendarDraws()
        {
            OpenForm();
            LookUp("5145552222", 0);
            // Index 1 is the seeded Tonte complète (+15$ / +0h30): with Fido's 45$ / 1h45 that
            // makes 60.00$ and 2h15, hence the 135-minute end stored as 11.7500, and 60 / 1.14975
            // gives 52.19.
            Get<ComboBox>("list_soins").SelectedIndex = 1;
            Get<TextBox>("tx_noteRDV").Text = "Sonner deux fois";
            Assert.Equal(0L, ConnectionsLeftOpenBy("btn_save_Click"));

            Assert.Equal("1|1|1|2|2026-12-15|9.5000|11.7500|60.00|52.19|0.09975|0.05000|1|0|Sonner deux fois",
                Scalar("SELECT CONCAT_WS('|', idClient, idToiletteur, idAnimal, idSoins, dateJour, hreDebut, hreFin, prixFinal, prixAvTx, " +
                "tauxTVQ, tauxTPS, idStatut, proprioPresent, noteRDV) FROM CaseHoraire"));
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(Convert.ToInt64(Scalar("SELECT idCaseHoraire FROM CaseHoraire")), form.itemIdItem);
            Assert.Equal(debut.AddMinutes(135), form.itemDtFin);
            // Red comes from status 1, stored as #FF0000.
            Assert.Equal(Color.Red.ToArgb(), form.itemColor.ToArgb());
            Assert.Equal(NewLines("09:30-11:45", "C514.555.2222", "60.00$  (52.19)", "Fido Roy [TONTE]", "Caniche ", "", "", "*Note: Sonner deux fois"), form.itemText);
            Assert.Empty(messages);
        }

        [Fact]
        public void ABookingIsRefusedWithoutAnimalWithAnEndNotAfterTheStartAndWithAnInvalidPhone()
        {
            OpenForm();
            // No animal index is given, so the first save lacks an animal; each later step mends
            // the previous fault and brings in one new one, so every save must report only its own
            // line.
            LookUp("5145552222");
            Handle("btn_save_Click");
            Get<ComboBox>("list_animal").SelectedIndex = 0;
            form.SetDateFin(debut);
            Handle("btn_save_Click");
            form.SetDateFin(debut.AddHours(2));
            LookUp("514555222");
            Handle("btn_save_Click");

            Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM CaseHoraire"));
            Assert.Equal(3, messages.Count);
            Assert.Contains("- Le champ animal est obligatoire.", messages[0]);
            Assert.DoesNotContain("Incohérence", messages[0]);
            Assert.Contains("- Incohérence d'heures de début et de fin de RDV", messages[1]);
            Assert.DoesNotContain("animal", messages[1]);
            Assert.Contains("- Le téléphone est invalide.", messages[2]);
            Assert.DoesNotContain("Incohérence", messages[2]);
        }

        [Fact]
        public void TheHomeBoxPutsTheMarkerOnceOnTopAndUntickingAnOpenedBookingRemovesIt()
        {
            OpenForm();
            LookUp("5145552222", 0);
            Get<CheckBox>("cb_domicile").Checked = true;
            Get<TextBox>("tx_noteRDV").Text = "Sonner deux fois";
            Handle("btn_save_Click");
            long id = form.itemIdItem;

            // The marker is written on its own line above the typed note.
            Assert.Equal(NewLines("**Domicile**", "Sonner deux fois"), Scalar("SELECT noteRDV FROM CaseHoraire"));

            form.Dispose();
            OpenForm(id);
            // setNoteRDV loads the stored note into the form before the second save; the test does
            // not tick the box again.
            Call(form, "setNoteRDV");
            LookUp("5145552222", 0);
            Get<TextBox>("tx_vraiTarif").Text = "45.00";
            Handle("btn_save_Click");

            Assert.Equal("Sonner deux fois", Scalar("SELECT noteRDV FROM CaseHoraire"));
        }

        [Fact]
        public void OwnerPresentIsStoredForANewBooking()
        {
            OpenForm();
            LookUp("5145552222", 0);
            Get<CheckBox>("cb_proprioPresent").Checked = true;
            Handle("btn_save_Click");

            Assert.Equal(1, Scalar("SELECT proprioPresent FROM CaseHoraire"));
            Assert.Contains("Fido Roy [Prop.ass] [BAIN]", form.itemText);
        }

        [Fact]
        public void SavingAnOpenedBookingKeepsItsId()
        {
            Exec(StoredBooking + "'')");
            OpenForm(50);
            LookUp("5145552222", 0);
            Get<TextBox>("tx_vraiTarif").Text = "55.00";
            Handle("btn_save_Click");

            Assert.Equal(50L, form.itemIdItem);
            // The saved idSoins is 1, not the stored 2, because the save writes the form's current
            // service, Bain at index 0 after the lookup.
            Assert.Equal("55.00|1", Scalar("SELECT CONCAT_WS('|', prixFinal, idSoins) FROM CaseHoraire WHERE idCaseHoraire = 50"));
        }

        [Fact]
        public void AStoredBookingIsReadBackWithItsNote()
        {
            Exec(StoredBooking + "'Sonner')");
            OpenForm(50);

            string[] info = (string[])Call(form, "getInfoFromIdCaseHoraire", 50L);
            // The first four slots hold the phone and three of the row's values, and slots 8 to 11
            // the final price, the pre-tax price and the two rates.
            Assert.Equal(new[] { "5145552222", "1", "2", "1" }, new[] { info[0], info[1], info[2], info[3] });
            Assert.Equal(new[] { 60m, 52.19m, 0.09975m, 0.05m }, new[] { decimal.Parse(info[8]), decimal.Parse(info[9]), decimal.Parse(info[10]), decimal.Parse(info[11]) });
            // An id with no row gives an array of empty strings rather than an exception.
            Assert.All((string[])Call(form, "getInfoFromIdCaseHoraire", 51L), slot => Assert.Equal("", slot));

            Call(form, "setNoteRDV");
            Assert.Equal("Sonner", Get<TextBox>("tx_noteRDV").Text);
        }
    }
}
