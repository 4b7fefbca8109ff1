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
        private byte _case = (byte)eMatHangPhieuCase.DUYET_THAY_THE;
        private string _route = "PhieuDieuTra/ThayThe";
        private string _action = "thay thế";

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

        /// <summary>
        /// The same list for items of another case, whose ticked ones are posted to another route
        /// (frmCtHuyThayTheMatHang).
        /// </summary>
        protected frmCtThayTheMatHang(frmGiaDieuTra frm, short nam, byte ky, string maTinh, byte caseId, string route, string action)
            : this(frm, nam, ky, maTinh)
        {
            _case = caseId;
            _route = route;
            _action = action;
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
            HttpResponseMessage response = ClientHelper.ApiClient.GetAsync($"PhieuDieuTraChiTiet/GetListByTinh/{_nam}/{_ky}/{_maTinh}/{_case}").Result;
            if (response.IsSuccessStatusCode)
            {
                var list = response.Content.ReadAsAsync<List<PhieuDieuTraChiTiet>>().Result;
                // The tick column starts cleared: only the rows the user ticks are sent.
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
                XtraMessageBox.Show("Chưa chọn sản phẩm " + _action + " !", "Thông báo");
            }
            else if (XtraMessageBox.Show("Có chắc chắn muốn " + _action.ToUpper() + " tất cả sản phẩm đã chọn không ?", "Thông báo",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (ClientHelper.TokenKey == string.Empty)
                    return;

                ClientHelper.GetClient(ClientHelper.TokenKey);
                HttpResponseMessage response = ClientHelper.ApiClient.PostAsJsonAsync(_route, source).Result;
                if (response.IsSuccessStatusCode)
                {
                    XtraMessageBox.Show(char.ToUpper(_action[0]) + _action.Substring(1) + " sản phẩm thành công !", "Thông báo");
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
