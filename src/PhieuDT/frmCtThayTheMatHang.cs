using DevExpress.XtraEditors;
using GiaNongNghiep.WinClient.Globals;
using GiaNongNghiep.WinClient.Main;
using GiaNongNghiep.WinClient.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Windows.Forms;

namespace GiaNongNghiep.WinClient.PhieuDT
{
    public partial class frmCtThayTheMatHang : XtraForm
    {
        private frmGiaDieuTra _frmGiaDieuTra = null;
        private short _nam;
        private byte _ky;
        private string _maTinh;

        /// <summary>
        /// Lists the province's items approved for replacement (case 4); the ticked ones are replaced.
        /// </summary>
        public frmCtThayTheMatHang(frmGiaDieuTra frm, short nam, byte ky, string maTinh)
        {
            InitializeComponent();
            _frmGiaDieuTra = frm;
            _nam = nam;
            _ky = ky;
            _maTinh = maTinh;
        }

        private void frmCtThayTheMatHang_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            if (ClientHelper.TokenKey == string.Empty)
                return;

            ClientHelper.GetClient(ClientHelper.TokenKey);
            HttpResponseMessage response = ClientHelper.ApiClient.GetAsync($"PhieuDieuTraChiTiet/GetListByTinh/{_nam}/{_ky}/{_maTinh}/4").Result;
            if (response.IsSuccessStatusCode)
            {
                var list = response.Content.ReadAsAsync<List<PhieuDieuTraChiTiet>>().Result;
                // The tick column starts cleared: only the rows the user ticks are replaced.
                list.ForEach(x => x.DuyetThayThe = false);
                grc.DataSource = list;
            }
            else
            {
                grc.DataSource = null;
                XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
            }
        }

        private void btnThayThe_Click(object sender, EventArgs e)
        {
            List<PhieuDieuTraChiTiet> source = new List<PhieuDieuTraChiTiet>();
            if (grc.DataSource != null)
            {
                foreach (PhieuDieuTraChiTiet detail in (List<PhieuDieuTraChiTiet>)grc.DataSource)
                {
                    if (detail.DuyetThayThe)
                    {
                        detail.Nam = _nam;
                        detail.Ky = _ky;
                        detail.MaTinh = _maTinh;
                        detail.ModifiedBy = frmMain.UserInfo.Username;
                        source.Add(detail);
                    }
                }
            }

            if (source.Count == 0)
            {
                XtraMessageBox.Show("Chưa chọn sản phẩm thay thế !", "Thông báo");
            }
            else if (XtraMessageBox.Show("Có chắc chắn muốn THAY THẾ tất cả sản phẩm đã chọn không ?", "Thông báo",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (ClientHelper.TokenKey == string.Empty)
                    return;

                ClientHelper.GetClient(ClientHelper.TokenKey);
                HttpResponseMessage response = ClientHelper.ApiClient.PostAsJsonAsync("PhieuDieuTra/ThayThe", source).Result;
                if (response.IsSuccessStatusCode)
                {
                    XtraMessageBox.Show("Thay thế sản phẩm thành công !", "Thông báo");
                    LoadData();
                }
                else
                {
                    XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
                }
            }
        }
    }
}
