using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Windows.Forms;

namespace System.Windows.Forms.Calendar
{
    /// <summary>
    /// "Recherche avancée": finds active clients by part of a first name, last name or phone
    /// number. Choosing one sets telephone and closes with DialogResult.OK, so FormItem's phone
    /// lookup loads that client.
    /// </summary>
    public partial class FormSearchClient : Form
    {
        public String MySQLConnectionStr = "";

        public string telephone { get; set; }

        List<string> _list_telClient = new List<string>();

        public FormSearchClient()
        {
            InitializeComponent();
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            fillListClient(tx_search.Text);
        }

        /// <summary>
        /// The number kept for each client is the first ten characters of cell then home, the rule
        /// of getInfoFromIdCaseHoraire. Names are stored HTML-encoded, so the typed text is matched
        /// as typed and encoded.
        /// </summary>
        private void fillListClient(string search)
        {
            string sql = "SELECT prenomClient, nomClient, telCell, telMaison, SUBSTR(CONCAT(telCell,telMaison),1,10) as noTel FROM Client " +
                "WHERE actif=1 AND (prenomClient LIKE CONCAT('%',@search,'%') OR nomClient LIKE CONCAT('%',@search,'%') " +
                "   OR prenomClient LIKE CONCAT('%',@searchHtml,'%') OR nomClient LIKE CONCAT('%',@searchHtml,'%') " +
                "   OR telCell LIKE CONCAT('%',@search,'%') OR telMaison LIKE CONCAT('%',@search,'%')) ORDER BY nomClient, prenomClient ";
            DataTable dt = new DataTable();
            var adapter = new MySqlDataAdapter(sql, this.MySQLConnectionStr);
            adapter.SelectCommand.Parameters.AddWithValue("@search", search.Trim());
            adapter.SelectCommand.Parameters.AddWithValue("@searchHtml", WebUtility.HtmlEncode(search.Trim()));
            adapter.Fill(dt);

            _list_telClient.Clear();
            list_client.Items.Clear();
            int indexCount = dt.Rows.Count;
            for (int i = 0; i < indexCount; i++)
            {
                _list_telClient.Add(dt.Rows[i].ItemArray[4].ToString());
                list_client.Items.Add(WebUtility.HtmlDecode(dt.Rows[i].ItemArray[0].ToString()) + " " + WebUtility.HtmlDecode(dt.Rows[i].ItemArray[1].ToString()) +
                    "  (Cell : " + dt.Rows[i].ItemArray[2].ToString() + "  Maison : " + dt.Rows[i].ItemArray[3].ToString() + ")");
            }
        }

        private void btn_choose_Click(object sender, EventArgs e)
        {
            if (list_client.SelectedIndex >= 0)
            {
                telephone = _list_telClient[list_client.SelectedIndex];
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
