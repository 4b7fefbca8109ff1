using DevExpress.XtraEditors;
using GiaNongNghiep.WinClient.Globals;
using GiaNongNghiep.WinClient.Import;
using GiaNongNghiep.WinClient.Main;
using GiaNongNghiep.WinClient.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace GiaNongNghiep.WinClient.DanhMuc
{
    public partial class frmDmMangLuoi : XtraForm
    {
        public frmDmMangLuoi()
        {
            InitializeComponent();
        }

        private void frmDmMangLuoi_Load(object sender, EventArgs e)
        {
            ActiveControl = lueTinh;
            lueTinh.Properties.DataSource = CacheData.CachedData.DsTinh_AddMa;
            LockControlsByUser();

            // Roles 3 and above were fixed to their own province above; roles 1–2 start from the
            // province chosen in the main form. Setting the value loads the grid.
            if (frmMain.UserInfo.Role <= (byte)eUserRole.GIAM_SAT_VIEN_VU && frmMain.TinhChon != null)
                lueTinh.EditValue = frmMain.TinhChon.MaTinh;
        }

        private void LockControlsByUser()
        {
            if (frmMain.UserInfo.Role > (byte)eUserRole.GIAM_SAT_VIEN_VU)
            {
                lueTinh.Properties.ReadOnly = true;
                lueTinh.EditValue = frmMain.UserInfo.MaTinh;
            }
        }

        /// <summary>
        /// Loads the network rows of the chosen province. frmImportMangLuoi calls it after its save.
        /// </summary>
        public void LoadData()
        {
            if (lueTinh.EditValue == null)
            {
                grc.DataSource = null;
                return;
            }

            if (ClientHelper.TokenKey == string.Empty)
                return;

            ClientHelper.GetClient(ClientHelper.TokenKey);
            HttpResponseMessage response = ClientHelper.ApiClient.GetAsync("DmMangLuoi/GetListByTinh/" + lueTinh.EditValue).Result;
            if (response.IsSuccessStatusCode)
            {
                grc.DataSource = response.Content.ReadAsAsync<List<DmMangLuoi>>().Result;
            }
            else
            {
                grc.DataSource = null;
                XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
            }
        }

        private void lueTinh_EditValueChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The import form keeps its province lookup read-only, so the province comes from here.
            if (lueTinh.EditValue == null)
            {
                XtraMessageBox.Show("Chưa chọn Tỉnh/Thành phố !", "Thông báo");
                lueTinh.Focus();
                return;
            }

            frmImportMangLuoi frm = new frmImportMangLuoi(this, lueTinh.EditValue.ToString());
            frm.ShowDialog();
            frm.Dispose();
        }
    }
}
