/*
 * Shows, in a read-only grid, the survey forms of one period: the year, month and province held in
 * a QuanLyKyDieuTra. Load sets the title and fetches the list once. The status column has no data
 * field and is filled row by row from the bound list. Double-clicking a row opens that form's
 * detail dialog.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using GiaNongNghiep.WinClient.Globals;
using GiaNongNghiep.WinClient.Models;
using GiaNongNghiep.WinClient.PhieuDT;
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace GiaNongNghiep.WinClient.KyDT
{
    public partial class frmThongKePhieuDieuTra : XtraForm
    {
        private frmKyDieuTra _frmKyDieuTra = null;
        private QuanLyKyDieuTra _kyDieuTra = null;

        /// <summary>
        /// Lists the survey forms of the province and month of kyDieuTra, a row of frmKyDieuTra.
        /// </summary>
        public frmThongKePhieuDieuTra(frmKyDieuTra frm, QuanLyKyDieuTra kyDieuTra)
        {
            InitializeComponent();
            _frmKyDieuTra = frm;
            _kyDieuTra = kyDieuTra;
        }

        private void frmThongKePhieuDieuTra_Load(object sender, EventArgs e)
        {
            Text = "Thống kê phiếu điều tra tháng " + _kyDieuTra.Ky + "/" + _kyDieuTra.Nam + " - " + _kyDieuTra.TenTinh;
            LoadData();
        }

        private void LoadData()
        {
            if (ClientHelper.TokenKey == string.Empty)
                return;

            ClientHelper.GetClient(ClientHelper.TokenKey);
            // Path segments go year, then month, then province code.
            HttpResponseMessage response = ClientHelper.ApiClient.GetAsync($"PhieuDieuTra/GetListByTinh/{_kyDieuTra.Nam}/{_kyDieuTra.Ky}/{_kyDieuTra.MaTinh}").Result;
            if (response.IsSuccessStatusCode)
            {
                // The status handler casts DataSource back to List<PhieuDieuTra>, so it has to
                // stay that type.
                grc.DataSource = response.Content.ReadAsAsync<List<PhieuDieuTra>>().Result;
            }
            else
            {
                grc.DataSource = null;
                XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
            }
        }

        private void grv_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData && e.Column.FieldName == "StatusU")
            {
                // ListSourceRowIndex indexes the bound list, not the displayed order, so sorting
                // or the find panel leaves each status on its own row.
                var phieu = ((List<PhieuDieuTra>)(sender as GridView).DataSource)[e.ListSourceRowIndex];
                // A status matching none of the four cases leaves e.Value unset and the cell
                // blank.
                switch ((ePhieuDieuTraStatus?)phieu.Status)
                {
                    case ePhieuDieuTraStatus.XOA:
                        e.Value = "Xóa";
                        break;
                    case ePhieuDieuTraStatus.CHUA_DUYET:
                        e.Value = "Chưa duyệt";
                        break;
                    case ePhieuDieuTraStatus.DUYET_KHONG_DAT:
                        e.Value = "Duyệt không đạt";
                        break;
                    case ePhieuDieuTraStatus.DUYET_DAT:
                        e.Value = "Duyệt đạt";
                        break;
                }
            }
        }

        private void grv_DoubleClick(object sender, EventArgs e)
        {
            var phieu = (PhieuDieuTra)grv.GetFocusedRow();
            if (phieu != null)
            {
                frmCtPhieuDieuTra frm = new frmCtPhieuDieuTra(phieu);
                frm.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                frm.Dispose();
            }
        }
    }
}
