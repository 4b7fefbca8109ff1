/*
 * Starts the client: Main takes the user name and password from the first two arguments, empty
 * when absent, and opens the main form only if SignIn succeeds. SignIn gets a token, then makes a
 * client carrying it for the user lookup and the cached lists; a refusal shows the server's
 * message and returns false.
 */
using System;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GiaNongNghiep.WinClient.Globals;
using GiaNongNghiep.WinClient.Globals.CacheData;
using GiaNongNghiep.WinClient.Main;
using GiaNongNghiep.WinClient.Models;

namespace GiaNongNghiep.WinClient
{
    public static class Program
    {
        /// <summary>
        /// args: the user name and the password.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (SignIn(args.Length > 0 ? args[0] : "", args.Length > 1 ? args[1] : ""))
                Application.Run(new frmMain());
        }

        /// <summary>
        /// Signs in and loads the user and the cached lists; a refusal shows the server's message.
        /// </summary>
        public static bool SignIn(string username, string password)
        {
            string message = ClientHelper.Login(username, password);
            if (message != null)
            {
                XtraMessageBox.Show(message, "Thông báo");
                return false;
            }

            // Login's client was built with an empty token, so a new one carrying TokenKey is
            // needed before authorized calls.
            ClientHelper.GetClient(ClientHelper.TokenKey);
            HttpResponseMessage response = ClientHelper.ApiClient.GetAsync("User/GetByUsername/" + username).Result;
            frmMain.UserInfo = response.Content.ReadAsAsync<User>().Result;
            // Loaded before the main form runs, since screens such as the network list bind these
            // lists when they load.
            CachedData.LoadData();
            return true;
        }
    }
}
