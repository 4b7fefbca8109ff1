using System;
using System.Data;
using System.Net.Http;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;

namespace GiaNongNghiep.WinClient.Globals
{
    public static class Common
    {
        /// <summary>
        /// The server's Message, else the status code and its reason.
        /// </summary>
        public static string GetResponMessage(HttpResponseMessage response)
        {
            try
            {
                var message = (string)JObject.Parse(response.Content.ReadAsStringAsync().Result)["Message"];
                if (!string.IsNullOrEmpty(message))
                    return message;
            }
            catch (Exception) { }
            return (int)response.StatusCode + " " + response.ReasonPhrase;
        }

        /// <summary>
        /// The survey years, from the first one up to the current year.
        /// </summary>
        public static void InitCombo_Nam(ComboBoxEdit cbo)
        {
            cbo.Properties.Items.Clear();
            for (int nam = 2015; nam <= DateTime.Now.Year; nam++)
                cbo.Properties.Items.Add(nam.ToString());
        }

        public static void InitCombo_Ky(ComboBoxEdit cbo)
        {
            cbo.Properties.Items.Clear();
            for (int ky = 1; ky <= 12; ky++)
                cbo.Properties.Items.Add(ky.ToString());
        }

        /// <summary>
        /// The 1-based number of the first row whose value repeats an earlier row's, else 0.
        /// </summary>
        public static int CheckDuplicateRows_1Col(DataTable table, string col)
        {
            for (int i = 1; i < table.Rows.Count; i++)
                for (int j = 0; j < i; j++)
                    if (table.Rows[i][col].ToString().Trim() == table.Rows[j][col].ToString().Trim())
                        return i + 1;
            return 0;
        }

        /// <summary>
        /// The 0-based index of the first row whose three values repeat an earlier row's, else 0.
        /// </summary>
        public static int CheckDuplicateRows_3Col(DataTable table, string col1, string col2, string col3)
        {
            for (int i = 1; i < table.Rows.Count; i++)
                for (int j = 0; j < i; j++)
                    if (table.Rows[i][col1].ToString().Trim() == table.Rows[j][col1].ToString().Trim()
                        && table.Rows[i][col2].ToString().Trim() == table.Rows[j][col2].ToString().Trim()
                        && table.Rows[i][col3].ToString().Trim() == table.Rows[j][col3].ToString().Trim())
                        return i;
            return 0;
        }
    }
}
