/*
 * Lets the user pick a survey year, a month and optionally a province, loads the matching
 * per-province survey-period records from the web API into the grid, and changes their status. The
 * form's Load handler fills the year and month combos and the province lookup, then locks controls
 * by role. The Xem button calls LoadData, which sets the grid's DataSource and the completion
 * labels; the unbound-column and draw handlers then derive and colour cells from that list. Every
 * action sends its request through ClientHelper.ApiClient after GetClient with the token, waits on
 * .Result on the UI thread, and calls LoadData again on success. State is shared through the combo
 * selections, lueTinh.EditValue (null means all provinces) and the lazily created barManager.
 */
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using GiaNongNghiep.WinClient.Globals;
using GiaNongNghiep.WinClient.Globals.CacheData;
using GiaNongNghiep.WinClient.Main;
using GiaNongNghiep.WinClient.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;

namespace GiaNongNghiep.WinClient.KyDT
{
    public partial class frmKyDieuTra : DevExpress.XtraEditors.XtraForm
    {
        public frmKyDieuTra()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The province data source is set before either the role lock or the preset below writes
        /// lueTinh.EditValue, so the lookup has rows to match the code against. Roles whose byte
        /// value is at or below GIAM_SAT_VIEN_VU keep the lookup editable and start from the
        /// province held in frmMain.TinhChon, if there is one.
        /// </summary>
        private void frmKyDieuTra_Load(object sender, EventArgs e)
        {
            ActiveControl = cboNam;
            InitCombobox();
            LoadData_DmTinh();
            LockControlsByUser();

            if (frmMain.UserInfo.Role <= (byte)eUserRole.GIAM_SAT_VIEN_VU && frmMain.TinhChon != null)
                lueTinh.EditValue = frmMain.TinhChon.MaTinh;
        }

        /// <summary>
        /// The year and month combos are filled by Common helpers. Their text is later parsed with
        /// Int16.Parse and Byte.Parse, so the items must be plain numbers.
        /// </summary>
        private void InitCombobox()
        {
            Common.InitCombo_Nam(cboNam);
            Common.InitCombo_Ky(cboKy);
        }

        private void LoadData_DmTinh()
        {
            this.lueTinh.Properties.DataSource = CachedData.DsTinh_AddMa;
        }

        /// <summary>
        /// Applies only to roles whose byte value is above GIAM_SAT_VIEN_VU. The province is fixed
        /// to the user's own MaTinh and made read-only, the price-index grid buttons are disabled,
        /// and the not-completed label is hidden.
        /// </summary>
        private void LockControlsByUser()
        {
            if (frmMain.UserInfo.Role > (byte)eUserRole.GIAM_SAT_VIEN_VU)
            {
                lueTinh.Properties.ReadOnly = true;
                lueTinh.EditValue = frmMain.UserInfo.MaTinh;
                btnTinhCSG.Buttons[0].Enabled = false;
                btnDuyetCSG.Buttons[0].Enabled = false;
                lblChuaHoanThanh.Visible = false;

                // A null MaKhuVuc also passes this test, because null is not equal to
                // String.Empty. In that case the open button and the CAPI lock button are disabled
                // too.
                if (frmMain.UserInfo.MaKhuVuc != String.Empty)
                {
                    btnSave.Enabled = false;
                    btnKhoaKyDieuTra.Buttons[0].Enabled = false;
                }
            }
        }

