/*
 * Sets each test up and gives it reflection helpers. The constructor wipes and reseeds the salon
 * tables and starts a timer that answers dialogs; OpenForm builds a FormItem and runs the two
 * loads the tests need, LookUp drives the phone box, and Get, Handle, Call and SetField reach
 * private members by name. Exec and Scalar each open their own connection, apart from the form's.
 * Every test shares one database and one set of open forms, hence the parallel runs are turned
 * off.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Calendar;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Calendar.Tests
{
    /// <summary>
    /// Starts each test behind the licence check: a fresh salon database, a FormItem pointed at
    /// it whose Load handler is detached, and a timer that answers every message box.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        public const string ConnectionStr = "Server=localhost;Port=3306;Database=salon;Uid=salon;Pwd=salon;Charset=utf8";
        /// <summary>
        /// Lets the reflection helpers find private as well as public instance members.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        protected readonly DateTime debut = new DateTime(2026, 12, 15, 9, 30, 0);
        protected readonly List<string> messages = new List<string>();
        /// <summary>
        /// The result the watchdog gives every message box; tests set it before the action that
        /// asks.
        /// </summary>
        protected DialogResult answer = DialogResult.OK;
        /// <summary>
        /// Run once on the next open FormSearchClient the watchdog finds, then cleared.
        /// </summary>
        protected Action<FormSearchClient> onSearchDialog;
        protected FormItem form;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, and also while a modal dialog runs its own
        /// message loop, so it can answer a box that blocks the test's call; it checks every 100
        /// ms.
        /// </summary>
        readonly Timer watchdog = new Timer { Interval = 100 };

        protected FormTest()
        {
            // Every test starts from the same rows: one groomer doing sizes P and M, three sizes,
            // two races, two dog services, status 1 in red, the two tax rates, Julie with Fido and
            // an inactive Rex, and Hélène stored with numeric entities.
            Exec("DELETE FROM CaseHoraire; DELETE FROM Animal; DELETE FROM Client; DELETE FROM Soins; DELETE FROM Race; " +
                "DELETE FROM Taille; DELETE FROM Espece; DELETE FROM Toiletteur; DELETE FROM Statut; DELETE FROM ParamApp; " +
                "INSERT INTO Toiletteur VALUES (1, 'Marie', 'Tremblay', 'P;M;', 'MT'); " +
                "INSERT INTO Espece VALUES (1, 'Chien'), (2, 'Chat'); " +
                "INSERT INTO Taille VALUES (1, 'P', 'Petit', 35, 1.5), (2, 'M', 'Moyen', 40, 1.5), (3, 'G', 'Grand', 60, 2.5); " +
                "INSERT INTO Race VALUES (1, 1, 2, 'Caniche', 'Poodle', 5, 0.25, '[BAIN][TONTE]'), (2, 1, 3, 'Terre-Neuve', 'Newfoundland', 0, 0, '[BAIN]'); " +
                "INSERT INTO Soins (idSoins, idEspece, descSoins, codeSoins, codeDisplay, tarifExtra, soinsTempsExtra, tarifAbsolu, tempsAbsolu) VALUES " +
                "  (1, 1, 'Bain', 'BAIN', 'BAIN', 0, 0, '0', '0'), (2, 1, 'Tonte complète', 'TONTE', 'TONTE', 15, 0.5, '0', '0'); " +
                "INSERT INTO Statut VALUES (1, '#FF0000'); " +
                "INSERT INTO ParamApp VALUES ('', '', '0.05', '', '0.09975'); " +
                "INSERT INTO Client (idClient, prenomClient, nomClient, telMaison, telCell, note, actif) VALUES " +
                "  (1, 'Julie', 'Roy', '', '5145552222', '', 1), (2, 'H&#233;l&#232;ne', 'B&#233;langer', '4505553333', '', '', 1); " +
                "INSERT INTO Animal (idAnimal, idClient, nomAnimal, idRace, codeDifficulte, codeDegriffe, note) VALUES (1, 1, 'Fido', 1, '', '', ''); " +
                "INSERT INTO Animal (idAnimal, idClient, nomAnimal, idRace, codeDifficulte, codeDegriffe, note, actif) VALUES (2, 1, 'Rex', 1, '', '', '', 0)");

            watchdog.Tick += (s, e) => answerOpenDialog();
            watchdog.Start();
        }

        /// <summary>
        /// The form as FormItem_Load leaves it after the licence check, for groomer 1 from 9:30 to 10:30.
        /// </summary>
        protected void OpenForm(long idItem = 0)
        {
            form = new FormItem();
            SetField(form, "MySQLConnectionStr", ConnectionStr);
            // A delegate made for the same instance and method compares equal to the subscribed
            // one, so this removes FormItem_Load before Show raises Load.
            form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "FormItem_Load");
            form.SetIdToiletteur(1);
            form.SetDateDebut(debut);
            form.SetDateFin(debut.AddHours(1));
            form.SetIdItem(idItem);
            form.Show();
            // These two calls fill the groomer fields and read the tax rates, as
            // OpeningForAGroomer checks.
            Call(form, "fillToiletteur", "1");
            Call(form, "loadParam");
        }

        /// <summary>
        /// Types the number in tx_tel and leaves the box, then picks the animal at index.
        /// </summary>
        protected void LookUp(string tel, int animal = -1)
        {
            Get<TextBox>("tx_tel").Text = tel;
            Handle("tx_tel_Leave");
            if (animal >= 0)
            {
                Get<ComboBox>("list_animal").SelectedIndex = animal;
            }
        }

        /// <summary>
        /// Handles one dialog per tick: a message box has its text recorded, gets answer and is
        /// closed; a search form is handed to onSearchDialog, which is cleared first so later ticks
        /// while that form is still open do not run it again.
        /// </summary>
        void answerOpenDialog()
        {
            foreach (Form open in Application.OpenForms)
            {
                if (open.GetType().Name == "MessageBoxForm")
                {
                    messages.Add((string)Field(open, "msgbox_text"));
                    open.DialogResult = answer;
                    open.Close();
                    return;
                }
                if (open is FormSearchClient && onSearchDialog != null)
                {
                    Action<FormSearchClient> act = onSearchDialog;
                    onSearchDialog = null;
                    act((FormSearchClient)open);
                    return;
                }
            }
        }

        protected T Get<T>(string name) { return (T)Field(form, name); }

        protected void Handle(string handler) { Handle(form, handler); }

        protected static void Handle(object target, string handler) { Call(target, handler, null, EventArgs.Empty); }

        protected static object Field(object target, string name) { return target.GetType().GetField(name, All).GetValue(target); }

        protected static void SetField(object target, string name, object value) { target.GetType().GetField(name, All).SetValue(target, value); }

        protected static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, All).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception so a failing test shows it rather than the
                // reflection wrapper.
                throw e.InnerException;
            }
        }

        protected static void Exec(string sql)
        {
            using (var conn = new MySqlConnection(ConnectionStr))
            {
                conn.Open();
                new MySqlCommand(sql, conn).ExecuteNonQuery();
            }
        }

        protected static object Scalar(string sql)
        {
            using (var conn = new MySqlConnection(ConnectionStr))
            {
                conn.Open();
                return new MySqlCommand(sql, conn).ExecuteScalar();
            }
        }

        /// <summary>
        /// Runs the handler and returns how many of the server connections opened from then on
        /// are still open once the idle pooled ones are closed (the counting query's own aside).
        /// </summary>
        protected long ConnectionsLeftOpenBy(string handler)
        {
            // Later connections get higher ids, so this query's connection id marks where the
            // count starts.
            object last = Scalar("SELECT CONNECTION_ID()");
            MySqlConnection.ClearAllPools();
            // An unclosed connection is closed when it is finalized, so no collection is left
            // pending for the handler to set off.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Handle(handler);
            // Clearing again closes the connections the handler returned to the pool, so only
            // unclosed ones remain; with none, the query finds only its own connection and the
            // result is 0.
            MySqlConnection.ClearAllPools();
            return Convert.ToInt64(Scalar("SELECT COUNT(*) - 1 FROM information_schema.PROCESSLIST WHERE USER = 'salon' AND ID > " + last));
        }

        public void Dispose()
        {
            watchdog.Dispose();
            if (form != null)
            {
                form.Dispose();
            }
        }
    }
}
