/*
 * Lists the users of one province, or of all provinces, fetched from the web API into the grid.
 * Load fills the province lookup from the cached list whose names carry codes. It then either
 * locks the lookup to the user's own province or presets it from the main form's choice. Each
 * EditValue change, including those two, reloads the grid through LoadData.
 */
using DevExpress.XtraEditors;
using GiaNongNghiep.WinClient.Globals;
using GiaNongNghiep.WinClient.Main;
using GiaNongNghiep.WinClient.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace GiaNongNghiep.WinClient.DanhMuc
{
    public partial class frmDmUser : XtraForm
    {
        public frmDmUser()
        {
            InitializeComponent();
        }

        private void frmDmUser_Load(object sender, EventArgs e)
        {
            ActiveControl = lueTinh;
            lueTinh.Properties.DataSource = CacheData.CachedData.DsTinh_AddMa;
            LockControlsByUser();

            // Roles up to GIAM_SAT_VIEN_VU may pick any province, so the main form's choice is
            // copied only when one is set there.
            if (frmMain.UserInfo.Role <= (byte)eUserRole.GIAM_SAT_VIEN_VU && frmMain.TinhChon != null)
                lueTinh.EditValue = frmMain.TinhChon.MaTinh;

            // A province set above has already loaded the grid; "[Tất cả]" loads it here.
            if (lueTinh.EditValue == null)
                LoadData();
        }

        private void LockControlsByUser()
        {
            if (frmMain.UserInfo.Role > (byte)eUserRole.GIAM_SAT_VIEN_VU)
            {
                lueTinh.Properties.ReadOnly = true;
                lueTinh.EditValue = frmMain.UserInfo.MaTinh;
            }
        }

        private void LoadData()
        {
            if (ClientHelper.TokenKey == string.Empty)
                return;

            // "00" stands for all provinces when the lookup is left at "[Tất cả]".
            string matinh = lueTinh.EditValue != null ? lueTinh.EditValue.ToString() : "00";

            ClientHelper.GetClient(ClientHelper.TokenKey);
            // Blocks the UI thread until the response arrives, and again in ReadAsAsync below
            // until the list is read.
            HttpResponseMessage response = ClientHelper.ApiClient.GetAsync("User/GetListByTinh/" + matinh).Result;
            if (response.IsSuccessStatusCode)
            {
                grc.DataSource = response.Content.ReadAsAsync<List<User>>().Result;
            }
            else
            {
                // Clearing keeps a failed request from leaving the previous province's users on
                // screen.
                grc.DataSource = null;
                XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
            }
        }

        private void lueTinh_EditValueChanged(object sender, EventArgs e)
        {
            LoadData();
        }
    }
}