        /// <summary>
        /// Fetches the records for the chosen year, month and province and updates the grid and the
        /// two summary labels. Both combos must have a selection; otherwise the user is told and
        /// focus moves to the empty combo. An empty token ends the call without a message, and the
        /// grid keeps its previous data.
        /// </summary>
        private void LoadData()
        {
            if (cboNam.SelectedIndex == -1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Chưa chọn năm điều tra !", "Thông báo");
                cboNam.Focus();
                return;
            }

            if(cboKy.SelectedIndex == -1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Chưa chọn tháng điều tra !", "Thông báo");
                cboKy.Focus();
                return;
            }

            if (ClientHelper.TokenKey == String.Empty)
            {
                return;
            }

            short nam = cboNam.SelectedIndex > -1 ? Int16.Parse(cboNam.Text) : (short)0;
            byte ky = cboKy.SelectedIndex > -1 ? Byte.Parse(cboKy.Text) : (byte)0;
            // A null province is sent as "-1" in the route, which requests all provinces.
            string matinh = lueTinh.EditValue != null ? lueTinh.EditValue.ToString() : "-1";

            ClientHelper.GetClient(ClientHelper.TokenKey);
            // GetAsync(...).Result blocks the UI thread until the API answers.
            HttpResponseMessage response = ClientHelper.ApiClient.GetAsync($"QuanLyKyDieuTra/GetListByNKT/{nam}/{ky}/{matinh}").Result;
            Int16 hoanthanh = 0;

            if (response.IsSuccessStatusCode)
            {
                grc.DataSource = response.Content.ReadAsAsync<List<Models.QuanLyKyDieuTra>>().Result;

                // A row counts as complete when its total and surveyed counts are equal. This
                // includes rows where both are zero, and rows where both are null when the
                // properties are nullable.
                foreach (var item in (List<Models.QuanLyKyDieuTra>)grc.DataSource)
                {
                    if (item.TongSoPhieu == item.TongSoPhieuDaDieuTra)
                        hoanthanh++;
                }

                // The grid still gets the empty list, so the message appears over an empty grid
                // rather than the old rows.
                if (grv.DataRowCount == 0)
                    DevExpress.XtraEditors.XtraMessageBox.Show("Không có dữ liệu !", "Thông báo");
            }
            else
            {
                grc.DataSource = null;
                DevExpress.XtraEditors.XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
            }

            // These lines also run after a failed request; there hoanthanh is still 0, so the
            // labels read 0 and 63.
            lblHoanThanh.Text = "Hoàn thành: " + hoanthanh;
            // The remainder is taken from a fixed 63 rather than from the row count. For example,
            // 60 complete rows give "Chưa hoàn thành: 3", and loading a single province that is
            // complete gives 62.
            lblChuaHoanThanh.Text = "Chưa hoàn thành: " + (63 - hoanthanh);
        }

        /// <summary>
        /// Opens the survey period through the PostByList endpoint. It needs a year and a month,
        /// and it rejects any role whose byte value is at or above GIAM_SAT_VIEN_TINH. The
        /// confirmation names either all provinces or the province picked in the lookup.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cboNam.SelectedIndex == -1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Chưa chọn năm điều tra !", "Thông báo");
                cboNam.Focus();
                return;
            }

            if (cboKy.SelectedIndex == -1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Chưa chọn tháng điều tra !", "Thông báo");
                cboKy.Focus();
                return;
            }

