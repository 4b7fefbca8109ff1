using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using GiaNongNghiep.WinClient.Globals;
using GiaNongNghiep.WinClient.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace GiaNongNghiep.WinClient.PhieuDT
{
    public partial class frmCtPhieuDieuTra : XtraForm
    {
        private PhieuDieuTra _phieu = null;

        public frmCtPhieuDieuTra(PhieuDieuTra phieu)
        {
            InitializeComponent();
            _phieu = phieu;
        }

        private void frmCtPhieuDieuTra_Load(object sender, EventArgs e)
        {
            Text = "Chi tiết phiếu điều tra tháng " + _phieu.Ky + "/" + _phieu.Nam + " - " + _phieu.MaDiem + ". " + _phieu.TenDiem;
            LoadData_CtPhieu();
        }

        /// <summary>
        /// Loads the items of the form. frmCtPhieuDieuTra_SuaGia calls it after its save.
        /// </summary>
        public void LoadData_CtPhieu()
        {
            if (ClientHelper.TokenKey == string.Empty)
                return;

            ClientHelper.GetClient(ClientHelper.TokenKey);
            HttpResponseMessage response = ClientHelper.ApiClient.GetAsync($"PhieuDieuTraChiTiet/GetListByPhieu/{_phieu.Nam}/{_phieu.Ky}/{_phieu.MaDiem}").Result;
            if (response.IsSuccessStatusCode)
            {
                grc.DataSource = response.Content.ReadAsAsync<List<PhieuDieuTraChiTiet>>().Result;
            }
            else
            {
                grc.DataSource = null;
                XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
            }
        }

        private void grv_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData && e.Column.FieldName == "CaseU")
            {
                var item = ((List<PhieuDieuTraChiTiet>)(sender as GridView).DataSource)[e.ListSourceRowIndex];
                switch ((eMatHangPhieuCase?)item.Case)
                {
                    case eMatHangPhieuCase.BINH_THUONG:
                        e.Value = "Bình thường";
                        break;
                    case eMatHangPhieuCase.TAM_THOI_KHONG_XUAT_HIEN:
                        e.Value = "Tạm thời không xuất hiện";
                        break;
                    case eMatHangPhieuCase.KHONG_CON_XUAT_HIEN:
                        e.Value = "Không còn xuất hiện";
                        break;
                    case eMatHangPhieuCase.DUYET_THAY_THE:
                        e.Value = "Duyệt thay thế";
                        break;
                    case eMatHangPhieuCase.DA_THAY_THE:
                        e.Value = "Đã thay thế";
                        break;
                }
            }
        }

        private void grv_DoubleClick(object sender, EventArgs e)
        {
            var item = (PhieuDieuTraChiTiet)grv.GetFocusedRow();
            if (item != null)
            {
                frmCtPhieuDieuTra_SuaGia frm = new frmCtPhieuDieuTra_SuaGia(this, item);
                frm.ShowDialog();
                frm.Dispose();
            }
        }
    }
}
