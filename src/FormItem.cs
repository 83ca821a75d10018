/*
 * Adds a new booking, or edits an existing one, in one groomer's schedule, storing it as a
 * CaseHoraire row in a MySQL database. The caller sets the groomer, the times and the booking id
 * through the setters, then shows the form. Load finds the salon database from a licence key file,
 * loads the groomer and, for an existing booking, reloads its phone, client, animal, service and
 * prices. A phone lookup fills the client fields, and the change of tx_idClient reloads the animal
 * list; picking an animal loads its services, and both feed setRDVFin, which sets the end time,
 * the estimate and the pre-tax price. The parallel _list_* lists are indexed by the combo boxes'
 * SelectedIndex. A successful save fills the item* properties for the caller and closes with
 * DialogResult.OK.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Net;
using System.Windows.Forms;

namespace System.Windows.Forms.Calendar
{
    public partial class FormItem : Form
    {
        /// <summary>
        /// Fallback duration in hours, used by setRDVFin when its animal or service lists can't be
        /// indexed (no selection yet). The shown code never assigns it, so it stays 0 unless a
        /// caller sets it.
        /// </summary>
        public float _tempsTotal;
        /// <summary>
        /// Fallback estimate, used by setRDVFin in the same case as _tempsTotal and with the same
        /// default of 0.
        /// </summary>
        public float _tarifTotal;
        /// <summary>
        /// Pre-tax price derived by calculateAvTx from tx_vraiTarif and the two tax rates, or read
        /// from the stored booking; it is saved as prixAvTx.
        /// </summary>
        private float _prixAvTx;

        /// <summary>
        /// Filled from dt_debut only after a successful save, like itemDtFin below, so the caller
        /// should read these only when the dialog returned OK.
        /// </summary>
        public DateTime itemDtDeb { get; set; }

        public DateTime itemDtFin { get; set; }

        /// <summary>
        /// Multi-line summary built by btn_save_Click: the time range, the phone, the prices, the
        /// animal and client with the service code, the race and codes, then the notes.
        /// </summary>
        public string itemText { get; set; }

        /// <summary>
        /// Set after a save from the Statut colour of the status written, or White when that status
        /// has no row.
        /// </summary>
        public Color itemColor { get; set; }

        /// <summary>
        /// Zero means a new booking; any other value is an existing CaseHoraire id. It chooses
        /// INSERT or UPDATE, whether Load reloads the booking, and whether setRDVFin overwrites the
        /// price. After an insert it holds the new row's id.
        /// </summary>
        public long itemIdItem { get; set; }

        /// <summary>
        /// Set to 1 after every successful save. itemIdStatut below is set the same way.
        /// </summary>
        public int itemTypeCase { get; set; }

        public int itemIdStatut { get; set; }

        /// <summary>
        /// Set by SetCodeToiletteur and replaced by fillToiletteur when a groomer row is found.
        /// fillListSoins matches it as "[code]" inside the Soins.toiletteurs column.
        /// </summary>
        public string _codeToiletteur { get; set; }

        public string _codeSoins { get; set; }

        /// <summary>
        /// Tax rate used by calculateAvTx as a fraction of the pre-tax price. It comes from the
        /// booking row, or from ParamApp through loadParam.
        /// </summary>
        public float _tauxTPS { get; set; }

        /// <summary>
        /// Second tax rate, used like _tauxTPS. calculateAvTx divides the price by 1 + both rates,
        /// so with 0.05 and 0.10 a price of 23.00 gives 20.00 before tax.
        /// </summary>
        public float _tauxTVQ { get; set; }

        public float _vraiTarif { get; set; }

        /// <summary>
        /// Builds the salon database connection string. It reads a licence key from key.licx in the
        /// working directory, looks up an active user and salon with that key in the global
        /// database, and inserts the salon's dbName into the returned string. If either step fails,
        /// the process exits.
        /// </summary>
        public string setConnectionString()
        {
            String userLicenseKey = "";

            string fileName = "key.licx";
            // Relative path, so the file is looked up in the process's current directory.
            if (System.IO.File.Exists(fileName))
            {
                userLicenseKey = System.IO.File.ReadAllText(fileName);
            }
            else
            {
                // With no licence file, a message is shown and the whole process ends. The empty
                // return is never reached in practice.
                MessageBox.Show("Contactez Jean Exemple pour l'activation de votre licence / licence@support.example / 555-0100");
                Environment.Exit(0);
                return "";
            }

            String MySQLConnectionStrGlobal = "Server=db.example;Port=3306;Database=global_db;Uid=<DB_USER>;Pwd=<DB_PASSWORD>;Charset=utf8";

            // The key is sent as a parameter. A row is returned only when both the user and the
            // salon are flagged active.
            string sqlGetStatut = @"SELECT dbName, nomSalon FROM Salon inner join User on User.idSalon = Salon.idSalon WHERE User.license  = @userLicenseKey and User.actif=1 and Salon.actif=1 ";
            DataTable dtbl_result = new DataTable();
            var adapter = new MySqlDataAdapter(sqlGetStatut, MySQLConnectionStrGlobal);
            adapter.SelectCommand.Parameters.AddWithValue("@userLicenseKey", userLicenseKey);
            adapter.Fill(dtbl_result);
            int numRow = dtbl_result.Rows.Count;
            

            // No active match for the key ends the process, just as a missing file does.
            if (numRow == 0)
            {
                MessageBox.Show("Contactez Jean Exemple pour l'activation de votre licence / licence@support.example / 555-0100");
                Environment.Exit(0);
                return "";
            }

            // Only the first row's dbName is used if the key matches several users.
            return "Server=db.example;Port=3306;Database=" + dtbl_result.Rows[0].ItemArray[0].ToString() + ";Uid=<DB_USER>;Pwd=<DB_PASSWORD>;Charset=utf8";
        }

        /// <summary>
        /// Note loaded by setNoteRDV for an existing booking. Load checks it for DOMICILE_STR to
        /// set cb_domicile.
        /// </summary>
        private String _noteRDV = "";
        /// <summary>
        /// Empty until FormItem_Load sets it, so every query method here works only after the form
        /// has loaded.
        /// </summary>
        String MySQLConnectionStr = "";

        /// <summary>
        /// These lists are parallel to list_animal's items: index i in each describes item i.
        /// fillListAnimal fills them together and clearListAnimal empties them. The trailing
        /// "Nouvel animal" item has no entry, so the combo's last index is out of range for every
        /// one of them.
        /// </summary>
        List<int> _list_idAnimal = new List<int>();
        List<int> _list_especeAnimal = new List<int>();
        List<string> _list_codeTailleAnimal = new List<string>();
        List<string> _list_descTailleAnimal = new List<string>();
        List<string> _list_codeDifficulteAnimal = new List<string>();
        List<string> _list_codeDegriffeAnimal = new List<string>();
        List<string> _list_noteAnimal = new List<string>();
        List<string> _list_soinsAnimal = new List<string>();
        List<int> _list_idRaceAnimal = new List<int>();
        List<string> _list_raceAnimal = new List<string>();
        List<float> _list_tarifAnimal = new List<float>();
        List<float> _list_tempsAnimal = new List<float>();

        /// <summary>
        /// Parallel to list_soins's items and filled by fillListSoins. The two "Absolu" lists hold
        /// the raw column text, which setRDVFin compares with "1".
        /// </summary>
        List<int> _list_idSoins = new List<int>();
        List<string> _list_descSoins = new List<string>();
        List<string> _list_codeSoins = new List<string>();
        List<float> _list_tarifExtraSoins = new List<float>();
        List<float> _list_tempsSoinsExtra = new List<float>();
        List<string> _list_tarifAbsoluSoins = new List<string>();
        List<string> _list_tempsAbsoluSoins = new List<string>();

        /// <summary>
        /// Parallel to list_espece's items. _list_idRace below is parallel to list_race's items and
        /// supplies the idRace that saveAnimal inserts.
        /// </summary>
        List<int> _list_idEspece = new List<int>();
        List<int> _list_idRace = new List<int>();

        /// <summary>
        /// One ToolTip serves all three note icons. The settings each setToolTip* method makes on
        /// it therefore apply to every icon, e.g. ShowAlways set by setToolTipRDV.
        /// </summary>
        ToolTip ToolTipNoteClient = new ToolTip();

        /// <summary>
        /// Marker written at the top of the booking note when cb_domicile is ticked. Load ticks the
        /// box whenever the stored note contains it.
        /// </summary>
        const string DOMICILE_STR = "**Domicile**";
        /// <summary>
        /// Start time captured at Load, before any edit. Saving an existing booking compares it
        /// with dt_debut to decide whether idStatut is reset.
        /// </summary>
        private DateTime oldDateDebut;

        public FormItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the displayed name is set. fillToiletteur replaces it on Load when the groomer id
        /// is found.
        /// </summary>
        public void SetNomToiletteur(string nom)
        {
            this.tx_toiletteur.Text = nom;
        }

        public void SetCodeToiletteur(string code)
        {
            this._codeToiletteur = code;
        }

        /// <summary>
        /// FormItem_Load passes this id to fillToiletteur, and it is saved as idToiletteur, so it
        /// must be set before the form is shown.
        /// </summary>
        public void SetIdToiletteur(int id)
        {
            this.tx_idToiletteur.Text = id.ToString();
        }

        /// <summary>
        /// Setting Value raises dt_debut_ValueChanged, and setRDVFin then overwrites dt_fin.
        /// SetDateFin must therefore be called after this method for the given end to survive.
        /// </summary>
        public void SetDateDebut(DateTime debut)
        {
            this.dt_debut.Value = debut;
        }

        /// <summary>
        /// For an existing booking, Load captures this value and restores it after selecting the
        /// animal and service recomputes the end.
        /// </summary>
        public void SetDateFin(DateTime fin)
        {
            this.dt_fin.Value = fin;
        }

        /// <summary>
        /// Call before showing the form. Zero, the default, makes the form create a new booking.
        /// </summary>
        public void SetIdItem(long idItem)
        {
            this.itemIdItem = idItem;
        }

        /// <summary>
        /// Moving the start recomputes the end and, for a new booking, the price through setRDVFin.
        /// </summary>
        private void dt_debut_ValueChanged(object sender, EventArgs e)
        {
            setRDVFin();
        }

        /// <summary>
        /// Expects "HH:mm" or "HHhmm" with two-digit fields and reads characters 0–1 and 3–4. For
        /// example, "14:30" gives 14 + 30/60 = 14.5 hours.
        /// </summary>
        public float timeStrToFloat(String timeStr)
        {
            timeStr = timeStr.Replace("h", ":").Replace("H", ":");

            float hre = float.Parse(timeStr.Substring(0, 2));
            float min = float.Parse(timeStr.Substring(3, 2));

            return hre + (min / 60);
        }

        /// <summary>
        /// Reads the status colour as an HTML colour string through ColorTranslator.FromHtml. The
        /// result stays White when the status has no row.
        /// </summary>
        private Color getColorByStatut(int idStatut)
        {
            Color c = Color.White;

            string sql = "SELECT couleur FROM Statut WHERE idStatut = @idStatut";
            DataTable dt = new DataTable();
            var adapter = new MySqlDataAdapter(sql, this.MySQLConnectionStr);
            adapter.SelectCommand.Parameters.AddWithValue("@idStatut", idStatut);
            adapter.Fill(dt);

            if (dt.Rows.Count > 0)
            {
                c = System.Drawing.ColorTranslator.FromHtml(dt.Rows[0].ItemArray[0].ToString());
            }

            return c;
        }

        /// <summary>
        /// Tries the text first with commas turned into dots, then with dots turned into commas, so
        /// one attempt fits a current culture whose decimal separator is a dot or a comma. If both
        /// attempts throw, including on null, it returns 0.
        /// </summary>
        public float getFloatFromStr(String strFloat)
        {
            float f = 0;
            bool catchParse = false;
            try
            {
                f = float.Parse(strFloat.Replace(",", "."));
            }
            catch
            {
                catchParse = true;
            }

            if (catchParse)
            {
                try
                {
                    f = float.Parse(strFloat.Replace(".", ","));
                }
                catch
                {
                    catchParse = true;
                }
            }

            return f;
        }

        /// <summary>
        /// Output always uses a dot as the decimal separator. Money format rounds to two decimals,
        /// so "7,5" becomes "7.50"; text that can't be parsed gives "0" or "0.00".
        /// </summary>
        public String getValidFloatFormat(String strfloat, bool isMoneyFormat = false)
        {
            float f = getFloatFromStr(strfloat);

            if (!isMoneyFormat)
            {
                return f.ToString().Replace(",", ".");
            }
            else
            {
                return Math.Round(f, 2).ToString("0.00").Replace(",", ".");
            }            
        }

        /// <summary>
        /// Validates the client, animal, service and times, then inserts or updates the CaseHoraire
        /// row. It sets the item* results and closes the form. Nothing is written unless all three
        /// flags stay true.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            bool isFormValidClient = true;
            bool isFormValidAnimal = true;
            bool isFormValidCaseHoraire = true;

            string msg_invalid = "CHAMPS INVALIDES" + Environment.NewLine + Environment.NewLine;
            
            // lbl_invalide is shown by the phone lookups when the search number isn't 10 digits,
            // so a visible label blocks the save.
            if (this.lbl_invalide.Visible)
            {
                isFormValidCaseHoraire = false;

                msg_invalid = msg_invalid + "- Le téléphone est invalide." + Environment.NewLine + Environment.NewLine;
            }

            // A visible client save button means the client fields are still being edited.
            // saveClientClick then saves them, or shows its own messages, and its result gates the
            // booking save.
            if (this.btn_saveClient.Visible == true)
            {
                isFormValidClient = saveClientClick();
            }

            // An open new-animal panel means the animal has no id yet and isn't in _list_idAnimal,
            // so the booking can't reference it.
            if (pnl_animal.Visible == true)
            {
                isFormValidCaseHoraire = false;

                msg_invalid = msg_invalid + "- Il faut sauvegarder le nouvel animal." + Environment.NewLine + Environment.NewLine;
            }
            else
            {
                // The placeholder text set by fillListAnimal counts as no choice.
                if (list_animal.Text == " -- Sélectionnez --" || list_animal.Text == "")
                {
                    isFormValidCaseHoraire = false;

                    msg_invalid = msg_invalid + "- Le champ animal est obligatoire." + Environment.NewLine + Environment.NewLine;
                }

                if (list_soins.Text == "")
                {
                    isFormValidCaseHoraire = false;

                    msg_invalid = msg_invalid + "- Le champ soins est obligatoire.";
                }

            }

            // The end must be strictly after the start; equal times are rejected.
            if (dt_fin.Value <= dt_debut.Value)
            {
                isFormValidCaseHoraire = false;

                msg_invalid = msg_invalid + "- Incohérence d'heures de début et de fin de RDV" + Environment.NewLine + Environment.NewLine;
            }


            

            // Only booking-field problems are shown here. saveClientClick shows its own client
            // messages.
            if (!isFormValidCaseHoraire)
            {
                MessageBox.Show(msg_invalid);
            }

            if (isFormValidClient && isFormValidAnimal && isFormValidCaseHoraire)
            {
                String datetimeNow = DateTime.Now.ToString();

                // These values are written for new and edited bookings alike, and are copied into
                // itemTypeCase and itemIdStatut for the caller.
                int typeCaseInsert = 1;

                int idStatutInsert = 1;

                // The "yyyy-MM-dd HH:mm" text has "HH:mm" at offset 11, so a 14:30 start is stored
                // as 14.5 hours.
                float hreDebut = timeStrToFloat(dt_debut.Value.ToString("yyyy-MM-dd HH:mm").Substring(11, 5));
                float hreFin = timeStrToFloat(dt_fin.Value.ToString("yyyy-MM-dd HH:mm").Substring(11, 5));

                // The note is saved without any old copy of the marker (and its line break); with
                // the home-grooming box ticked, the marker is put first, so it is never repeated.
                string noteRDVtxt = tx_noteRDV.Text.Replace(DOMICILE_STR + Environment.NewLine, "").Replace(DOMICILE_STR, "");
                if (this.cb_domicile.Checked)
                {
                    noteRDVtxt = DOMICILE_STR + Environment.NewLine + noteRDVtxt;
                }


                // One connection per save, closed in the finally block below even when the command
                // throws.
                MySqlConnection conn = new MySqlConnection(this.MySQLConnectionStr);
                conn.Open();

                
                MySqlCommand cmd = conn.CreateCommand();

                if (itemIdItem == 0)
                {
                    cmd.CommandText = "INSERT INTO CaseHoraire(idClient, idToiletteur, idAnimal, typeCase, dateJour, hreDebut, hreFin, idSoins, dateCreation, creePar, idStatut, dateChangementStatut, confirmationAjout, confirmationRappel, codeConfirmation, codeAnnulation, proprioPresent, prixFinal, prixAvTx, tauxTVQ, tauxTPS, noteRDV) VALUES(@idClient, @idToiletteur, @idAnimal, @typeCase, @dateJour, @hreDebut, @hreFin, @idSoins, @dateCreation, @creePar, @idStatut, @dateChangementStatut, @confirmationAjout, @confirmationRappel, @codeConfirmation, @codeAnnulation, @proprioPresent, @prixFinal, @prixAvTx, @tauxTVQ, @tauxTPS, @noteRDV)";
                    // The client and groomer ids are sent as the text of the hidden text boxes.
                    cmd.Parameters.AddWithValue("@idClient", this.tx_idClient.Text);
                    cmd.Parameters.AddWithValue("@idToiletteur", this.tx_idToiletteur.Text);
                    // Validation has ruled out "Nouvel animal", because it opens pnl_animal, and
                    // the placeholder, so this index falls within _list_idAnimal.
                    cmd.Parameters.AddWithValue("@idAnimal", _list_idAnimal[list_animal.SelectedIndex]);

                    cmd.Parameters.AddWithValue("@typeCase", typeCaseInsert);
                    cmd.Parameters.AddWithValue("@dateJour", dt_debut.Value.ToString("yyyy-MM-dd HH:mm").Substring(0, 10));
                    cmd.Parameters.AddWithValue("@hreDebut", hreDebut);
                    cmd.Parameters.AddWithValue("@hreFin", hreFin);
                    cmd.Parameters.AddWithValue("@idSoins", _list_idSoins[list_soins.SelectedIndex]);

                    cmd.Parameters.AddWithValue("@dateCreation", datetimeNow);
                    cmd.Parameters.AddWithValue("@creePar", "win");
                    cmd.Parameters.AddWithValue("@idStatut", idStatutInsert);
                    cmd.Parameters.AddWithValue("@dateChangementStatut", datetimeNow);
                    cmd.Parameters.AddWithValue("@confirmationAjout", 0);
                    cmd.Parameters.AddWithValue("@confirmationRappel", 0);

                    cmd.Parameters.AddWithValue("@codeConfirmation", 0);
                    cmd.Parameters.AddWithValue("@codeAnnulation", 0);
                    cmd.Parameters.AddWithValue("@proprioPresent", this.cb_proprioPresent.Checked);
                    // Prices and rates are stored as dot-decimal text, whatever the current
                    // culture prints.
                    cmd.Parameters.AddWithValue("@prixFinal", this.tx_vraiTarif.Text.Replace(",", "."));
                    cmd.Parameters.AddWithValue("@prixAvTx", this._prixAvTx.ToString().Replace(",", "."));
                    cmd.Parameters.AddWithValue("@tauxTVQ", this._tauxTVQ.ToString().Replace(",", "."));
                    cmd.Parameters.AddWithValue("@tauxTPS", this._tauxTPS.ToString().Replace(",", "."));
                    cmd.Parameters.AddWithValue("@noteRDV", noteRDVtxt);
                }
                else
                {
                    // An unchanged start keeps the booking's status. A moved start uses the second
                    // statement, which also resets idStatut to 1. idClient and idAnimal are never
                    // updated, matching Load locking both.
                    if (oldDateDebut == dt_debut.Value)
                    {
                        cmd.CommandText = "UPDATE CaseHoraire SET dateJour=@dateJour, hreDebut=@hreDebut, hreFin=@hreFin, idSoins=@idSoins, modifiePar=@modifiePar, " +
                            "    dateChangementStatut=@dateChangementStatut, proprioPresent=@proprioPresent, prixFinal=@prixFinal, prixAvTx=@prixAvTx, " +
                            "    tauxTVQ=@tauxTVQ, tauxTPS=@tauxTPS, noteRDV=@noteRDV WHERE idCaseHoraire = @idCaseHoraire";
                    }
                    else
                    {
                        cmd.CommandText = "UPDATE CaseHoraire SET dateJour=@dateJour, hreDebut=@hreDebut, hreFin=@hreFin, idSoins=@idSoins, modifiePar=@modifiePar, " +
                            "    idStatut=@idStatut, dateChangementStatut=@dateChangementStatut, proprioPresent=@proprioPresent, prixFinal=@prixFinal, prixAvTx=@prixAvTx, " +
                            "    tauxTVQ=@tauxTVQ, tauxTPS=@tauxTPS, noteRDV=@noteRDV WHERE idCaseHoraire = @idCaseHoraire";
                    }

                    // The first 10 characters of the "yyyy-MM-dd HH:mm" text give the day alone.
                    cmd.Parameters.AddWithValue("@dateJour", dt_debut.Value.ToString("yyyy-MM-dd HH:mm").Substring(0, 10));
                    cmd.Parameters.AddWithValue("@hreDebut", hreDebut);
                    cmd.Parameters.AddWithValue("@hreFin", hreFin);
                    cmd.Parameters.AddWithValue("@idSoins", _list_idSoins[list_soins.SelectedIndex]);
                    cmd.Parameters.AddWithValue("@idStatut", idStatutInsert);
                    cmd.Parameters.AddWithValue("@modifiePar", "win");
                    cmd.Parameters.AddWithValue("@dateChangementStatut", datetimeNow);
                    cmd.Parameters.AddWithValue("@proprioPresent", this.cb_proprioPresent.Checked);
                    cmd.Parameters.AddWithValue("@prixFinal", this.tx_vraiTarif.Text.Replace(",", "."));
                    cmd.Parameters.AddWithValue("@prixAvTx", this._prixAvTx.ToString().Replace(",", "."));
                    cmd.Parameters.AddWithValue("@tauxTVQ", this._tauxTVQ.ToString().Replace(",", "."));
                    cmd.Parameters.AddWithValue("@tauxTPS", this._tauxTPS.ToString().Replace(",", "."));
                    cmd.Parameters.AddWithValue("@idCaseHoraire", itemIdItem);
                    cmd.Parameters.AddWithValue("@noteRDV", noteRDVtxt);
                }
                
                // Timeout in seconds for this command.
                cmd.CommandTimeout = 120;
                try
                {
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    conn.Close();
                }
                
                // The form is modal, so OK together with the item* values below is what the caller
                // reads once Close returns control.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.itemDtDeb = dt_debut.Value;
                this.itemDtFin = dt_fin.Value;
                // An update keeps the booking's id; an insert takes the new one.
                this.itemIdItem = (itemIdItem == 0) ? cmd.LastInsertedId : itemIdItem;
                this.itemTypeCase = typeCaseInsert;
                this.itemIdStatut = idStatutInsert;


                string hreDebutJourStr = itemDtDeb.ToString("HH:mm");
                string hreFinJourStr = itemDtFin.ToString("HH:mm");
                string nomClientJour = this.tx_nom.Text;
                
                if (this.cb_proprioPresent.Checked) { nomClientJour = nomClientJour + " [Prop.ass]"; }

                // fillListAnimal writes " (" right after the animal's name, so this keeps only the
                // name. "Rex (Poodle) 45$ / 1h30" gives "Rex".
                string nomAnimalJour = this.list_animal.Text.Substring(0, this.list_animal.Text.IndexOf(" ("));

                string codeSoinsJour = this._list_codeSoins[this.list_soins.SelectedIndex];

                // Species id of the chosen animal, as text. For id "2" the race part of the
                // summary stays empty.
                string especeJour = this._list_especeAnimal[this.list_animal.SelectedIndex].ToString();
                
                // A non-blank note is appended after a blank line with a "*Note: " prefix.
                string infoJourDiverse = noteRDVtxt;
                if (infoJourDiverse.Trim() != "")
                {
                    infoJourDiverse = Environment.NewLine + Environment.NewLine + "*Note: " + infoJourDiverse;
                }

                string raceJour = "";
                if (especeJour != "2")
                {
                    raceJour = this._list_raceAnimal[this.list_animal.SelectedIndex];
                }

                itemColor = getColorByStatut(idStatutInsert); // Couleur liste _idStatut
                // The cell number comes first, so the first 10 characters are the cell when one
                // exists and the home number otherwise. The prefix becomes "C" when they equal the
                // cell, else stays "M".
                String telJour = (this.tx_cell.Text + this.tx_telMaison.Text).Substring(0, 10);
                String telCell = this.tx_cell.Text;
                String cml = "M";
 

                // Both prices are shown with two decimals; the pre-tax one goes in parentheses.
                String strAffTarif = getValidFloatFormat(this.tx_vraiTarif.Text, true);
                String strAffTarifAvTx = getValidFloatFormat(this._prixAvTx.ToString(), true);

                if (telJour == telCell)
                {
                    cml = "C";
                }

                // Ten digits become 3.3.4 groups, e.g. "1234567890" gives "123.456.7890".
                telJour = telJour.Substring(0, 3) + "." + telJour.Substring(3, 3) + "." + telJour.Substring(6, 4);

                int indexAnimal = this.list_animal.SelectedIndex;

                // Six lines: the time range, the phone with its C/M prefix, the prices, the
                // animal, client and service code, the race with the trimmed difficulty and
                // declawing codes, and the animal note, followed by the booking note.
                itemText = hreDebutJourStr + "-" + hreFinJourStr + Environment.NewLine +
                    cml + telJour + Environment.NewLine +
                    strAffTarif + "$  (" + strAffTarifAvTx + ")" + Environment.NewLine +
                    nomAnimalJour + " " + nomClientJour + " [" + codeSoinsJour + "]" + Environment.NewLine +
                    raceJour + " " + (this._list_codeDifficulteAnimal[indexAnimal] + " " + this._list_codeDegriffeAnimal[indexAnimal]).Trim() + Environment.NewLine +
                    this._list_noteAnimal[indexAnimal] +
                    infoJourDiverse;
                
                this.Close();
            }
        }

        /// <summary>
        /// Returns a fixed 14-slot array that stays all empty when no booking matches. Slots: 0 the
        /// first 10 characters of cell plus home phone, 1 idAnimal, 2 idSoins, 3 proprioPresent, 4
        /// and 5 the two phones, 6 the date text, 8 prixFinal, 9 prixAvTx, 10 tauxTVQ, 11 tauxTPS.
        /// Load reads slots 0–3 and 8–11.
        /// </summary>
        public string[] getInfoFromIdCaseHoraire(long idCaseHoraire)
        {
            String[] res = { "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            string sql = "SELECT SUBSTR(CONCAT(telCell,telMaison),1,10) as noTel, CaseHoraire.idAnimal, idSoins, proprioPresent, telCell, telMaison, dateJour, hreDebut, nomAnimal, hreFin, prixFinal, prixAvTx, tauxTVQ, tauxTPS " +
                "  FROM CaseHoraire INNER JOIN Client ON CaseHoraire.idClient = Client.idClient inner join Animal on CaseHoraire.idAnimal = Animal.idAnimal WHERE idCaseHoraire = @idCaseHoraire ";
            DataTable dt = new DataTable();
            var adapter = new MySqlDataAdapter(sql, this.MySQLConnectionStr);
            adapter.SelectCommand.Parameters.AddWithValue("@idCaseHoraire", idCaseHoraire);
            adapter.Fill(dt);

            int nbItem = dt.Rows.Count;

            if (nbItem > 0)
            {
                res[0] = dt.Rows[0].ItemArray[0].ToString();
                res[1] = dt.Rows[0].ItemArray[1].ToString();
                res[2] = dt.Rows[0].ItemArray[2].ToString();
                res[3] = dt.Rows[0].ItemArray[3].ToString();
                res[4] = dt.Rows[0].ItemArray[4].ToString();
                res[5] = dt.Rows[0].ItemArray[5].ToString();
                res[6] = dt.Rows[0].ItemArray[6].ToString().Substring(0, 10);
                res[7] = floatToTime(dt.Rows[0].ItemArray[7].ToString());
                res[7] = floatToTime(dt.Rows[0].ItemArray[9].ToString());
                res[8] = dt.Rows[0].ItemArray[10].ToString();
                res[9] = dt.Rows[0].ItemArray[11].ToString();
                res[10] = dt.Rows[0].ItemArray[12].ToString();
                res[11] = dt.Rows[0].ItemArray[13].ToString();
            }

            return res;
        }

        /// <summary>
        /// Fills tx_noteRDV and the note icon from the stored note. The note is empty unless
        /// exactly one row comes back.
        /// </summary>
        private void setNoteRDV()
        {
            string sql = "SELECT noteRDV FROM CaseHoraire WHERE idCaseHoraire = @idCaseHoraire";
            DataTable dt = new DataTable();
            var adapter = new MySqlDataAdapter(sql, this.MySQLConnectionStr);
            adapter.SelectCommand.Parameters.AddWithValue("@idCaseHoraire", this.itemIdItem);
            adapter.Fill(dt);

            int nbItem = dt.Rows.Count;

            if (nbItem == 1)
            {
                _noteRDV = dt.Rows[0].ItemArray[0].ToString();
            }
            else
            {
                _noteRDV = "";
            }

            tx_noteRDV.Text = _noteRDV;
            setToolTipRDV(_noteRDV);
        }

        /// <summary>
        /// Runs once when the form is shown. For an existing booking, it fills the form in an order
        /// that matters: phone, client, animals, animal, services, service, then the stored end and
        /// prices.
        /// </summary>
        void FormItem_Load(Object sender, EventArgs e)
        {
            // Both dates are captured before anything below can change them; selecting an animal
            // or service runs setRDVFin, which moves dt_fin.
            this.oldDateDebut = dt_debut.Value;
            DateTime oldDateFin = dt_fin.Value;

            // Must come first, since every lookup below uses the connection string.
            MySQLConnectionStr = setConnectionString();

            Cursor.Current = Cursors.WaitCursor;


            tx_tel.Focus();
            // Runs before the animal is chosen, because fillListSoins filters on _codeToiletteur
            // and the animal handler checks tx_toiletteurTailles.
            fillToiletteur(this.tx_idToiletteur.Text);

            if (itemIdItem != 0)
            {
                setNoteRDV();
                String[] caseHoraireInfo = getInfoFromIdCaseHoraire(itemIdItem);

                tx_tel.Text = caseHoraireInfo[0];
                // The lookup sets tx_idClient, and its TextChanged handler loads the client's
                // animals before the search below.
                fillClientByTel(tx_tel.Text);

                int idAnimal = int.Parse(caseHoraireInfo[1]);
                int idSoins = int.Parse(caseHoraireInfo[2]);
                int proprioPresent = int.Parse(caseHoraireInfo[3]);

                // An animal that is no longer active isn't in the list, so the selection falls
                // back to index 0. If the client has no active animal, index 0 is "Nouvel animal".
                int selectedIndex = 0;
                int indexCount = _list_idAnimal.Count;
                for (int i = 0; i < indexCount; i++)
                {
                    if (idAnimal == _list_idAnimal[i])
                    {
                        selectedIndex = i;
                    }
                }
                // Raises list_animal_SelectedIndexChanged, which loads this animal's services and
                // selects the first one.
                this.list_animal.SelectedIndex = selectedIndex;

                // As for the animal, a service that is no longer listed falls back to index 0.
                selectedIndex = 0;
                indexCount = _list_idSoins.Count;
                for (int i = 0; i < indexCount; i++)
                {
                    if (idSoins == _list_idSoins[i])
                    {
                        selectedIndex = i;
                    }
                }

                this.list_soins.SelectedIndex = selectedIndex;

                // The client and animal are locked for an existing booking, and the UPDATE never
                // writes them.
                list_animal.Enabled = false;
                tx_tel.Enabled = false;

                this.cb_proprioPresent.Checked = (proprioPresent == 1);


                // Undoes the end time recomputed by the selections above, so the stored end is
                // kept.
                this.dt_fin.Value = oldDateFin;
                btn_searchCllient.Enabled = false;
                tx_tel.ReadOnly = true;

                // The stored price stays, since setRDVFin only replaces tx_vraiTarif when
                // itemIdItem is 0.
                this.tx_vraiTarif.Text = getValidFloatFormat(caseHoraireInfo[8], true);
                this._prixAvTx = getFloatFromStr(caseHoraireInfo[9]);
                this.lbl_prixAvTx.Text = "(" + getValidFloatFormat(caseHoraireInfo[9], true) + " av tx)";
                this._tauxTPS = getFloatFromStr(caseHoraireInfo[11]);
                // Slot 10 holds tauxTVQ and slot 11 tauxTPS, following the SELECT column order.
                this._tauxTVQ = getFloatFromStr(caseHoraireInfo[10]);

                // If either stored rate is 0, both are reloaded from ParamApp. A later price edit
                // then uses the current rates.
                if (this._tauxTPS == 0 || this._tauxTVQ == 0)
                {
                    loadParam();
                }

                // The checkbox follows the marker in the stored note.
                if (_noteRDV.Contains(DOMICILE_STR))
                {
                    this.cb_domicile.Checked = true;
                }
                else
                {
                    this.cb_domicile.Checked = false;
                }

            }
            else
            {
                // A new booking always takes the current rates from ParamApp.
                loadParam();
            }


            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Takes the first ParamApp row: column p3 gives TPS and p5 gives TVQ. With no row, the
        /// rates stay unchanged; on a new form they stay 0, so the pre-tax price equals the price.
        /// </summary>
        private void loadParam()
        {
            string sql = "SELECT p1, p2, p3, p4, p5 FROM ParamApp ";
            DataTable dt = new DataTable();
            var adapter = new MySqlDataAdapter(sql, this.MySQLConnectionStr);
            adapter.Fill(dt);

            int nbItem = dt.Rows.Count;

            if (nbItem > 0)
            {
                this._tauxTPS = getFloatFromStr(dt.Rows[0].ItemArray[2].ToString());
                this._tauxTVQ = getFloatFromStr(dt.Rows[0].ItemArray[4].ToString());
            }
        }

        /// <summary>
        /// Refills species names and their ids in parallel. Selecting index 0 raises
        /// list_espece_SelectedIndexChanged, which loads that species' races.
        /// </summary>
        private void fillListEspece()
        {
            string sql = "SELECT idEspece, nomCourt FROM Espece ORDER BY idEspece ";
            DataTable dt = new DataTable();
            var adapter = new MySqlDataAdapter(sql, this.MySQLConnectionStr);
            adapter.Fill(dt);

            int nbEspece = dt.Rows.Count;

            _list_idEspece.Clear();
            list_espece.Items.Clear();
            for (int i = 0; i < nbEspece; i++)
            {
                _list_idEspece.Add(int.Parse(dt.Rows[i].ItemArray[0].ToString()));
                list_espece.Items.Add(dt.Rows[i].ItemArray[1].ToString());
            }

            if (nbEspece > 0)
            {
                list_espece.SelectedIndex = 0;
            }

        }


        /// <summary>
        /// Enter runs the client lookup. The other branches let through top-row digits without
        /// Shift, keypad digits and Backspace. Since &amp;&amp; binds tighter than ||, the Shift
        /// test applies only to the top row. Every other key is swallowed, including Ctrl+V.
        /// </summary>
        private void tx_tel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int res = fillClientByTel(tx_tel.Text);

                if (res == -1)
                {
                    lbl_invalide.Visible = true;
                }
                else
                {
                    lbl_invalide.Visible = false;
                }
            }
            else if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 && e.Modifiers != Keys.Shift || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9))
            {
                // inputs ok
            }
            else if (e.KeyCode == Keys.Back)
            {
                // control backspace
            }
            else
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Returns -1 for an invalid search number, the client id when a client has the number, and
        /// 0 when none does, opening the fields for a new client. A found client's id set in
        /// tx_idClient raises TextChanged and reloads the animal list when the id differs.
        /// </summary>
        private int fillClientByTel(string tel)
        {
            // Enabled client fields mean a new client is already being typed. The not-found branch
            // then keeps their text instead of clearing it.
            bool oldTelInput = false;

            if (tx_telMaison.Enabled)
            {
                oldTelInput = true;
            }

            bool isTelInvalid = false;


            // The number must be exactly 10 characters and parse as a whole number.
            if (tel.Length != 10) { isTelInvalid = true; }

            long num;
            bool isNum = long.TryParse(tel, out num);

            if (!isNum) { isTelInvalid = true; }

            int res = -1;

            if (!isTelInvalid)
            {
                // The number may match either phone column. Only the first matching client is
                // used.
                string sqlSelectClient = "SELECT idClient, prenomClient, nomClient, telMaison, telCell, note, courriel, codeSMS, actif, creePar, dateCreation FROM Client WHERE telMaison = @tel or telCell = @tel";
                DataTable dtblClient = new DataTable();
                var adapterClient = new MySqlDataAdapter(sqlSelectClient, this.MySQLConnectionStr);
                adapterClient.SelectCommand.Parameters.AddWithValue("@tel", tel.Trim());
                adapterClient.Fill(dtblClient);

                if (dtblClient.Rows.Count > 0)
                {
                    string rep = dtblClient.Rows[0].ItemArray[0].ToString();
                    res = int.Parse(rep);

                    tx_idClient.Text = rep;
                    // Names are HTML-decoded for display, e.g. "&amp;" becomes "&".
                    tx_prenom.Text = WebUtility.HtmlDecode(dtblClient.Rows[0].ItemArray[1].ToString());
                    tx_nom.Text = WebUtility.HtmlDecode(dtblClient.Rows[0].ItemArray[2].ToString());
                    tx_telMaison.Text = dtblClient.Rows[0].ItemArray[3].ToString();
                    tx_cell.Text = dtblClient.Rows[0].ItemArray[4].ToString();

                    // A found client is read-only until btn_edit is clicked, and focus moves on to
                    // the animal list.
                    enableClient(false);

                    setToolTipClient(dtblClient.Rows[0].ItemArray[5].ToString());
                }
                else
                {
                    if (oldTelInput != true)
                    {
                        clearClient();
                    }
                    
                    // Focus moves to tx_prenom, so tx_tel's Leave runs this lookup again. On that
                    // pass the fields are enabled, and oldTelInput keeps what was typed.
                    enableClient(true);

                    res = 0;

                    // Clearing the id reloads the animals for id 0, and clearListAnimal below then
                    // removes even "Nouvel animal". The list stays empty until saveClient gives
                    // the new client an id.
                    tx_idClient.Text = "";
                    rb_telCell.Checked = true;
                    // Called directly as well, because setting Checked raises no event when the
                    // cell button was already checked, and the number must still be copied.
                    rb_tel_Check();
                    clearListAnimal();
                    setToolTipClient("");
                }
            }
            else
            {
                // An invalid number clears and locks the client fields and hides the edit button.
                clearClient();
                enableClient(false);
                btn_edit.Visible = false;
                setToolTipClient("");
            }

            return res;
        }

        /// <summary>
        /// The client note icon is shown only for a non-blank note, which appears as its tooltip
        /// with no delay.
        /// </summary>
        private void setToolTipClient(String msg)
        {
            ToolTipNoteClient.InitialDelay = 0;
            ToolTipNoteClient.AutoPopDelay = 32000;
            ToolTipNoteClient.SetToolTip(img_noteClient, msg);

            if (msg.Trim() == "")
            {
                img_noteClient.Visible = false;
            }
            else
            {
                img_noteClient.Visible = true;
            }
        }

        private void setToolTipAnimal(String msg)
        {
            ToolTipNoteClient.InitialDelay = 0;
            ToolTipNoteClient.AutoPopDelay = 32000;
            ToolTipNoteClient.SetToolTip(img_noteAnimal, msg);

            if (msg.Trim() == "")
            {
                img_noteAnimal.Visible = false;
            }
            else
            {
                img_noteAnimal.Visible = true;
            }
        }

        /// <summary>
        /// Unlike the other two, this sets ReshowDelay and ShowAlways rather than AutoPopDelay. The
        /// ToolTip is shared, so these settings also reach the client and animal icons.
        /// </summary>
        private void setToolTipRDV(String msg)
        {
            ToolTipNoteClient.ReshowDelay = 0;
            ToolTipNoteClient.InitialDelay = 0;
            ToolTipNoteClient.ShowAlways = true;
            ToolTipNoteClient.SetToolTip(img_noteRdv, msg);

            if (msg.Trim() == "")
            {
                img_noteRdv.Visible = false;
            }
            else
            {
                img_noteRdv.Visible = true;
            }
        }

        /// <summary>
        /// Clearing tx_idClient raises TextChanged when it held an id, which reloads the animal
        /// list for id 0.
        /// </summary>
        private void clearClient()
        {
            tx_idClient.Text = "";
            tx_prenom.Text = "";
            tx_nom.Text = "";
            tx_telMaison.Text = "";
            tx_cell.Text = "";
        }

        /// <summary>
        /// btn_saveClient and btn_edit sit at the same spot, so only one shows: save and cancel in
        /// edit mode, edit when read-only. tx_tel is always re-enabled here; btn_edit_Click
        /// disables it afterwards.
        /// </summary>
        private void enableClient(bool enable)
        {
            tx_telMaison.Enabled = enable;
            tx_prenom.Enabled = enable;
            tx_nom.Enabled = enable;
            tx_cell.Enabled = enable;

            tx_tel.Enabled = true;

            if (enable) { tx_prenom.Focus(); } else { list_animal.Focus(); }

            showRbTel(enable);

            btn_saveClient.Visible = enable;
            btn_cancel.Visible = enable;

            btn_edit.Visible = !enable;
        }

        /// <summary>
        /// Updates the client when tx_idClient holds an id other than "" or "0", otherwise inserts
        /// one, with an empty note, email and SMS code and active set to 1. After an insert, the
        /// new id goes into tx_idClient, and its TextChanged loads the animal list with "Nouvel
        /// animal".
        /// </summary>
        private void saveClient()
        {
            string idClient = tx_idClient.Text;
            MySqlConnection conn = new MySqlConnection(this.MySQLConnectionStr);
            conn.Open();
            MySqlCommand cmd = conn.CreateCommand();
            cmd.Parameters.AddWithValue("@idClient", idClient);
            cmd.Parameters.AddWithValue("@telMaison", tx_telMaison.Text);
            cmd.Parameters.AddWithValue("@telCell", tx_cell.Text);
            cmd.Parameters.AddWithValue("@prenom", tx_prenom.Text);
            cmd.Parameters.AddWithValue("@nom", tx_nom.Text);
            bool isUpdate = (idClient != "" && idClient != "0");

            if (isUpdate)
            {
                cmd.CommandText = "UPDATE Client SET telMaison=@telMaison, telCell=@telCell, prenomClient=@prenom, nomClient=@nom WHERE idClient=@idClient";
            }
            else
            {
                cmd.CommandText = "INSERT INTO Client(telMaison, telCell, prenomClient, nomClient, note, courriel," +
                    "codeSMS, actif, creePar, dateCreation)" +
                    " VALUES (@telMaison, @telCell, @prenom, @nom, '', '', '', 1, 'win', NOW() )";
            }

            cmd.CommandTimeout = 120;
            try
            {
                cmd.ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
            }

            if (!isUpdate)
            {
                tx_idClient.Text = cmd.LastInsertedId.ToString();
            }
        }

        /// <summary>
        /// Collects every field problem first, then checks for another active client using either
        /// number. A duplicate triggers the open-it prompt. Otherwise the client is saved only when
        /// no problem was found, and the messages are shown only when one was.
        /// </summary>
        private bool saveClientClick()
        {
            bool isFormValid = true;

            String msg_invalid = "";

            if (tx_telMaison.Text.Trim() == "" && tx_cell.Text.Trim() == "")
            {
                msg_invalid = msg_invalid + "- Au moins un numéro de téléphone est obligatoire." + Environment.NewLine + Environment.NewLine;
            }
            
            // Each phone must be empty or exactly 10 characters; at least one must be present.
            if (tx_telMaison.Text.Length > 0 && tx_telMaison.Text.Length != 10)
            {
                msg_invalid = msg_invalid + "- Le numéro de téléphone fixe est invalide." + Environment.NewLine + Environment.NewLine;
            }

            if (tx_cell.Text.Length > 0 && tx_cell.Text.Length != 10)
            {
                msg_invalid = msg_invalid + "- Le numéro de cellulire est invalide." + Environment.NewLine + Environment.NewLine;
            }

            if (tx_prenom.Text.Trim() == "")
            {
                msg_invalid = msg_invalid + "- Le prénom est obligatoire.                      " + Environment.NewLine + Environment.NewLine;
            }

            if (tx_nom.Text.Trim() == "")
            {
                msg_invalid = msg_invalid + "- Le nom est obligatoire.                         " + Environment.NewLine + Environment.NewLine;
            }

            if (tx_prenom.Text.Length > 50)
            {
                msg_invalid = msg_invalid + "- Le prénom contient " + tx_prenom.Text.Length.ToString() + " caractères (max 50).             " + Environment.NewLine + Environment.NewLine;
            }

            if (tx_nom.Text.Length > 50)
            {
                msg_invalid = msg_invalid + "- Le nom contient " + tx_nom.Text.Length.ToString() + " caractères (max 50).             " + Environment.NewLine + Environment.NewLine;
            }

            // Matches any other active client having either number in either column. A new client
            // is compared against id "0".
            string sql = "SELECT idClient, telMaison, telCell, prenomClient, nomClient,  note, actif FROM Client  " +
                "WHERE (telCell=@telCell or telMaison=@telCell or telCell=@telMaison or telMaison=@telMaison) and actif=1 and idClient<>@idClient ";
            DataTable dt = new DataTable();

            String idClientStr = "0";
            if (tx_idClient.Text.Trim() != "")
            {
                idClientStr = tx_idClient.Text.Trim();
            }

            var adapter = new MySqlDataAdapter(sql, this.MySQLConnectionStr);
            adapter.SelectCommand.Parameters.AddWithValue("@idClient", idClientStr);
            
            // An empty field is sent as a fixed non-empty value instead of "", so it isn't
            // compared against blank phone columns.
            if (tx_cell.Text.Trim() == "")
            {
                adapter.SelectCommand.Parameters.AddWithValue("@telCell", "999");
            }
            else
            {
                adapter.SelectCommand.Parameters.AddWithValue("@telCell", tx_cell.Text.Trim());
            }

            if (tx_telMaison.Text.Trim() == "")
            {
                adapter.SelectCommand.Parameters.AddWithValue("@telMaison", "999");
            }
            else
            {
                adapter.SelectCommand.Parameters.AddWithValue("@telMaison", tx_telMaison.Text.Trim());
            }
            
            
            adapter.Fill(dt);
            int count = dt.Rows.Count;
            if (count > 0)
            {
                string msgExist = Environment.NewLine + Environment.NewLine + "Le client "
                    + dt.Rows[0].ItemArray[3].ToString().ToUpper() + " " + dt.Rows[0].ItemArray[4].ToString().ToUpper() + " a déjà les numéros suivants :"
                    + Environment.NewLine + "Tél maison : " + dt.Rows[0].ItemArray[1].ToString() + Environment.NewLine + "Tél cell        : " + dt.Rows[0].ItemArray[2].ToString() + "."
                    + Environment.NewLine + Environment.NewLine + "Voulez-vous ouvrir ce client ?";

                DialogResult dialogResult = MessageBox.Show(msgExist, "DOUBLON DE TÉLÉPHONE", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    // Taking the duplicate's id reloads the animal list. The search number then
                    // becomes whichever typed number wasn't searched, and the client is reloaded
                    // by it; a blank one there fails the 10-digit check and shows lbl_invalide.
                    tx_idClient.Text = dt.Rows[0].ItemArray[0].ToString();

                    int res;
                    if (tx_telMaison.Text == tx_tel.Text)
                    {
                        this.tx_tel.Text = tx_cell.Text;
                    }
                    else
                    {
                        this.tx_tel.Text = tx_telMaison.Text;
                    }
                    res = fillClientByTel(tx_tel.Text);

                    if (res == -1)
                    {
                        lbl_invalide.Visible = true;
                    }
                    else
                    {
                        lbl_invalide.Visible = false;
                    }
                }
            }
            else
            {
                // The client is saved only when there is no duplicate and no field problem, and
                // the fields are then locked.
                if (msg_invalid == "")
                {
                    saveClient();
                    enableClient(false);
                    isFormValid = true;
                }
                else
                {
                    isFormValid = false;

                    msg_invalid = @"CHAMPS INVALIDES" + Environment.NewLine + Environment.NewLine +  msg_invalid;

                    MessageBox.Show(msg_invalid);
                }
                
            }

            return isFormValid;
        }

        private void btn_saveClient_Click(object sender, EventArgs e)
        {
            saveClientClick();
        }

        /// <summary>
        /// Runs the same lookup as Enter whenever focus leaves the search box, and sets or hides
        /// lbl_invalide from its result.
        /// </summary>
        private void tx_tel_Leave(object sender, EventArgs e)
        {
            int res = fillClientByTel(tx_tel.Text);

            if (res == -1)
            {
                lbl_invalide.Visible = true;
            }
            else
            {
                lbl_invalide.Visible = false;
            }
        }

        private void rb_telMaison_CheckedChanged(object sender, EventArgs e)
        {
            rb_tel_Check();
        }

        private void rb_telCell_CheckedChanged(object sender, EventArgs e)
        {
            rb_tel_Check();
        }

        /// <summary>
        /// The search number is copied into the field the radio buttons choose, and the other field
        /// is cleared.
        /// </summary>
        private void rb_tel_Check()
        {
            if (this.rb_telMaison.Checked)
            {
                tx_telMaison.Text = tx_tel.Text.Trim();
                tx_cell.Text = "";
            }
            else
            {
                tx_cell.Text = tx_tel.Text.Trim();
                tx_telMaison.Text = "";
            }
        }

        private void showRbTel(Boolean show)
        {
            this.rb_telMaison.Visible = show;
            this.rb_telCell.Visible = show;
        }

        /// <summary>
        /// Every change of the client id, including clearing it, reloads the animal list.
        /// </summary>
        private void tx_idClient_TextChanged(object sender, EventArgs e)
        {
            fillListAnimal(tx_idClient.Text);
        }

        /// <summary>
        /// Empties every parallel animal list and the combo itself, removing "Nouvel animal" too.
        /// </summary>
        private void clearListAnimal()
        {
            _list_idAnimal.Clear();
            _list_especeAnimal.Clear();
            _list_codeTailleAnimal.Clear();
            _list_descTailleAnimal.Clear();
            _list_idRaceAnimal.Clear();
            _list_raceAnimal.Clear();
            this.list_animal.Items.Clear();
            _list_tarifAnimal.Clear();
            _list_tempsAnimal.Clear();
            _list_soinsAnimal.Clear();
            _list_codeDifficulteAnimal.Clear();
            _list_codeDegriffeAnimal.Clear();
            _list_noteAnimal.Clear();
        }

        /// <summary>
        /// Loads only the client's active animals, sorted by name. Price and duration are each
        /// summed from race, animal and size, e.g. 40 + 5 + 0 = 45 and 1,25 + 0,25 + 0 = 1,5 hours.
        /// "Nouvel animal" is always added last, and the placeholder text leaves nothing selected.
        /// </summary>
        private void fillListAnimal(string idClient)
        {
            if (idClient == "")
            {
                idClient = "0";
            }

            string sql = "SELECT idAnimal, nomAnimal, Race.idEspece, Race.idRace, nomFr, Taille.code, descTaille, Animal.actif, " +
                "   Race.tarifExtra + Animal.tarifExtra + Taille.tarif as tarif,   " +
                "   Race.soinsTempsExtra + Animal.soinsTempsExtra + Taille.soinsTemps as temps, Animal.codeDifficulte, Animal.codeDegriffe, Animal.note,  Race.soins " +
                "FROM Animal " +
                "INNER JOIN Race ON Animal.idRace = Race.idRace " +
                "INNER JOIN Taille on Race.idTaille = Taille.idTaille " +
                " WHERE idClient = @idClient AND Animal.actif=1 ORDER BY nomAnimal ";
            DataTable dt = new DataTable();
            var adapter = new MySqlDataAdapter(sql, this.MySQLConnectionStr);
            adapter.SelectCommand.Parameters.AddWithValue("@idClient", idClient.Trim());
            adapter.Fill(dt);

            int indexCount = dt.Rows.Count;
            clearListAnimal();
            for (int i = 0; i < indexCount; i++)
            {
                _list_idAnimal.Add(int.Parse(dt.Rows[i].ItemArray[0].ToString()));
                _list_especeAnimal.Add(int.Parse(dt.Rows[i].ItemArray[2].ToString()));
                _list_codeTailleAnimal.Add(dt.Rows[i].ItemArray[5].ToString());
                _list_descTailleAnimal.Add(dt.Rows[i].ItemArray[6].ToString());
                _list_idRaceAnimal.Add(int.Parse(dt.Rows[i].ItemArray[3].ToString()));
                _list_raceAnimal.Add(dt.Rows[i].ItemArray[4].ToString());
                _list_tarifAnimal.Add(float.Parse(dt.Rows[i].ItemArray[8].ToString()));
                _list_tempsAnimal.Add(float.Parse(dt.Rows[i].ItemArray[9].ToString()));
                _list_codeDifficulteAnimal.Add(dt.Rows[i].ItemArray[10].ToString());
                _list_codeDegriffeAnimal.Add(dt.Rows[i].ItemArray[11].ToString());
                _list_noteAnimal.Add(dt.Rows[i].ItemArray[12].ToString());
                _list_soinsAnimal.Add(dt.Rows[i].ItemArray[13].ToString());

                // Shows "Name (Race) price$ / duration". The " (" right after the name is what
                // btn_save_Click cuts on.
                list_animal.Items.Add(WebUtility.HtmlDecode(dt.Rows[i].ItemArray[1].ToString()) + " (" + _list_raceAnimal[i] + ") " + _list_tarifAnimal[i].ToString() + "$ / " + floatToTime(_list_tempsAnimal[i].ToString()));
            }
            list_animal.Items.Add("Nouvel animal");

            list_animal.Text = " -- Sélectionnez --";
        }

        /// <summary>
        /// Turns decimal hours written with a comma into "XhMM": "1,5" gives "1h30" and "2" gives
        /// "2h00". Text with more than one comma just gets "h" appended. A leading minus would
        /// reach the minutes, which is why fillListSoins strips it first.
        /// </summary>
        private String floatToTime(String fl)
        {
            string[] splitFl = fl.Split(',');
            float time = float.Parse(fl) - float.Parse(splitFl[0]);
            if (splitFl.Length <= 2)
            {
                fl = splitFl[0] + "h" + (time * 60).ToString("00");
            }
            else
            {
                fl += "h";
            }

            return fl;
        }

        /// <summary>
        /// An empty id is queried as "0". With no matching row, the name, code and size list stay
        /// unchanged.
        /// </summary>
        private void fillToiletteur(string idToiletteur)
        {
            if (idToiletteur == "")
            {
                idToiletteur = "0";
            }

            string sql = "SELECT idToiletteur, prenomToiletteur, nomToiletteur, Tailles, codeToiletteur FROM Toiletteur  WHERE idToiletteur = @idToiletteur ";
            DataTable dt = new DataTable();
            var adapter = new MySqlDataAdapter(sql, this.MySQLConnectionStr);
            adapter.SelectCommand.Parameters.AddWithValue("@idToiletteur", idToiletteur.Trim());
            adapter.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                tx_toiletteurTailles.Text = dt.Rows[0].ItemArray[3].ToString();
                _codeToiletteur = dt.Rows[0].ItemArray[4].ToString();
                tx_toiletteur.Text = dt.Rows[0].ItemArray[1].ToString() + " " + dt.Rows[0].ItemArray[2].ToString();
            }
        }

        /// <summary>
        /// Unlocks the loaded client's fields but disables the search box afterwards, so the number
        /// being edited can't be swapped mid-edit.
        /// </summary>
        private void btn_edit_Click(object sender, EventArgs e)
        {
            enableClient(true);
            tx_tel.Enabled = false;
        }

        /// <summary>
        /// The last item is always "Nouvel animal", which opens pnl_animal in place of the service
        /// panel. Any other index loads that animal's services, recomputes the totals, warns when
        /// the groomer lacks its size, and shows its note icon.
        /// </summary>
        private void list_animal_SelectedIndexChanged(object sender, EventArgs e)
        {
            int indexCombo = list_animal.SelectedIndex;

            if (indexCombo != list_animal.Items.Count - 1)
            {
                string idEspece = _list_especeAnimal[list_animal.SelectedIndex].ToString();
                // fillListSoins also reads list_animal.SelectedIndex to find the race, so the
                // selection must already be set.
                fillListSoins(idEspece);

                this.cb_proprioPresent.Visible = true;

                string codeTaille = _list_codeTailleAnimal[list_animal.SelectedIndex];
                string descTaille = _list_descTailleAnimal[list_animal.SelectedIndex];

                pnl_soins.Visible = true;
                pnl_animal.Visible = false;
                // Runs here as well as from the service selection, so the totals follow the new
                // animal even when no service is listed.
                setRDVFin();
                // The groomer's sizes are stored as "code;" entries, e.g. "S;M;" contains "M;".
                // The warning doesn't block the booking.
                if (!tx_toiletteurTailles.Text.Contains(codeTaille + ";"))
                {
                    MessageBox.Show("                           AVERTISSEMENT" + Environment.NewLine + this.tx_toiletteur.Text + " ne fait pas la catégorie '" + descTaille + "'.");
                }

                if (_list_noteAnimal[indexCombo].Trim() == "")
                {
                    setToolTipAnimal("");
                }
                else
                {
                    setToolTipAnimal(_list_noteAnimal[indexCombo].Trim());
                }
            }
            else
            {
                pnl_soins.Visible = false;
                pnl_animal.Visible = true;

                // Species are loaded only the first time the new-animal panel opens.
                if (list_espece.Items.Count == 0)
                {
                    fillListEspece();
                }

                setToolTipAnimal("");
            }
        }

        private void clearListSoins()
        {
            _list_idSoins.Clear();
            _list_descSoins.Clear();
            _list_codeSoins.Clear();
            _list_tarifExtraSoins.Clear();
            _list_tempsSoinsExtra.Clear();
            _list_tarifAbsoluSoins.Clear();
            _list_tempsAbsoluSoins.Clear();
            list_soins.Items.Clear();
        }

        /// <summary>
        /// Lists the services of the animal's race's species that this groomer may do: toiletteurs
        /// is empty or contains "[code]", and the race's soins contains "[codeSoins]" or the code
        /// ends in "*". For each codeDisplay, only the rows with the greatest toiletteurs value
        /// remain, so a groomer-specific entry wins over a generic one with an empty list.
        /// </summary>
        private void fillListSoins(string idEspece)
        {
            if (idEspece == "")
            {
                idEspece = "0";
            }
            
            string sql = "SELECT idSoins, descSoins, codeSoins, Soins.tarifExtra, Soins.soinsTempsExtra, codeDisplay, tarifAbsolu, tempsAbsolu FROM Soins " +
                "INNER JOIN Race ON Race.idEspece = Soins.idEspece  WHERE Race.idRace = @idRace AND (toiletteurs = '' OR toiletteurs LIKE concat('%[',@codeToiletteur,']%')) " +
                "and (Race.soins LIKE concat('%[',codeSoins,']%')  OR codeSoins LIKE '%*') " +
                "AND (codeDisplay, toiletteurs) IN (SELECT codeDisplay, MAX(toiletteurs) " +
                "   FROM Soins INNER JOIN Race ON Race.idEspece = Soins.idEspece  " +
                "    WHERE Race.idRace = @idRace  AND (toiletteurs = '' OR toiletteurs LIKE CONCAT('%[', @codeToiletteur, ']%')) " +
                "    AND (Race.soins LIKE CONCAT('%[', codeSoins, ']%')  OR codeSoins LIKE '%*') " +
                "   GROUP BY codeDisplay ) ";
            DataTable dt = new DataTable();
            var adapter = new MySqlDataAdapter(sql, this.MySQLConnectionStr);
            adapter.SelectCommand.Parameters.AddWithValue("@codeToiletteur", _codeToiletteur);
            adapter.SelectCommand.Parameters.AddWithValue("@idRace", _list_idRaceAnimal[list_animal.SelectedIndex]);
            adapter.Fill(dt);

            clearListSoins();

            int indexCount = dt.Rows.Count;
            string diff = "+";
            string temps = "+";
            for (int i = 0; i < indexCount; i++)
            {
                _list_idSoins.Add(int.Parse(dt.Rows[i].ItemArray[0].ToString()));
                _list_descSoins.Add(dt.Rows[i].ItemArray[1].ToString());
                _list_codeSoins.Add(dt.Rows[i].ItemArray[2].ToString());
                _list_tarifExtraSoins.Add(float.Parse(dt.Rows[i].ItemArray[3].ToString()));
                _list_tempsSoinsExtra.Add(float.Parse(dt.Rows[i].ItemArray[4].ToString()));
                _list_tarifAbsoluSoins.Add(dt.Rows[i].ItemArray[6].ToString());
                _list_tempsAbsoluSoins.Add(dt.Rows[i].ItemArray[7].ToString());


                // The signs are reset per row, so one negative service doesn't mark the next.
                diff = "+";
                temps = "+";
                if (_list_tarifExtraSoins[i] < 0) { diff = "-"; }
                if (_list_tempsSoinsExtra[i] < 0) { temps = "-"; }
                
                // Shows "Description  (+price$ / +duration)". The minus is stripped before
                // floatToTime, because a negative value would put a sign into the minutes.
                list_soins.Items.Add(dt.Rows[i].ItemArray[1].ToString() + "  (" + diff + _list_tarifExtraSoins[i] + "$ / " + temps + floatToTime(_list_tempsSoinsExtra[i].ToString().Replace("-","")) + ")");
            }

            // Selecting the first service raises list_soins_SelectedIndexChanged, which recomputes
            // the end time and estimate.
            if (indexCount > 0)
            {
                list_soins.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Every key is swallowed, so typing can't change the animal; it is picked from the
        /// drop-down. The service and species lists below work the same way.
        /// </summary>
        private void list_animal_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void list_soins_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Reloads the races whenever the species changes, including when fillListEspece selects
        /// the first one.
        /// </summary>
        private void list_espece_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillListRace(_list_idEspece[list_espece.SelectedIndex].ToString());
        }

        /// <summary>
        /// A single race is selected at once. Several leave the placeholder. With none, the list is
        /// empty and its text is left as it was.
        /// </summary>
        private void fillListRace(string idEspece)
        {
            if (idEspece == "")
            {
                idEspece = "0";
            }

            string sql = "SELECT idRace, nomFr, nomEn FROM Race  WHERE idEspece = @idEspece ORDER BY nomFr ";
            DataTable dt = new DataTable();
            var adapter = new MySqlDataAdapter(sql, this.MySQLConnectionStr);
            adapter.SelectCommand.Parameters.AddWithValue("@idEspece", idEspece.Trim());
            adapter.Fill(dt);

            list_race.Items.Clear();
            _list_idRace.Clear();
            int indexCount = dt.Rows.Count;
            for (int i = 0; i < indexCount; i++)
            {
                list_race.Items.Add(WebUtility.HtmlDecode(dt.Rows[i].ItemArray[1].ToString()));
                _list_idRace.Add(int.Parse(dt.Rows[i].ItemArray[0].ToString()));
            }

            if (indexCount == 1)
            {
                list_race.SelectedIndex = 0;
            }
            else if (indexCount > 0)
            {
                list_race.Text = " -- Sélectionnez --";
            }
        }

        /// <summary>
        /// On leaving, the typed text is matched against race names in every species. The first
        /// match alphabetically is then searched by prefix in list_race. Blank text, or no match,
        /// clears the text.
        /// </summary>
        private void completeRace(string race)
        {
            if (race.Trim() != "")
            {
                string sql = "SELECT idRace, nomFr, nomEn FROM Race  WHERE nomFr like CONCAT('%',@race,'%') ORDER BY nomFr ";
                DataTable dt = new DataTable();
                var adapter = new MySqlDataAdapter(sql, this.MySQLConnectionStr);
                adapter.SelectCommand.Parameters.AddWithValue("@race", race.Trim());

                adapter.Fill(dt);
                int n = dt.Rows.Count;
                if (n > 0)
                {
                    list_race.SelectedIndex = list_race.FindString(WebUtility.HtmlDecode(dt.Rows[0].ItemArray[1].ToString()));
                }
                else
                {
                    list_race.Text = "";
                }
            }
            else
            {
                list_race.Text = "";
            }
        }

        private void list_race_Leave(object sender, EventArgs e)
        {
            completeRace(list_race.Text);
        }

        private void list_espece_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Re-running the lookup reloads a found client from the database, discarding edits. For a
        /// number with no client, the enabled fields keep their text.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            fillClientByTel(tx_tel.Text);
        }

        private void btn_saveAnimal_Click(object sender, EventArgs e)
        {
            saveAnimalClick();
        }

        /// <summary>
        /// Checks the name (required, at most 30 characters) and the race, inserts the animal,
        /// reloads the list and selects the new id. That selection loads its services and shows the
        /// service panel again.
        /// </summary>
        private Boolean saveAnimalClick()
        {
            Boolean isFormValid;
            String msg_invalid = "";

            if (tx_nomAnimal.Text.Trim() == "")
            {
                msg_invalid = msg_invalid + "- Le nom de l'animal est obligatoire.                         " + Environment.NewLine + Environment.NewLine;
            }

            if (list_race.Text.Trim() == "" || list_race.Text == " -- Sélectionnez --")
            {
                msg_invalid = msg_invalid + "- La race de l'animal est obligatoire.                        " + Environment.NewLine + Environment.NewLine;
            }

            if (tx_nomAnimal.Text.Length > 30)
            {
                msg_invalid = msg_invalid + "- Le nom de l'animal contient " + tx_nomAnimal.Text.Length.ToString() + " caractères (max 30).             " + Environment.NewLine + Environment.NewLine;
            }

            if (msg_invalid == "")
            {
                string idAnimalNew = saveAnimal();
                
                fillListAnimal(tx_idClient.Text);

                int indexCount = _list_idAnimal.Count;
                for (int i = 0; i < indexCount; i++)
                {
                    // The new id is returned as text, so the comparison is done on strings.
                    if (_list_idAnimal[i].ToString() == idAnimalNew)
                    {
                        list_animal.SelectedIndex = i;
                    }
                }
                
                pnl_soins.Visible = true;
                pnl_animal.Visible = false;

                isFormValid = true;
            }
            else
            {
                isFormValid = false;

                msg_invalid = @"CHAMPS INVALIDES" + Environment.NewLine + Environment.NewLine + msg_invalid;

                MessageBox.Show(msg_invalid);
            }

            return isFormValid;
        }

        /// <summary>
        /// Inserts the animal for the current client with an empty note and empty codes. It returns
        /// the new row's id as text.
        /// </summary>
        private string saveAnimal()
        {
            string idClient = tx_idClient.Text;
            MySqlConnection conn = new MySqlConnection(this.MySQLConnectionStr);
            conn.Open();
            MySqlCommand cmd = conn.CreateCommand();
            cmd.Parameters.AddWithValue("@idClient", idClient);
            cmd.Parameters.AddWithValue("@nomAnimal", tx_nomAnimal.Text);
            // The race id comes from list_race's selected index through the parallel _list_idRace.
            cmd.Parameters.AddWithValue("@idRace", _list_idRace[list_race.SelectedIndex].ToString());

            cmd.CommandText = "INSERT INTO Animal(idClient, nomAnimal, idRace, creePar, dateCreation, note, codeDegriffe, codeDifficulte)" +
                " VALUES (@idClient, @nomAnimal, @idRace,'win', NOW(), '', '', '' )";

            cmd.CommandTimeout = 120;
            try
            {
                cmd.ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
            }

            return cmd.LastInsertedId.ToString();
        }

        /// <summary>
        /// Computes the duration in hours and the estimate: the animal's base values plus the
        /// service's extras. A service flagged "1" as absolute drops the base. For example,
        /// 45$/1,5h plus a +10$/+0,25h service gives 55$ and 1,75h, ending 105 minutes after the
        /// start.
        /// </summary>
        private void setRDVFin()
        {
            float tempsCalc = 0;
            float tarifCalc = 0;

            try
            {
                if (_list_tempsAbsoluSoins[list_soins.SelectedIndex] == "1")
                {
                    tempsCalc = 0;
                }
                else
                {
                    tempsCalc = _list_tempsAnimal[list_animal.SelectedIndex];
                }

                if (_list_tarifAbsoluSoins[list_soins.SelectedIndex] == "1")
                {
                    tarifCalc = 0;
                }
                else
                {
                    tarifCalc = _list_tarifAnimal[list_animal.SelectedIndex];
                }
                
            }
            catch
            {
                // Reached when either list can't be indexed, e.g. no service yet or "Nouvel
                // animal" chosen. The base values then come from the public fallback fields.
                tempsCalc = _tempsTotal;
                tarifCalc = _tarifTotal;
            }

            try
            {
                // With no service selected, the extras are skipped and the base values are used as
                // they are.
                tempsCalc += _list_tempsSoinsExtra[list_soins.SelectedIndex];
                tarifCalc += _list_tarifExtraSoins[list_soins.SelectedIndex];
            }
            catch { }

            if (itemIdItem == 0)
            {
                dt_fin.Value = dt_debut.Value.AddMinutes(tempsCalc * 60);
            }

            this.tx_tarifTotal.Text = getValidFloatFormat(tarifCalc.ToString(), true) + "$";
            this.tx_dureeTotal.Text = floatToTime(tempsCalc.ToString());

            // Runs for existing bookings too, so changing their service or start moves the end.
            // Load restores the stored end after its own selections.
            dt_fin.Value = dt_debut.Value.AddMinutes(60 * tempsCalc);

            // Only a new booking gets the estimate as its price; an edited one keeps the price
            // that was entered.
            if (itemIdItem == 0)
            {
                this.tx_vraiTarif.Text = getValidFloatFormat(tarifCalc.ToString(), true);
                calculateAvTx();
            }
        }

        private void list_soins_SelectedIndexChanged(object sender, EventArgs e)
        {
            setRDVFin();
        }

        private void tx_prenom_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Lower-cased first, because ToTitleCase leaves all-capital words unchanged: "DUPONT"
        /// becomes "Dupont" only this way. The two handlers below do the same for the name and the
        /// animal name.
        /// </summary>
        private void tx_prenom_Leave(object sender, EventArgs e)
        {
            tx_prenom.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(tx_prenom.Text.ToLower());
        }

        private void tx_nom_Leave(object sender, EventArgs e)
        {
            tx_nom.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(tx_nom.Text.ToLower());
        }

        private void tx_nomAnimal_Leave(object sender, EventArgs e)
        {
            tx_nomAnimal.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(tx_nomAnimal.Text.ToLower());
        }

        /// <summary>
        /// Same key filter as the search box, but Enter does nothing here.
        /// </summary>
        private void tx_telephone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }
            else if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 && e.Modifiers != Keys.Shift || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9))
            {
                // inputs ok
            }
            else if (e.KeyCode == Keys.Back)
            {
                // control backspace
            }
            else
            {
                e.SuppressKeyPress = true;
            }
        }

        private void btn_searchCllient_Click(object sender, EventArgs e)
        {
            openFormSearchClient(MySQLConnectionStr);
        }

        /// <summary>
        /// Opens the search dialog modally. On OK its phone becomes the search number and is looked
        /// up, and lbl_invalide is hidden whatever the lookup returns.
        /// </summary>
        public DialogResult openFormSearchClient(String MySQLConnectionStr)
        {
            FormSearchClient fsc = new FormSearchClient();
            fsc.MySQLConnectionStr = MySQLConnectionStr;
            DialogResult res = fsc.ShowDialog();

            if (res == DialogResult.OK)
            {
                tx_tel.Text = fsc.telephone;
                fillClientByTel(tx_tel.Text);

                lbl_invalide.Visible = false;
            }
            return res;
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Divides the price by 1 + TVQ + TPS and rounds to cents: 23.00 with rates of 0.10 and
        /// 0.05 gives 20.00. An unparsable price counts as 0.
        /// </summary>
        private void calculateAvTx()
        {
            float withTaxes = getFloatFromStr(tx_vraiTarif.Text);
            this._prixAvTx = (float)Math.Round((withTaxes / (1 + this._tauxTVQ + this._tauxTPS)),2);
            this.lbl_prixAvTx.Text= "(" + getValidFloatFormat(this._prixAvTx.ToString(), true) + " av tx)";
        }

        /// <summary>
        /// Enter normalises the price to two decimals, recomputes the pre-tax value and moves focus
        /// to the save button. Dots are accepted here but commas are swallowed.
        /// </summary>
        private void tx_vraiTarif_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tx_vraiTarif.Text = getValidFloatFormat(this.tx_vraiTarif.Text, true);
                calculateAvTx();

                btn_save.Focus();
            }
            else if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 && e.Modifiers != Keys.Shift || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) || (e.KeyCode == Keys.Decimal || e.KeyCode == Keys.OemPeriod))
            {
                // inputs ok
            }
            else if (e.KeyCode == Keys.Back)
            {
                // control backspace
            }
            else
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Normalises and recomputes on every exit, so the saved pre-tax value matches the price
        /// shown.
        /// </summary>
        private void tx_vraiTarif_Leave(object sender, EventArgs e)
        {
            tx_vraiTarif.Text = getValidFloatFormat(this.tx_vraiTarif.Text, true);
            calculateAvTx();
        }
    }
}