            if (frmMain.UserInfo.Role >= (byte)eUserRole.GIAM_SAT_VIEN_TINH)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền thực hiện chức năng này !");
                return;
            }

            string tentinh = string.Empty;
            if (lueTinh.EditValue == null)
                tentinh = "TẤT CẢ 63 Tỉnh/ Thành phố";
            else
                tentinh = "tỉnh " + lueTinh.Text;

            if (DevExpress.XtraEditors.XtraMessageBox.Show("Có chắc chắn muốn mở điều tra THÁNG = " + cboKy.Text + ", NĂM = " + cboNam.Text + " cho " + tentinh + " không ?", "Thông báo",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (ClientHelper.TokenKey == String.Empty)
                {
                    return;
                }

                ClientHelper.GetClient(ClientHelper.TokenKey);
                List<QuanLyKyDieuTra> list = new List<Models.QuanLyKyDieuTra>();

                // With no province chosen, one record is built for each DmTinh in the lookup's
                // data source, and all of them go out in a single POST. This relies on
                // CachedData.DsTinh_AddMa being a List<DmTinh>. Each record carries status MO_KYDT
                // and the current username as CreatedBy.
                if (lueTinh.EditValue == null)
                {
                    foreach (DmTinh item in (List<DmTinh>)lueTinh.Properties.DataSource)
                    {
                        QuanLyKyDieuTra objVt = new Models.QuanLyKyDieuTra();
                        objVt.Nam = Int16.Parse(cboNam.Text);
                        objVt.Ky = Byte.Parse(cboKy.Text);
                        objVt.MaTinh = item.MaTinh;
                        objVt.Status = (byte)eQuanLyKyDieuTraStatus.MO_KYDT;
                        objVt.CreatedBy = frmMain.UserInfo.Username;
                        list.Add(objVt);
                    }
                }
                else
                {
                    QuanLyKyDieuTra objVt = new Models.QuanLyKyDieuTra();
                    objVt.Nam = Int16.Parse(cboNam.Text);
                    objVt.Ky = Byte.Parse(cboKy.Text);
                    objVt.MaTinh = lueTinh.EditValue.ToString();
                    objVt.Status = (byte)eQuanLyKyDieuTraStatus.MO_KYDT;
                    objVt.CreatedBy = frmMain.UserInfo.Username;
                    list.Add(objVt);
                }

                HttpResponseMessage response = ClientHelper.ApiClient.PostAsJsonAsync("QuanLyKyDieuTra/PostByList", list).Result;

                if (response.IsSuccessStatusCode)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Mở tháng điều tra thành công !", "Thông báo");
                    // Reloads the grid with the same filters, so the new status shows up straight
                    // away.
                    LoadData();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
                }
            }
        }

        /// <summary>
        /// Runs two API checks and returns true only if neither one finds a blocking record. For
        /// each check, a success body that deserialises to a non-null KyDieuTra shows a message and
        /// returns false. A 404 counts as nothing found, and the method moves on. Any other failure
        /// returns false without a message. A null province is sent as "-1", as in LoadData.
        /// </summary>
        private bool CheckStatus_KyDieuTraTruoc()
        {
            string matinh = string.Empty;
            if (lueTinh.EditValue == null)
                matinh = "-1";
            else
                matinh = lueTinh.EditValue.ToString();

            // kiem tra xem bản ghi tháng truoc có trạng thái khác đóng hay khóa --> "Không thể mở điều tra CAPI này do có bản ghi ở trạng thái mở ở tháng trước !"
            ClientHelper.GetClient(ClientHelper.TokenKey);
            HttpResponseMessage response = ClientHelper.ApiClient.GetAsync($"KyDieuTra/CheckStatusKyDtTruoc/{cboNam.Text}/{cboKy.Text}/{matinh}").Result;
            if (response.IsSuccessStatusCode)
            {
                var kydieutra = response.Content.ReadAsAsync<KyDieuTra>().Result;
                if (kydieutra != null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Không thể mở tháng điều tra CAPI này do có bản ghi ở trạng thái Mở ở tháng trước !", "Thông báo");
                    return false;
                }
            }
            else
            {
                if (response.StatusCode != System.Net.HttpStatusCode.NotFound)
                {
                    return false;
                }
            }

            // kiem tra xem ban ghi thang nay có trạng thái khác đóng --> Không thể mở điều tra CAPI này do có bản ghi ở trạng thái mở ở tháng này khác đóng !
            response = ClientHelper.ApiClient.GetAsync($"KyDieuTra/CheckStatusKyDtNay/{cboNam.Text}/{cboKy.Text}/{matinh}").Result;
            if (response.IsSuccessStatusCode)
            {
                var kydieutra = response.Content.ReadAsAsync<KyDieuTra>().Result;
                if (kydieutra != null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Không thể mở tháng điều tra CAPI này do có bản ghi ở trạng thái Khóa/ Mở ở tháng này !", "Thông báo");
                    return false;
                }
            }
            else
            {
                if (response.StatusCode != System.Net.HttpStatusCode.NotFound)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Clears year and month. The province is cleared only for roles whose byte value is below
        /// GIAM_SAT_VIEN_TINH, so other users keep the province they were given. The grid itself is
        /// not cleared.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            cboNam.SelectedIndex = -1;
            cboKy.SelectedIndex = -1;

            if (frmMain.UserInfo.Role < (byte)eUserRole.GIAM_SAT_VIEN_TINH)
                lueTinh.EditValue = null;
        }

        /// <summary>
        /// Fills the columns marked UnboundType.Object by reading the row straight from the
        /// List&lt;QuanLyKyDieuTra&gt; DataSource with ListSourceRowIndex. Because STT is that
        /// source index plus one, the numbers follow the API order and stay with their rows when
        /// the user sorts or filters.
        /// </summary>
        private void grv_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if(e.IsGetData && e.Column.UnboundType == UnboundColumnType.Object)
            {
                var list = (List<QuanLyKyDieuTra>)(sender as GridView).DataSource;
                var row = list[e.ListSourceRowIndex];
                if (row != null)
                {
                    if (e.Column.FieldName == "STT")
                    {
                        e.Value = e.ListSourceRowIndex + 1;
                    }
                    else if (e.Column.FieldName == "StatusU")
                    {
                        // A status not listed here, for example KET_THUC, leaves the text empty,
                        // even though the draw handler still colours that cell.
                        if (row.Status == (byte)eQuanLyKyDieuTraStatus.MO_KYDT)
                            e.Value = "MỞ KỲ ĐT";
                        else if (row.Status == (byte)eQuanLyKyDieuTraStatus.MO_CAPI)
                            e.Value = "MỞ CAPI";
                        else if (row.Status == (byte)eQuanLyKyDieuTraStatus.MO_SUA_PHIEU)
                            e.Value = "MỞ SỬA PHIẾU";
                        else if (row.Status == (byte)eQuanLyKyDieuTraStatus.KHOA_THBIEU)
                            e.Value = "KHÓA TH BIỂU";
                    }
                    else if (e.Column.FieldName == "Tinhtrang")
                    {
                        // CHUA_CAP_NHAT maps on purpose to an empty string, and any value not
                        // listed also stays blank.
                        if(row.TinhtrangCNML == (byte)eTinhtrangCNML.CHUA_CAP_NHAT)
                            e.Value = "";
                        else if (row.TinhtrangCNML == (byte)eTinhtrangCNML.TINH_CAP_NHAT)
                            e.Value = "Đang cập nhật";
                        else if (row.TinhtrangCNML == (byte)eTinhtrangCNML.TINH_HOAN_THANH)
                            e.Value = "Hoàn thành";
                        else if (row.TinhtrangCNML == (byte)eTinhtrangCNML.TINH_HOAN_THANH_KHONG_CAP_NHAT)
                            e.Value = "Hoàn thành (không cập nhật)";
                        else if (row.TinhtrangCNML == (byte)eTinhtrangCNML.TW_DA_DUYET)
                            e.Value = "Đã duyệt";
                    }
                    else if(e.Column.FieldName == "TyLeDaDieuTra")
                    {
                        // Gives surveyed / total × 100 as a float. For example, 45 of 60 gives 75,
                        // shown as "75.00" by the column's n2 format. When nothing has been
                        // surveyed, no value is set and the cell stays empty.
                        if(row.TongSoPhieuDaDieuTra > 0)
                        {
                            e.Value = row.TongSoPhieuDaDieuTra.Value / (float?)row.TongSoPhieu * 100;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Colours cells from the row's values. The status cell is coloured from the raw Status
        /// byte, not from the StatusU text.
        /// </summary>
        private void grv_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            GridView view = (sender as GridView);
            if (e.Column.FieldName == "StatusU")
            {
                byte status = Convert.ToByte(view.GetRowCellValue(e.RowHandle, "Status"));

                if (status == (byte)eQuanLyKyDieuTraStatus.MO_KYDT)
                    e.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
                else if (status == (byte)eQuanLyKyDieuTraStatus.MO_CAPI)
                    e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                else if (status == (byte)eQuanLyKyDieuTraStatus.MO_SUA_PHIEU)
                    e.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
                else if (status == (byte)eQuanLyKyDieuTraStatus.KHOA_THBIEU)
                    e.Appearance.BackColor = System.Drawing.Color.LightCoral;
                else if (status == (byte)eQuanLyKyDieuTraStatus.KET_THUC)
                    e.Appearance.BackColor = System.Drawing.Color.OrangeRed;
            }
            else if (e.Column.FieldName == "TyLeDaDieuTra")
            {
                // A blank percentage converts to 0 here, so only a row where every form was
                // surveyed, giving exactly 100, turns green.
                double tyle = Convert.ToDouble(view.GetRowCellValue(e.RowHandle, "TyLeDaDieuTra"));

                if (tyle == 100)
                    e.Appearance.BackColor = System.Drawing.Color.LightGreen;
            }
            else if (e.Column.FieldName == "DuyetDat")
            {
                // Null counts convert to 0, so a row with no forms and no approvals (0 equals 0)
                // is also painted green.
                int duyetdat = Convert.ToInt16(view.GetRowCellValue(e.RowHandle, "DuyetDat"));
                int tongsophieu = Convert.ToInt16(view.GetRowCellValue(e.RowHandle, "TongSoPhieu"));

                if (duyetdat == tongsophieu)
                    e.Appearance.BackColor = System.Drawing.Color.LightGreen;
            }
        }

        /// <summary>
        /// Lets only digits and control keys such as Backspace through. Any other key is marked
        /// handled and dropped.
        /// </summary>
        private void cboNam_KeyPress(object sender, KeyPressEventArgs e)
        {
           e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void cboKy_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void cboNam_SelectedIndexChanged(object sender, EventArgs e)
        {
          
        }

        private void cboKy_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void lueTinh_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// LoadData does its own validation, so this click needs no checks.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Locks or unlocks CAPI for the focused row after a role check and a confirmation. The
        /// confirmation wording depends on whether the row's status is OPEN_CAPI. The PUT body
        /// carries year, month, province and ModifiedBy, but it does not set Status.
        /// </summary>
        private void btnKhoaKyDieuTra_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if(frmMain.UserInfo.Role >= (byte)eUserRole.GIAM_SAT_VIEN_TINH)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền thực hiện chức năng này !");
                return;
            }
            var kydieutra = (Models.KyDieuTra)grv.GetFocusedRow();
            if (kydieutra != null)
            {
                string text = kydieutra.Status == (byte)eKyDieuTraStatus.OPEN_CAPI ? "KHÓA CAPI" : "MỞ CAPI";
                if (DevExpress.XtraEditors.XtraMessageBox.Show($"Có chắc chắn muốn {text} tháng điều tra này không ?", "Xác nhận",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                Models.KyDieuTra objVt = new Models.KyDieuTra();
                objVt.Nam = kydieutra.Nam;
                objVt.Ky = kydieutra.Ky;
                objVt.MaTinh = kydieutra.MaTinh;
                objVt.ModifiedBy = frmMain.UserInfo.Username;

                HttpResponseMessage response = ClientHelper.ApiClient.PutAsJsonAsync("KyDieuTra", objVt).Result;

                if (response.IsSuccessStatusCode)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(text + " tháng điều tra thành công !", "Thông báo");
                    LoadData();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
                }
            }
        }

        /// <summary>
        /// Opens the form-statistics dialog for the focused row. The dialog is modal and is
        /// disposed once it closes.
        /// </summary>
        private void btnThongKePhieu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var focusedRow = (QuanLyKyDieuTra)grv.GetFocusedRow();
            if (focusedRow != null)
            {
                frmThongKePhieuDieuTra frm = new frmThongKePhieuDieuTra(this, focusedRow);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        /// <summary>
        /// The BarManager is created on the first right-click only, tied to this form, and reused
        /// after that. Exceptions are rethrown as a new Exception that keeps only the message.
        /// </summary>
        private void grv_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            try
            {
                if (barManager == null)
                {
                    barManager = new BarManager();
                    barManager.Form = this;
                }

                ShowPopupMenu();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Builds a new popup menu with six items on every call and shows it at the mouse position.
        /// Each item's click handler is attached to the freshly created item.
        /// </summary>
        private void ShowPopupMenu()
        {
            try
            {
                PopupMenu menu = new PopupMenu(barManager);

                // mở kỳ điều tra
                BarButtonItem itemMoKyDieuTra = new BarButtonItem(barManager, "Mở kỳ điều tra");
                itemMoKyDieuTra.ItemClick += new ItemClickEventHandler(this.onClick_bbiMoKyDieuTra);
                menu.AddItem(itemMoKyDieuTra);

                // duyệt mạng lưới tỉnh
                BarButtonItem itemDuyetMangLuoiTinh = new BarButtonItem(barManager, "Duyệt cập nhật mạng lưới");
                itemDuyetMangLuoiTinh.ItemClick += new ItemClickEventHandler(this.onClick_bbiDuyetCNML);
                menu.AddItem(itemDuyetMangLuoiTinh);

                // bỏ duyệt mạng lưới tỉnh
                BarButtonItem itemBoDuyetMangLuoiTinh = new BarButtonItem(barManager, "Bỏ duyệt cập nhật mạng lưới");
                itemBoDuyetMangLuoiTinh.ItemClick += new ItemClickEventHandler(this.onClick_bbiBoDuyetCNML);
                menu.AddItem(itemBoDuyetMangLuoiTinh);

                // mở capi
                BarButtonItem itemMoCapi = new BarButtonItem(barManager, "Mở CAPI");
                itemMoCapi.ItemClick += new ItemClickEventHandler(this.onClick_bbiMoCAPI);
                menu.AddItem(itemMoCapi);

                // mở sửa phiếu
                BarButtonItem itemSuaPhieu = new BarButtonItem(barManager, "Mở sửa phiếu");
                itemSuaPhieu.ItemClick += new ItemClickEventHandler(this.onClick_bbiSuaPhieu);
                menu.AddItem(itemSuaPhieu);

                // khóa tổng hợp biểu
                BarButtonItem itemKhoaTongHopBieu = new BarButtonItem(barManager, "Khóa tổng hợp biểu");
                itemKhoaTongHopBieu.ItemClick += new ItemClickEventHandler(this.onClick_bbiKhoaTongHopBieu);
                menu.AddItem(itemKhoaTongHopBieu);

                menu.ShowPopup(Cursor.Position);

                // Provincial supervisors lose four of the six items. The two that remain, Mở CAPI
                // and Mở sửa phiếu, are enabled only while the period's status from the API is
                // MO_CAPI or MO_SUA_PHIEU; a null status disables both. This check makes a
                // blocking HTTP call each time the menu opens.
                if (frmMain.UserInfo.Role == (byte)eUserRole.GIAM_SAT_VIEN_TINH)
                {
                    itemMoKyDieuTra.Visibility = BarItemVisibility.Never;
                    itemDuyetMangLuoiTinh.Visibility = BarItemVisibility.Never;
                    itemBoDuyetMangLuoiTinh.Visibility = BarItemVisibility.Never;
                    itemKhoaTongHopBieu.Visibility = BarItemVisibility.Never;
                    var status = GetStatusKyDieuTra();
                    if (status == (byte)eQuanLyKyDieuTraStatus.MO_CAPI || status == (byte)eQuanLyKyDieuTraStatus.MO_SUA_PHIEU)
                    {
                        itemMoCapi.Enabled = true;
                        itemSuaPhieu.Enabled = true;
                    }
                    else
                    {
                        itemMoCapi.Enabled = false;
                        itemSuaPhieu.Enabled = false;
                    }
                    
                }

                // Area supervisors have every item hidden.
                if (frmMain.UserInfo.Role == (byte)eUserRole.GIAM_SAT_VIEN_KV)
                {
                    itemMoKyDieuTra.Visibility = BarItemVisibility.Never;
                    itemDuyetMangLuoiTinh.Visibility = BarItemVisibility.Never;
                    itemBoDuyetMangLuoiTinh.Visibility = BarItemVisibility.Never;
                    itemMoCapi.Visibility = BarItemVisibility.Never;
                    itemSuaPhieu.Visibility = BarItemVisibility.Never;
                    itemKhoaTongHopBieu.Visibility = BarItemVisibility.Never;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Created lazily in grv_PopupMenuShowing and shared by every menu built afterwards.
        /// </summary>
        BarManager barManager = null;

        /// <summary>
        /// Does the same as btnSave_Click, with the same validation and one record per province
        /// when none is chosen, but it posts to the MoKyDieuTra endpoint and has no role check of
        /// its own. Which users can reach it is decided only by the menu item visibility in
        /// ShowPopupMenu.
        /// </summary>
        void onClick_bbiMoKyDieuTra(object sender, ItemClickEventArgs e)
        {
            if (cboNam.SelectedIndex == -1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Chưa chọn năm điều tra !", "Thông báo");
                cboNam.Focus();
                return;
            }

            if (cboKy.SelectedIndex == -1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Chưa chọn tháng điều tra !", "Thông báo");
                cboKy.Focus();
                return;
            }

            string tentinh = string.Empty;
            if (lueTinh.EditValue == null)
                tentinh = "TẤT CẢ 63 Tỉnh/ Thành phố";
            else
                tentinh = "tỉnh " + lueTinh.Text;

            if (DevExpress.XtraEditors.XtraMessageBox.Show("Có chắc chắn muốn MỞ KỲ ĐIỀU TRA THÁNG = " + cboKy.Text + ", NĂM = " + cboNam.Text + " cho " + tentinh + " không ?", "Thông báo",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    if (ClientHelper.TokenKey == String.Empty)
                    {
                        return;
                    }

                    ClientHelper.GetClient(ClientHelper.TokenKey);

                    List<QuanLyKyDieuTra> list = new List<Models.QuanLyKyDieuTra>();
                    if (lueTinh.EditValue == null)
                    {
                        foreach (DmTinh item in (List<DmTinh>)lueTinh.Properties.DataSource)
                        {
                            QuanLyKyDieuTra objVt = new Models.QuanLyKyDieuTra();
                            objVt.Nam = Int16.Parse(cboNam.Text);
                            objVt.Ky = Byte.Parse(cboKy.Text);
                            objVt.MaTinh = item.MaTinh;
                            objVt.Status = (byte)eQuanLyKyDieuTraStatus.MO_KYDT;
                            objVt.CreatedBy = frmMain.UserInfo.Username;
                            list.Add(objVt);
                        }
                    }
                    else
                    {
                        QuanLyKyDieuTra objVt = new Models.QuanLyKyDieuTra();
                        objVt.Nam = Int16.Parse(cboNam.Text);
                        objVt.Ky = Byte.Parse(cboKy.Text);
                        objVt.MaTinh = lueTinh.EditValue.ToString();
                        objVt.Status = (byte)eQuanLyKyDieuTraStatus.MO_KYDT;
                        objVt.CreatedBy = frmMain.UserInfo.Username;
                        list.Add(objVt);
                    }

                    HttpResponseMessage response = ClientHelper.ApiClient.PostAsJsonAsync("QuanLyKyDieuTra/MoKyDieuTra", list).Result;

                    if (response.IsSuccessStatusCode)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Mở kỳ điều tra thành công !", "Thông báo");
                        LoadData();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// Sends one PUT that sets the chosen status for the selected year, month and province. It
        /// is shared by the Mở CAPI, Mở sửa phiếu and Khóa tổng hợp biểu menu items.
        /// </summary>
        private void UpdateStatusID(byte statusID)
        {
            if (cboNam.SelectedIndex == -1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Chưa chọn năm điều tra !", "Thông báo");
                cboNam.Focus();
                return;
            }

            if (cboKy.SelectedIndex == -1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Chưa chọn tháng điều tra !", "Thông báo");
                cboKy.Focus();
                return;
            }

            string tentinh = string.Empty;
            string action = string.Empty;
            if (lueTinh.EditValue == null)
                tentinh = "TẤT CẢ 63 Tỉnh/ Thành phố";
            else
                tentinh = "tỉnh " + lueTinh.Text;

            // Only these three statuses give an action label. Any other value leaves action empty
            // in both the prompt and the success message.
            switch (statusID)
            {
                case (byte)eQuanLyKyDieuTraStatus.MO_CAPI:
                    action = "MỞ CAPI";
                    break;
                case (byte)eQuanLyKyDieuTraStatus.MO_SUA_PHIEU:
                    action = "MỞ SỬA PHIẾU";
                    break;
                case (byte)eQuanLyKyDieuTraStatus.KHOA_THBIEU:
                    action = "KHÓA TỔNG HỢP BIỂU";
                    break;
            }

            if (DevExpress.XtraEditors.XtraMessageBox.Show("Có chắc chắn muốn " + action + " THÁNG = " + cboKy.Text + ", NĂM = " + cboNam.Text + " cho " + tentinh + " không ?", "Thông báo",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    if (ClientHelper.TokenKey == String.Empty)
                    {
                        return;
                    }

                    ClientHelper.GetClient(ClientHelper.TokenKey);

                    QuanLyKyDieuTra objVt = new Models.QuanLyKyDieuTra();
                    objVt.Nam = Int16.Parse(cboNam.Text);
                    objVt.Ky = Byte.Parse(cboKy.Text);
                    objVt.Status = statusID;
                    objVt.ModifiedBy = frmMain.UserInfo.Username;
                    // Unlike the GET routes, which send "-1", an unselected province is sent here
                    // as MaTinh "00", in a single record rather than one per province.
                    if (lueTinh.EditValue == null)
                        objVt.MaTinh = "00";
                    else
                        objVt.MaTinh = lueTinh.EditValue.ToString();
                    HttpResponseMessage response = ClientHelper.ApiClient.PutAsJsonAsync("QuanLyKyDieuTra/UpdateKyDieuTra/", objVt).Result;

                    if (response.IsSuccessStatusCode)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(action + " thành công !", "Thông báo");
                        LoadData();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// Both network-approval items only show a success message; they make no API call and do
        /// not refresh the grid.
        /// </summary>
        void onClick_bbiDuyetCNML(object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("Duyệt mạng lưới tỉnh thành công !", "Thông báo");
        }

        void onClick_bbiBoDuyetCNML(object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("Bỏ duyệt mạng lưới tỉnh thành công !", "Thông báo");
        }

        void onClick_bbiMoCAPI(object sender, ItemClickEventArgs e)
        {
            UpdateStatusID((byte)eQuanLyKyDieuTraStatus.MO_CAPI);
        }

        void onClick_bbiSuaPhieu(object sender, ItemClickEventArgs e)
        {
            UpdateStatusID((byte)eQuanLyKyDieuTraStatus.MO_SUA_PHIEU);
        }

        void onClick_bbiKhoaTongHopBieu(object sender, ItemClickEventArgs e)
        {
            UpdateStatusID((byte)eQuanLyKyDieuTraStatus.KHOA_THBIEU);
        }

        /// <summary>
        /// Exports the grid view as .xls or .xlsx, chosen by the extension of the path the user
        /// picks. It then opens the file through Process.Start.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Excel (2010) (.xlsx)|*.xlsx|Excel (2003)(.xls)|*.xls";
                if (dialog.ShowDialog() != DialogResult.Cancel)
                {
                    string exportFilePath = dialog.FileName;
                    string fileExtenstion = new FileInfo(exportFilePath).Extension;

                    // Any other extension matches no case, so nothing is written. The File.Exists
                    // check below then shows the could-not-be-saved message, unless a file already
                    // existed at that path.
                    switch (fileExtenstion)
                    {
                        case ".xls":
                            grv.ExportToXls(exportFilePath);
                            break;
                        case ".xlsx":
                            grv.ExportToXlsx(exportFilePath);
                            break;
                    }
                    if (File.Exists(exportFilePath))
                    {
                        try
                        {
                            //Try to open the file and let windows decide how to open it.
                            System.Diagnostics.Process.Start(exportFilePath);
                        }
                        catch
                        {
                            String msg = "The file could not be opened." + Environment.NewLine + Environment.NewLine + "Path: " + exportFilePath;
                            MessageBox.Show(msg, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        String msg = "The file could not be saved." + Environment.NewLine + Environment.NewLine + "Path: " + exportFilePath;
                        MessageBox.Show(msg, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when there is no token or no year or month chosen, when the request fails,
        /// or when the body is empty.
        /// Callers treat null like any status other than 2 or 3.
        /// </summary>
        private byte? GetStatusKyDieuTra()
        {
            // The API is not called at all when the token is empty or either combo has no
            // selection.
            if (ClientHelper.TokenKey == String.Empty || cboNam.SelectedIndex == -1 || cboKy.SelectedIndex == -1)
            {
                return null;
            }

            ClientHelper.GetClient(ClientHelper.TokenKey);
            // The year and month are parsed from the combo text.
            HttpResponseMessage response = ClientHelper.ApiClient.GetAsync($"QuanLyKyDieuTra/GetStatusKyDieuTra/{Int16.Parse(cboNam.Text)}/{Byte.Parse(cboKy.Text)}/{lueTinh.EditValue}").Result;
            if (response.IsSuccessStatusCode)
            {
                var statusKyDieuTra = response.Content.ReadAsAsync<Models.QuanLyKyDieuTra>().Result;
                if (statusKyDieuTra != null)
                    return statusKyDieuTra.Status;
            }
            else
            {
                return null;
            }

            return null;
        }

    }
}
