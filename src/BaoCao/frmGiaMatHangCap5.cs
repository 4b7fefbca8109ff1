using DevExpress.XtraEditors;
using GiaNongNghiep.WinClient.Globals;
using GiaNongNghiep.WinClient.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace GiaNongNghiep.WinClient.BaoCao
{
    public partial class frmGiaMatHangCap5 : XtraForm
    {
        private string _ky;
        private string _nam;
        private string _maTinh;
        private string _maMatHang;
        private string _tenMatHang;

        /// <summary>
        /// Shows the surveyed prices of one province and month for the items of a 5-character group.
        /// </summary>
        public frmGiaMatHangCap5(string ky, string nam, string maTinh, string maMatHang, string tenMatHang)
        {
            InitializeComponent();
            _ky = ky;
            _nam = nam;
            _maTinh = maTinh;
            _maMatHang = maMatHang;
            _tenMatHang = tenMatHang;
        }

        private void frmGiaMatHangCap5_Load(object sender, EventArgs e)
        {
            Text = "Giá điều tra nhóm sản phẩm [" + _maMatHang + ". " + _tenMatHang + "] tháng " + _ky + "/" + _nam;
            LoadData();
        }

        private void LoadData()
        {
            if (ClientHelper.TokenKey == string.Empty)
                return;

            ClientHelper.GetClient(ClientHelper.TokenKey);
            // Case 0 asks for every case; the group is kept by the start of the item code.
            HttpResponseMessage response = ClientHelper.ApiClient.GetAsync($"PhieuDieuTraChiTiet/GetListByTinh/{_nam}/{_ky}/{_maTinh}/0").Result;
            if (response.IsSuccessStatusCode)
            {
                grc.DataSource = response.Content.ReadAsAsync<List<PhieuDieuTraChiTiet>>().Result
                    .Where(x => x.MaMatHang != null && x.MaMatHang.StartsWith(_maMatHang)).ToList();
            }
            else
            {
                grc.DataSource = null;
                XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
            }
        }
    }
}
