/*
 * Loads price-survey detail rows for a chosen year, month and province from a web API into a grid,
 * and sends bulk price-assignment or replacement-approval requests for them. On load the form
 * fills the year and month combos and the province lookup, then locks controls by user role. The
 * view button and the two case checkboxes all go through LoadData, which picks a case filter,
 * enables the matching action button and then fetches rows. Each action sends the same selections
 * to the API and puts the server's returned list in the grid. Display-only columns are computed in
 * CustomUnboundColumnData and coloured in CustomDrawCell by matching the same text, and every HTTP
 * call waits on .Result and needs a non-empty ClientHelper.TokenKey.
 */
namespace GiaNongNghiep.WinClient.PhieuDT
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using GiaNongNghiep.WinClient.Globals;
    using GiaNongNghiep.WinClient.Globals.CacheData;
    using GiaNongNghiep.WinClient.Main;
    using GiaNongNghiep.WinClient.Models;
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Net.Http;
    using System.Windows.Forms;

    public class frmGiaDieuTra : XtraForm
    {
        /// <summary>
        /// Created on the first grid right-click in grv_PopupMenuShowing and reused by
        /// ShowPopupMenu for every later menu.
        /// </summary>
        private BarManager barManager;
        /// <summary>
        /// Set by btnView_Click so that clearing both case checkboxes does not make their handlers
        /// flip each other back on; a handler that loads data clears it again.
        /// </summary>
        private bool isUnCheckAll = false;
        private IContainer components = null;

        public frmGiaDieuTra()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Collects only the rows whose DuyetThayThe box is ticked and stamps each with the
        /// selected year, month and province and the current username before posting them. Reading
        /// lueTinh.EditValue with ToString needs a province to be selected.
        /// </summary>
        private void btnDuyetTT_Click(object sender, EventArgs e)
        {
            List<PhieuDieuTraChiTiet> source = new List<PhieuDieuTraChiTiet>();
            // A grid with no data source is treated as an empty list, so the "nothing selected"
            // message is shown instead of failing.
            foreach (PhieuDieuTraChiTiet detail in (List<PhieuDieuTraChiTiet>)this.grc.DataSource ?? new List<PhieuDieuTraChiTiet>())
            {
                if (detail.DuyetThayThe)
                {
                    detail.Nam = Convert.ToInt16(this.cboNam.EditValue);
                    detail.Ky = Convert.ToByte(this.cboKy.EditValue);
                    detail.MaTinh = this.lueTinh.EditValue.ToString();
                    detail.ApprovedBy = frmMain.UserInfo.Username;
                    source.Add(detail);
                }
            }
            if (source.Count == 0)
            {
                XtraMessageBox.Show("Chưa chọn sản phẩm duyệt thay thế !", "Thông báo");
            }
            else if (XtraMessageBox.Show("Có chắc chắn muốn DUYỆT THAY THẾ tất cả sản phẩm đã chọn không ?", "Thông báo", 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // An empty token ends the handler silently, after the user has already confirmed.
                if (ClientHelper.TokenKey == string.Empty)
                {
                    return;
                }
                ClientHelper.GetClient(ClientHelper.TokenKey);
                // The list is serialized to a JSON string first, and PostAsJsonAsync then sends
                // that string as a JSON string value, so the server receives the list text inside
                // a quoted string.
                HttpResponseMessage response = ClientHelper.ApiClient.PostAsJsonAsync("PhieuDieuTra/DuyetThayThe", 
                    JsonConvert.SerializeObject(source)).Result;
                if (response.IsSuccessStatusCode)
                {
                    // On success the grid shows whatever list the server returns, which replaces
                    // the user's ticks. On failure the grid is emptied.
                    this.grc.DataSource = response.Content.ReadAsAsync<List<PhieuDieuTraChiTiet>>().Result;
                    XtraMessageBox.Show("Duyệt thay thế thành công !", "Thông báo");
                }
                else
                {
                    this.grc.DataSource = null;
                    XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
                }
            }
        }

        /// <summary>
        /// Chooses the exporter from the extension the user picked; any other extension exports
        /// nothing. A missing file afterwards produces the "could not be saved" message.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Excel (2010) (.xlsx)|*.xlsx|Excel (2003)(.xls)|*.xls";
                if (dialog.ShowDialog() != DialogResult.Cancel)
                {
                    string fileName = dialog.FileName;
                    // FileInfo.Extension keeps the letters' case, so a name typed as ".XLSX" falls
                    // to the default branch and is not exported.
                    switch (new FileInfo(fileName).Extension)
                    {
                        case ".xls":
                            this.grv.ExportToXls(fileName);
                            break;

                        case ".xlsx":
                            this.grv.ExportToXlsx(fileName);
                            break;

                        default:
                            break;
                    }
                    if (File.Exists(fileName))
                    {
                        try
                        {
                            // Opens the saved file with whatever program the system associates
                            // with its extension; any failure to start it is reported instead of
                            // thrown.
                            System.Diagnostics.Process.Start(fileName);
                        }
                        catch
                        {
                            string message = "The file could not be opened." + Environment.NewLine + Environment.NewLine + "Path: " + fileName;
                            MessageBox.Show(message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        string message = "The file could not be saved." + Environment.NewLine + Environment.NewLine + "Path: " + fileName;
                        MessageBox.Show(message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the server-side price assignment for the selected year, month and province. The
        /// survey period must be open for editing, as checked by CheckStatusKyDieuTra, before any
        /// request is sent.
        /// </summary>
        private void btnGanGia_Click(object sender, EventArgs e)
        {
            if (this.grv.RowCount == 0)
            {
                XtraMessageBox.Show("Không có sản phẩm gán giá !", "Thông báo");
            }
            else if (XtraMessageBox.Show("Có chắc chắn muốn gán giá tất cả sản phẩm ở trường hợp GÁN GIÁ không ?", "Thông báo", 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // CheckStatusKyDieuTra returns true when there is no token, so the token check
                // below is what stops the request in that case.
                if (!this.CheckStatusKyDieuTra())
                {
                    return;
                }
                if (ClientHelper.TokenKey == string.Empty)
                {
                    return;
                }
                ClientHelper.GetClient(ClientHelper.TokenKey);
                // The last segment is the Gán giá case code used elsewhere on this form.
                HttpResponseMessage response = ClientHelper.ApiClient.GetAsync(
                    "PhieuDieuTra/GanGia/" + this.cboNam.Text + "/" + this.cboKy.Text + "/" + 
                    this.lueTinh.EditValue + "/" + (byte)eMatHangPhieuCase.TAM_THOI_KHONG_XUAT_HIEN).Result;
                if (response.IsSuccessStatusCode)
                {
                    // The grid is replaced with the list returned by the server rather than
                    // reloaded through LoadData.
                    this.grc.DataSource = response.Content.ReadAsAsync<List<PhieuDieuTraChiTiet>>().Result;
                    XtraMessageBox.Show("Gán giá thành công !", "Thông báo");
                }
                else
                {
                    this.grc.DataSource = null;
                    XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
                }
            }
        }

        /// <summary>
        /// Only checks that there are rows and asks for confirmation; a Yes answer sends nothing.
        /// </summary>
        private void btnThayThe_Click(object sender, EventArgs e)
        {
            if (this.grv.RowCount == 0)
            {
                XtraMessageBox.Show("Không có sản phẩm thay thế !", "Thông báo");
            }
            else if (XtraMessageBox.Show("Có chắc chắn muốn thay thế tất cả sản phẩm ở trường hợp DUYỆT THAY THẾ không ?", "Thông báo", 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
            }
        }

        /// <summary>
        /// Clears both case checkboxes and loads every case (filter 0). The flag is set first so
        /// that each unchecking skips the mirroring in the checkbox handlers.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            this.isUnCheckAll = true;
            this.chkGanGia.Checked = false;
            this.chkThayThe.Checked = false;
            this.LoadData();
        }

        /// <summary>
        /// Writes true or false into DuyetThayThe on every row the view currently shows, so rows
        /// hidden by the find panel keep their value. The box is only enabled by LoadData when the
        /// Thay thế filter is active.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            this.grv.RefreshData();
            if (this.chkAll.Checked)
            {
                for (int i = 0; i < this.grv.RowCount; i++)
                {
                    // Row indexes 0 to RowCount - 1 are used as row handles here. For example,
                    // with 3 visible rows, handles 0, 1 and 2 are set.
                    this.grv.SetRowCellValue(i, this.grv.Columns["DuyetThayThe"], true);
                    this.grv.RefreshData();
                }
            }
            else
            {
                for (int i = 0; i < this.grv.RowCount; i++)
                {
                    this.grv.SetRowCellValue(i, this.grv.Columns["DuyetThayThe"], false);
                    this.grv.RefreshData();
                }
            }
        }

        /// <summary>
        /// While isUnCheckAll is false, this box and chkThayThe act as a pair: setting one sets the
        /// other to the opposite value. Data is reloaded only when this box ends up checked and the
        /// other unchecked.
        /// </summary>
        private void chkGanGia_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.isUnCheckAll)
            {
                // This assignment raises chkThayThe_CheckedChanged. That handler does not load
                // data because this box is now checked, so only this handler triggers the load
                // below.
                this.chkThayThe.Checked = !this.chkGanGia.Checked;
            }
            if (this.chkGanGia.Checked && !this.chkThayThe.Checked)
            {
                this.LoadData();
                this.isUnCheckAll = false;
            }
        }

        /// <summary>
        /// Mirror of chkGanGia_CheckedChanged. Checking Thay thế unchecks Gán giá and loads the
        /// rows with the KHONG_CON_XUAT_HIEN case; unchecking it while the flag is false checks Gán
        /// giá, and that handler then does the load.
        /// </summary>
        private void chkThayThe_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.isUnCheckAll)
            {
                this.chkGanGia.Checked = !this.chkThayThe.Checked;
            }
            if (this.chkThayThe.Checked && !this.chkGanGia.Checked)
            {
                this.LoadData();
                this.isUnCheckAll = false;
            }
        }

        private void cboKy_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the month list right after a year is picked so the two choices are made in
        /// sequence.
        /// </summary>
        private void cboNam_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cboKy.ShowPopup();
        }

        /// <summary>
        /// Asks the API for the survey period's status for the selected year, month and province.
        /// It returns false, after showing a message, when the request fails or the period is not
        /// in the MO_SUA_PHIEU state. An empty body (null) or no token counts as allowed.
        /// </summary>
        private bool CheckStatusKyDieuTra()
        {
            if (ClientHelper.TokenKey == string.Empty)
            {
                return true;
            }
            ClientHelper.GetClient(ClientHelper.TokenKey);
            // short.Parse and byte.Parse throw if the combo text is not a number, for example when
            // no year or month is selected.
            HttpResponseMessage response = ClientHelper.ApiClient.GetAsync(
                "QuanLyKyDieuTra/GetStatusKyDieuTra/" + short.Parse(this.cboNam.Text) + 
                "/" + byte.Parse(this.cboKy.Text) + "/" + 
                this.lueTinh.EditValue).Result;
            if (response.IsSuccessStatusCode)
            {
                QuanLyKyDieuTra kyDieuTra = response.Content.ReadAsAsync<QuanLyKyDieuTra>().Result;
                if (kyDieuTra != null && kyDieuTra.Status != (byte)eQuanLyKyDieuTraStatus.MO_SUA_PHIEU)
                {
                    XtraMessageBox.Show("Không thể gán giá do kỳ điều tra này không ở trạng thái [MỞ SỬA PHIẾU] !", "Thông báo");
                    return false;
                }
            }
            else
            {
                XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Releases the designer's component container; components stays null in the code shown, so
        /// only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitCombobox and LoadData_DmTinh run before any province is assigned, so the lookup
        /// already has its list when LockControlsByUser or the line below sets EditValue.
        /// </summary>
        private void frmGiaDieuTra_Load(object sender, EventArgs e)
        {
            this.ActiveControl = this.cboNam;
            this.InitCombobox();
            this.LoadData_DmTinh();
            this.LockControlsByUser();
            // Users at or below the GIAM_SAT_VIEN_VU role start on the province already chosen in
            // the main window; higher roles keep the fixed province set by LockControlsByUser.
            if (frmMain.UserInfo.Role <= (byte)eUserRole.GIAM_SAT_VIEN_VU && frmMain.TinhChon != null)
            {
                this.lueTinh.EditValue = frmMain.TinhChon.MaTinh;
            }
        }

        /// <summary>
        /// Colours cells by the text that grv_CustomUnboundColumnData produces, so the strings in
        /// both methods must stay identical. Texts with no case here, such as "Bình thường" or "Đã
        /// thay thế", keep the default colour.
        /// </summary>
        private void grv_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Column.FieldName == "StatusU")
            {
                switch (Convert.ToString(view.GetRowCellValue(e.RowHandle, "StatusU")))
                {
                    case "Đã xóa":
                        e.Appearance.BackColor = Color.LightSalmon;
                        break;

                    case "Không đạt":
                        e.Appearance.BackColor = Color.LemonChiffon;
                        break;

                    case "Đạt":
                        e.Appearance.BackColor = Color.LightGreen;
                        break;
                }
            }
            else if (e.Column.FieldName == "CaseU")
            {
                switch (Convert.ToString(view.GetRowCellValue(e.RowHandle, "CaseU")))
                {
                    case "Gán giá":
                        e.Appearance.BackColor = Color.LemonChiffon;
                        break;

                    case "Thay thế":
                        e.Appearance.BackColor = Color.LightSalmon;
                        break;

                    case "Duyệt thay thế":
                        e.Appearance.BackColor = Color.LightGreen;
                        break;
                }
            }
            else if (e.Column.FieldName == "CSGCaThe")
            {
                double csgCaThe = Convert.ToDouble(view.GetRowCellValue(e.RowHandle, "CSGCaThe"));
                // The bands are based on distance from 100%. For example, 108 is 8 away and gets
                // LemonChiffon, 85 is 15 away and gets LightSalmon, and 130 is 30 away and gets
                // LightGray. Exactly 100, or 100 or more away, keeps the default colour.
                if (Math.Abs(csgCaThe - 100.0) > 0.0 && Math.Abs(csgCaThe - 100.0) <= 10.0)
                {
                    e.Appearance.BackColor = Color.LemonChiffon;
                }
                else if (Math.Abs(csgCaThe - 100.0) > 10.0 && Math.Abs(csgCaThe - 100.0) <= 20.0)
                {
                    e.Appearance.BackColor = Color.LightSalmon;
                }
                else if (Math.Abs(csgCaThe - 100.0) > 20.0 && Math.Abs(csgCaThe - 100.0) < 100.0)
                {
                    e.Appearance.BackColor = Color.LightGray;
                }
            }
        }

        /// <summary>
        /// Supplies the values of the unbound columns STT, StatusU, CaseU and CSGCaThe from the
        /// PhieuDieuTraChiTiet at the list-source index. Codes with no branch here leave the cell
        /// empty.
        /// </summary>
        private void grv_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData && (e.Column.UnboundType == UnboundColumnType.Object))
            {
                PhieuDieuTraChiTiet row = (PhieuDieuTraChiTiet)((IList)((BaseView)sender).DataSource)[e.ListSourceRowIndex];
                if (row != null)
                {
                    if (e.Column.FieldName == "STT")
                    {
                        // The number comes from the position in the data list, not in the view, so
                        // sorting or filtering keeps each row's original number; index 0 shows as
                        // 1.
                        e.Value = e.ListSourceRowIndex + 1;
                    }
                    else
                    {
                        if (e.Column.FieldName == "StatusU")
                        {
                            int? status = row.Status;
                            if (status == (byte)eMatHangPhieuStatus.XOA)
                            {
                                e.Value = "Đã xóa";
                            }
                            else if (status == (byte)eMatHangPhieuStatus.DUYET_KHONG_DAT)
                            {
                                e.Value = "Không đạt";
                            }
                            else if (status == (byte)eMatHangPhieuStatus.DUYET_DAT)
                            {
                                e.Value = "Đạt";
                            }
                        }
                        else if (e.Column.FieldName == "CaseU")
                        {
                            int? caseU = row.Case;
                            if (caseU == (byte)eMatHangPhieuCase.BINH_THUONG)
                            {
                                e.Value = "Bình thường";
                            }
                            else if (caseU == (byte)eMatHangPhieuCase.TAM_THOI_KHONG_XUAT_HIEN)
                            {
                                e.Value = "Gán giá";
                            }
                            else if (caseU == (byte)eMatHangPhieuCase.KHONG_CON_XUAT_HIEN)
                            {
                                e.Value = "Thay thế";
                            }
                            else if (caseU == (byte)eMatHangPhieuCase.DUYET_THAY_THE)
                            {
                                e.Value = "Duyệt thay thế";
                            }
                            else if (caseU == (byte)eMatHangPhieuCase.DA_THAY_THE)
                            {
                                e.Value = "Đã thay thế";
                            }
                        }
                        else if (e.Column.FieldName == "CSGCaThe")
                        {
                            // The percentage is only computed when the previous price is positive,
                            // which avoids dividing by zero.
                            if (row.GiaKyTruoc > 0)
                            {
                                e.Value = row.GiaKyNay / row.GiaKyTruoc * 100;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any exception is rethrown as a new Exception carrying only the original message.
        /// </summary>
        private void grv_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                if (this.barManager == null)
                {
                    this.barManager = new BarManager();
                    this.barManager.Form = this;
                }

                this.ShowPopupMenu();
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Fills the year and month combos through shared helpers; LoadData and the parsing code
        /// depend on the combo text being the year and month numbers.
        /// </summary>
        private void InitCombobox()
        {
            Common.InitCombo_Nam(this.cboNam);
            Common.InitCombo_Ky(this.cboKy);
        }

        /// <summary>
        /// Builds the controls, grid columns and event wiring. The StatusU, CaseU, CSGCaThe and STT
        /// columns are unbound and filled by grv_CustomUnboundColumnData. DuyetThayThe is the only
        /// bound column whose editing is switched at run time, by LoadData.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmGiaDieuTra));
            this.colMaDiem = new GridColumn();
            this.colTenDiem = new GridColumn();
            this.panelControl1 = new PanelControl();
            this.btnView = new SimpleButton();
            this.btnDuyetTT = new SimpleButton();
            this.chkThayThe = new CheckEdit();
            this.chkGanGia = new CheckEdit();
            this.btnThayThe = new SimpleButton();
            this.btnGanGia = new SimpleButton();
            this.btnExport = new SimpleButton();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.lueTinh = new LookUpEdit();
            this.cboNam = new ComboBoxEdit();
            this.labelControl3 = new LabelControl();
            this.cboKy = new ComboBoxEdit();
            this.grc = new GridControl();
            this.grv = new GridView();
            this.colSTT = new GridColumn();
            this.colKhuVuc = new GridColumn();
            this.colMaMatHang = new GridColumn();
            this.colTenMatHang = new GridColumn();
            this.colDonViTinh = new GridColumn();
            this.colStatus = new GridColumn();
            this.colCase = new GridColumn();
            this.colDuyetThayThe = new GridColumn();
            this.colGiaKyTruoc = new GridColumn();
            this.colGiaKyNay = new GridColumn();
            this.colCSGCaThe = new GridColumn();
            this.colMaMatHangTT = new GridColumn();
            this.colMatHangTT = new GridColumn();
            this.colGiaTT = new GridColumn();
            this.colMaMatHangDaTT = new GridColumn();
            this.colGiaKyTruocDaTT = new GridColumn();
            this.colGhiChu = new GridColumn();
            this.colCreatedBy = new GridColumn();
            this.colCreatedDate = new GridColumn();
            this.colModifiedBy = new GridColumn();
            this.colModifiedDate = new GridColumn();
            this.chkAll = new CheckEdit();
            this.colDiaChi = new GridColumn();
            ((ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)this.chkThayThe.Properties).BeginInit();
            ((ISupportInitialize)this.chkGanGia.Properties).BeginInit();
            ((ISupportInitialize)this.lueTinh.Properties).BeginInit();
            ((ISupportInitialize)this.cboNam.Properties).BeginInit();
            ((ISupportInitialize)this.cboKy.Properties).BeginInit();
            ((ISupportInitialize)this.grc).BeginInit();
            ((ISupportInitialize)this.grv).BeginInit();
            ((ISupportInitialize)this.chkAll.Properties).BeginInit();
            this.SuspendLayout();
            this.colMaDiem.Caption = "Mã điểm";
            this.colMaDiem.FieldName = "MaDiem";
            this.colMaDiem.Fixed = FixedStyle.Left;
            this.colMaDiem.Name = "colMaDiem";
            this.colMaDiem.OptionsColumn.AllowEdit = false;
            this.colMaDiem.Visible = true;
            this.colMaDiem.VisibleIndex = 1;
            this.colMaDiem.Width = 80;
            this.colTenDiem.Caption = "Tên điểm";
            this.colTenDiem.FieldName = "TenDiem";
            this.colTenDiem.Fixed = FixedStyle.Left;
            this.colTenDiem.Name = "colTenDiem";
            this.colTenDiem.OptionsColumn.AllowEdit = false;
            this.colTenDiem.Visible = true;
            this.colTenDiem.VisibleIndex = 2;
            this.colTenDiem.Width = 200;
            this.panelControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelControl1.Controls.Add(this.btnView);
            this.panelControl1.Controls.Add(this.btnDuyetTT);
            this.panelControl1.Controls.Add(this.chkThayThe);
            this.panelControl1.Controls.Add(this.chkGanGia);
            this.panelControl1.Controls.Add(this.btnThayThe);
            this.panelControl1.Controls.Add(this.btnGanGia);
            this.panelControl1.Controls.Add(this.btnExport);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.lueTinh);
            this.panelControl1.Controls.Add(this.cboNam);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cboKy);
            this.panelControl1.Location = new Point(3, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(1330, 40);
            this.panelControl1.TabIndex = 12;
            this.btnView.ImageOptions.Image = (Image)resources.GetObject("btnView.ImageOptions.Image");
            this.btnView.Location = new Point(560, 2);
            this.btnView.Name = "btnView";
            this.btnView.Size = new Size(90, 35);
            this.btnView.TabIndex = 20;
            this.btnView.Text = "Xem";
            this.btnView.Click += new EventHandler(this.btnView_Click);
            this.btnDuyetTT.ImageOptions.Image = (Image)resources.GetObject("btnDuyetTT.ImageOptions.Image");
            this.btnDuyetTT.Location = new Point(882, 2);
            this.btnDuyetTT.Name = "btnDuyetTT";
            this.btnDuyetTT.Size = new Size(90, 35);
            this.btnDuyetTT.TabIndex = 19;
            this.btnDuyetTT.Text = "Duyệt TT";
            this.btnDuyetTT.Click += new EventHandler(this.btnDuyetTT_Click);
            this.chkThayThe.Location = new Point(1146, 11);
            this.chkThayThe.Name = "chkThayThe";
            this.chkThayThe.Properties.Caption = "Thay thế";
            this.chkThayThe.Size = new Size(75, 19);
            this.chkThayThe.TabIndex = 18;
            this.chkThayThe.CheckedChanged += new EventHandler(this.chkThayThe_CheckedChanged);
            this.chkGanGia.Location = new Point(1083, 11);
            this.chkGanGia.Name = "chkGanGia";
            this.chkGanGia.Properties.Appearance.ForeColor = Color.FromArgb(32, 31, 53);
            this.chkGanGia.Properties.Appearance.Options.UseForeColor = true;
            this.chkGanGia.Properties.Caption = "Gán giá";
            this.chkGanGia.Size = new Size(57, 19);
            this.chkGanGia.TabIndex = 18;
            this.chkGanGia.CheckedChanged += new EventHandler(this.chkGanGia_CheckedChanged);
            this.btnThayThe.ImageOptions.Image = (Image)resources.GetObject("btnThayThe.ImageOptions.Image");
            this.btnThayThe.Location = new Point(985, 2);
            this.btnThayThe.Name = "btnThayThe";
            this.btnThayThe.Size = new Size(90, 35);
            this.btnThayThe.TabIndex = 16;
            this.btnThayThe.Text = "Thay thế";
            this.btnThayThe.Click += new EventHandler(this.btnThayThe_Click);
            this.btnGanGia.ImageOptions.Image = (Image)resources.GetObject("btnGanGia.ImageOptions.Image");
            this.btnGanGia.Location = new Point(780, 2);
            this.btnGanGia.Name = "btnGanGia";
            this.btnGanGia.Size = new Size(90, 35);
            this.btnGanGia.TabIndex = 16;
            this.btnGanGia.Text = "Gán giá";
            this.btnGanGia.Click += new EventHandler(this.btnGanGia_Click);
            this.btnExport.ImageOptions.Image = (Image)resources.GetObject("btnExport.ImageOptions.Image");
            this.btnExport.Location = new Point(663, 2);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(105, 35);
            this.btnExport.TabIndex = 16;
            this.btnExport.Text = "Export Excel";
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.labelControl1.Location = new Point(13, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(61, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Năm điều tra";
            this.labelControl2.Location = new Point(155, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(70, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Tháng điều tra";
            this.lueTinh.EnterMoveNextControl = true;
            this.lueTinh.Location = new Point(390, 10);
            this.lueTinh.Name = "lueTinh";
            this.lueTinh.Properties.AllowNullInput = DefaultBoolean.True;
            this.lueTinh.Properties.Appearance.BackColor = Color.LemonChiffon;
            this.lueTinh.Properties.Appearance.Options.UseBackColor = true;
            this.lueTinh.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.lueTinh.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("MaTinh", "Mã tỉnh", 50, FormatType.None, "", false, HorzAlignment.Default), new LookUpColumnInfo("TenTinh", 100, "Tên tỉnh") });
            this.lueTinh.Properties.DisplayMember = "TenTinh";
            this.lueTinh.Properties.NullText = "[Tất cả]";
            this.lueTinh.Properties.ValueMember = "MaTinh";
            this.lueTinh.Size = new Size(160, 20);
            this.lueTinh.TabIndex = 2;
            this.lueTinh.EditValueChanged += new EventHandler(this.lueTinh_EditValueChanged);
            this.cboNam.EnterMoveNextControl = true;
            this.cboNam.Location = new Point(80, 10);
            this.cboNam.Name = "cboNam";
            this.cboNam.Properties.AllowNullInput = DefaultBoolean.True;
            this.cboNam.Properties.Appearance.BackColor = Color.LemonChiffon;
            this.cboNam.Properties.Appearance.Options.UseBackColor = true;
            this.cboNam.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cboNam.Properties.NullText = "[Chọn]";
            this.cboNam.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cboNam.Size = new Size(60, 20);
            this.cboNam.TabIndex = 0;
            this.cboNam.SelectedIndexChanged += new EventHandler(this.cboNam_SelectedIndexChanged);
            this.labelControl3.Location = new Point(306, 14);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(78, 13);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Tỉnh/ Thành phố";
            this.cboKy.EnterMoveNextControl = true;
            this.cboKy.Location = new Point(231, 10);
            this.cboKy.Name = "cboKy";
            this.cboKy.Properties.AllowNullInput = DefaultBoolean.True;
            this.cboKy.Properties.Appearance.BackColor = Color.LemonChiffon;
            this.cboKy.Properties.Appearance.Options.UseBackColor = true;
            this.cboKy.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cboKy.Properties.NullText = "[Chọn]";
            this.cboKy.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cboKy.Size = new Size(60, 20);
            this.cboKy.TabIndex = 1;
            this.cboKy.SelectedIndexChanged += new EventHandler(this.cboKy_SelectedIndexChanged);
            this.grc.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
            this.grc.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grc.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grc.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grc.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grc.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grc.Location = new Point(3, 46);
            this.grc.MainView = this.grv;
            this.grc.Name = "grc";
            this.grc.Size = new Size(1330, 562);
            this.grc.TabIndex = 13;
            this.grc.UseEmbeddedNavigator = true;
            this.grc.ViewCollection.AddRange(new BaseView[] { this.grv });
            this.grv.Columns.AddRange(new GridColumn[] { 
                this.colSTT, this.colMaDiem, this.colTenDiem, this.colKhuVuc, this.colDiaChi, this.colMaMatHang, this.colTenMatHang, this.colDonViTinh, this.colStatus, this.colCase, 
                this.colDuyetThayThe, this.colGiaKyTruoc, this.colGiaKyNay, this.colCSGCaThe, this.colMaMatHangTT, this.colMatHangTT, this.colGiaTT, this.colMaMatHangDaTT, this.colGiaKyTruocDaTT, this.colGhiChu, 
                this.colCreatedBy, this.colCreatedDate, this.colModifiedBy, this.colModifiedDate
             });
            this.grv.GridControl = this.grc;
            this.grv.Name = "grv";
            this.grv.OptionsFind.AlwaysVisible = true;
            this.grv.OptionsFind.FindNullPrompt = "Nhập từ khóa để tìm kiếm...";
            this.grv.OptionsFind.ShowClearButton = false;
            this.grv.OptionsFind.ShowCloseButton = false;
            this.grv.OptionsFind.ShowFindButton = false;
            this.grv.OptionsView.ColumnAutoWidth = false;
            this.grv.OptionsView.EnableAppearanceEvenRow = true;
            this.grv.OptionsView.EnableAppearanceOddRow = true;
            this.grv.OptionsView.ShowGroupPanel = false;
            this.grv.CustomDrawCell += new RowCellCustomDrawEventHandler(this.grv_CustomDrawCell);
            this.grv.PopupMenuShowing += new PopupMenuShowingEventHandler(this.grv_PopupMenuShowing);
            this.grv.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.grv_CustomUnboundColumnData);
            this.colSTT.Caption = "STT";
            this.colSTT.FieldName = "STT";
            this.colSTT.Fixed = FixedStyle.Left;
            this.colSTT.Name = "colSTT";
            this.colSTT.OptionsColumn.AllowEdit = false;
            this.colSTT.UnboundType = UnboundColumnType.Object;
            this.colSTT.Visible = true;
            this.colSTT.VisibleIndex = 0;
            this.colSTT.Width = 40;
            this.colKhuVuc.Caption = "Khu vực";
            this.colKhuVuc.FieldName = "TenKhuVuc";
            this.colKhuVuc.Fixed = FixedStyle.Left;
            this.colKhuVuc.Name = "colKhuVuc";
            this.colKhuVuc.OptionsColumn.AllowEdit = false;
            this.colKhuVuc.Visible = true;
            this.colKhuVuc.VisibleIndex = 3;
            this.colKhuVuc.Width = 120;
            this.colMaMatHang.Caption = "Mã sản phẩm";
            this.colMaMatHang.FieldName = "MaMatHang";
            this.colMaMatHang.Fixed = FixedStyle.Left;
            this.colMaMatHang.Name = "colMaMatHang";
            this.colMaMatHang.OptionsColumn.AllowEdit = false;
            this.colMaMatHang.Visible = true;
            this.colMaMatHang.VisibleIndex = 5;
            this.colMaMatHang.Width = 80;
            this.colTenMatHang.Caption = "Tên sản phẩm";
            this.colTenMatHang.FieldName = "TenMatHang";
            this.colTenMatHang.Fixed = FixedStyle.Left;
            this.colTenMatHang.Name = "colTenMatHang";
            this.colTenMatHang.OptionsColumn.AllowEdit = false;
            this.colTenMatHang.Visible = true;
            this.colTenMatHang.VisibleIndex = 6;
            this.colTenMatHang.Width = 220;
            this.colDonViTinh.Caption = "Đơn vị tính";
            this.colDonViTinh.FieldName = "DonViTinh";
            this.colDonViTinh.Fixed = FixedStyle.Left;
            this.colDonViTinh.Name = "colDonViTinh";
            this.colDonViTinh.OptionsColumn.AllowEdit = false;
            this.colDonViTinh.Visible = true;
            this.colDonViTinh.VisibleIndex = 7;
            this.colDonViTinh.Width = 80;
            this.colStatus.AppearanceCell.Options.UseTextOptions = true;
            this.colStatus.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            this.colStatus.Caption = "Trạng thái";
            this.colStatus.FieldName = "StatusU";
            this.colStatus.Fixed = FixedStyle.Left;
            this.colStatus.Name = "colStatus";
            this.colStatus.UnboundType = UnboundColumnType.Object;
            this.colStatus.Width = 80;
            this.colCase.AppearanceCell.Options.UseTextOptions = true;
            this.colCase.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            this.colCase.Caption = "Trường hợp";
            this.colCase.FieldName = "CaseU";
            this.colCase.Fixed = FixedStyle.Left;
            this.colCase.Name = "colCase";
            this.colCase.OptionsColumn.AllowEdit = false;
            this.colCase.UnboundType = UnboundColumnType.Object;
            this.colCase.Visible = true;
            this.colCase.VisibleIndex = 8;
            this.colCase.Width = 85;
            this.colDuyetThayThe.Caption = "Duyệt TT";
            this.colDuyetThayThe.FieldName = "DuyetThayThe";
            this.colDuyetThayThe.Fixed = FixedStyle.Left;
            this.colDuyetThayThe.Name = "colDuyetThayThe";
            this.colDuyetThayThe.UnboundType = UnboundColumnType.Bound;
            this.colDuyetThayThe.Visible = true;
            this.colDuyetThayThe.VisibleIndex = 9;
            this.colDuyetThayThe.Width = 55;
            this.colGiaKyTruoc.Caption = "Giá tháng trước";
            this.colGiaKyTruoc.DisplayFormat.FormatString = "n2";
            this.colGiaKyTruoc.DisplayFormat.FormatType = FormatType.Numeric;
            this.colGiaKyTruoc.FieldName = "GiaKyTruoc";
            this.colGiaKyTruoc.Name = "colGiaKyTruoc";
            this.colGiaKyTruoc.OptionsColumn.AllowEdit = false;
            this.colGiaKyTruoc.Visible = true;
            this.colGiaKyTruoc.VisibleIndex = 11;
            this.colGiaKyTruoc.Width = 85;
            this.colGiaKyNay.Caption = "Giá tháng này";
            this.colGiaKyNay.DisplayFormat.FormatString = "n2";
            this.colGiaKyNay.DisplayFormat.FormatType = FormatType.Numeric;
            this.colGiaKyNay.FieldName = "GiaKyNay";
            this.colGiaKyNay.Name = "colGiaKyNay";
            this.colGiaKyNay.OptionsColumn.AllowEdit = false;
            this.colGiaKyNay.Visible = true;
            this.colGiaKyNay.VisibleIndex = 10;
            this.colCSGCaThe.AppearanceCell.Options.UseTextOptions = true;
            this.colCSGCaThe.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.colCSGCaThe.Caption = "CSG cá thể (%)";
            this.colCSGCaThe.DisplayFormat.FormatString = "n2";
            this.colCSGCaThe.DisplayFormat.FormatType = FormatType.Numeric;
            this.colCSGCaThe.FieldName = "CSGCaThe";
            this.colCSGCaThe.Name = "colCSGCaThe";
            this.colCSGCaThe.OptionsColumn.AllowEdit = false;
            this.colCSGCaThe.UnboundType = UnboundColumnType.Object;
            this.colCSGCaThe.Visible = true;
            this.colCSGCaThe.VisibleIndex = 12;
            this.colCSGCaThe.Width = 85;
            this.colMaMatHangTT.Caption = "Mã sản phẩm TT";
            this.colMaMatHangTT.FieldName = "MaMatHangTT";
            this.colMaMatHangTT.Name = "colMaMatHangTT";
            this.colMaMatHangTT.Visible = true;
            this.colMaMatHangTT.VisibleIndex = 15;
            this.colMaMatHangTT.Width = 80;
            this.colMatHangTT.Caption = "Tên sản phẩm thay thế";
            this.colMatHangTT.FieldName = "MatHangTT";
            this.colMatHangTT.Name = "colMatHangTT";
            this.colMatHangTT.OptionsColumn.AllowEdit = false;
            this.colMatHangTT.Visible = true;
            this.colMatHangTT.VisibleIndex = 13;
            this.colMatHangTT.Width = 120;
            this.colGiaTT.Caption = "Giá TT";
            this.colGiaTT.DisplayFormat.FormatString = "n0";
            this.colGiaTT.DisplayFormat.FormatType = FormatType.Numeric;
            this.colGiaTT.FieldName = "GiaTT";
            this.colGiaTT.Name = "colGiaTT";
            this.colGiaTT.OptionsColumn.AllowEdit = false;
            this.colGiaTT.Visible = true;
            this.colGiaTT.VisibleIndex = 14;
            this.colGiaTT.Width = 70;
            this.colMaMatHangDaTT.Caption = "Mã SP bị TT";
            this.colMaMatHangDaTT.FieldName = "MaMatHangDaTT";
            this.colMaMatHangDaTT.Name = "colMaMatHangDaTT";
            this.colMaMatHangDaTT.Visible = true;
            this.colMaMatHangDaTT.VisibleIndex = 16;
            this.colMaMatHangDaTT.Width = 80;
            this.colGiaKyTruocDaTT.Caption = "Giá kỳ trước SP bị TT";
            this.colGiaKyTruocDaTT.DisplayFormat.FormatString = "n2";
            this.colGiaKyTruocDaTT.DisplayFormat.FormatType = FormatType.Numeric;
            this.colGiaKyTruocDaTT.FieldName = "GiaKyTruocDaTT";
            this.colGiaKyTruocDaTT.Name = "colGiaKyTruocDaTT";
            this.colGiaKyTruocDaTT.Visible = true;
            this.colGiaKyTruocDaTT.VisibleIndex = 17;
            this.colGiaKyTruocDaTT.Width = 85;
            this.colGhiChu.Caption = "Ghi chú";
            this.colGhiChu.FieldName = "GhiChu";
            this.colGhiChu.Name = "colGhiChu";
            this.colGhiChu.OptionsColumn.AllowEdit = false;
            this.colGhiChu.Visible = true;
            this.colGhiChu.VisibleIndex = 19;
            this.colGhiChu.Width = 200;
            this.colCreatedBy.Caption = "Điều tra viên";
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.OptionsColumn.AllowEdit = false;
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 18;
            this.colCreatedBy.Width = 120;
            this.colCreatedDate.Caption = "Thời gian đồng bộ";
            this.colCreatedDate.DisplayFormat.FormatString = "dd/MM/yyyy hh:mm:ss tt";
            this.colCreatedDate.DisplayFormat.FormatType = FormatType.DateTime;
            this.colCreatedDate.FieldName = "CreatedDate";
            this.colCreatedDate.Name = "colCreatedDate";
            this.colCreatedDate.OptionsColumn.AllowEdit = false;
            this.colCreatedDate.Visible = true;
            this.colCreatedDate.VisibleIndex = 20;
            this.colCreatedDate.Width = 140;
            this.colModifiedBy.Caption = "Người sửa";
            this.colModifiedBy.FieldName = "ModifiedBy";
            this.colModifiedBy.Name = "colModifiedBy";
            this.colModifiedBy.OptionsColumn.AllowEdit = false;
            this.colModifiedBy.Visible = true;
            this.colModifiedBy.VisibleIndex = 21;
            this.colModifiedBy.Width = 120;
            this.colModifiedDate.Caption = "Thời gian sửa";
            this.colModifiedDate.DisplayFormat.FormatString = "dd/MM/yyyy hh:mm:ss tt";
            this.colModifiedDate.DisplayFormat.FormatType = FormatType.DateTime;
            this.colModifiedDate.FieldName = "ModifiedDate";
            this.colModifiedDate.Name = "colModifiedDate";
            this.colModifiedDate.OptionsColumn.AllowEdit = false;
            this.colModifiedDate.Visible = true;
            this.colModifiedDate.VisibleIndex = 22;
            this.colModifiedDate.Width = 140;
            this.chkAll.Location = new Point(920, 69);
            this.chkAll.Name = "chkAll";
            this.chkAll.Properties.Caption = "Chọn tất";
            this.chkAll.Size = new Size(75, 19);
            this.chkAll.TabIndex = 14;
            this.chkAll.CheckedChanged += new EventHandler(this.chkAll_CheckedChanged);
            this.colDiaChi.Caption = "Địa chỉ";
            this.colDiaChi.FieldName = "DiaChi";
            this.colDiaChi.Fixed = FixedStyle.Left;
            this.colDiaChi.Name = "colDiaChi";
            this.colDiaChi.OptionsColumn.AllowEdit = false;
            this.colDiaChi.Visible = true;
            this.colDiaChi.VisibleIndex = 4;
            this.colDiaChi.Width = 180;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1336, 611);
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.grc);
            this.Controls.Add(this.panelControl1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmGiaDieuTra";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Giá điều tra";
            this.Load += new EventHandler(this.frmGiaDieuTra_Load);
            ((ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)this.chkThayThe.Properties).EndInit();
            ((ISupportInitialize)this.chkGanGia.Properties).EndInit();
            ((ISupportInitialize)this.lueTinh.Properties).EndInit();
            ((ISupportInitialize)this.cboNam.Properties).EndInit();
            ((ISupportInitialize)this.cboKy.Properties).EndInit();
            ((ISupportInitialize)this.grc).EndInit();
            ((ISupportInitialize)this.grv).EndInit();
            ((ISupportInitialize)this.chkAll.Properties).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The province lookup shows TenTinh and stores MaTinh as its EditValue; that value is what
        /// goes into the API paths.
        /// </summary>
        private void LoadData_DmTinh()
        {
            this.lueTinh.Properties.DataSource = CachedData.DsTinh_AddMa;
        }

        /// <summary>
        /// Starts with all three action buttons disabled; LoadData enables the one that matches the
        /// chosen case filter. Users above GIAM_SAT_VIEN_VU are fixed to their own province.
        /// </summary>
        private void LockControlsByUser()
        {
            this.btnGanGia.Enabled = false;
            this.btnThayThe.Enabled = false;
            this.btnDuyetTT.Enabled = false;
            if (frmMain.UserInfo.Role > (byte)eUserRole.GIAM_SAT_VIEN_VU)
            {
                this.lueTinh.Properties.ReadOnly = true;
                this.lueTinh.EditValue = frmMain.UserInfo.MaTinh;
            }
        }

        /// <summary>
        /// Validates the year and month, turns the checkbox state into a case filter and the
        /// matching button and column permissions, then fetches rows for the province, or for the
        /// user's area when MaKhuVuc is set. It returns false on validation, token or HTTP failure;
        /// the callers shown ignore the result.
        /// </summary>
        private bool LoadData()
        {
            if (this.cboNam.SelectedIndex == -1)
            {
                XtraMessageBox.Show("Chưa chọn năm điều tra !", "Thông báo");
                this.cboNam.Focus();
                return false;
            }
            if (this.cboKy.SelectedIndex == -1)
            {
                XtraMessageBox.Show("Chưa chọn tháng điều tra !", "Thông báo");
                this.cboKy.Focus();
                return false;
            }
            // 0 is sent when neither case box is checked. The checked box's branch replaces it
            // with TAM_THOI_KHONG_XUAT_HIEN for Gán giá or KHONG_CON_XUAT_HIEN for Thay thế.
            byte caseFilter = 0;
            if (this.chkGanGia.Checked)
            {
                this.chkAll.Enabled = false;
                this.chkAll.Checked = false;
                this.btnGanGia.Enabled = true;
                this.btnDuyetTT.Enabled = false;
                this.btnThayThe.Enabled = false;
                this.colDuyetThayThe.OptionsColumn.AllowEdit = false;
                caseFilter = (byte)eMatHangPhieuCase.TAM_THOI_KHONG_XUAT_HIEN;
            }
            else if (this.chkThayThe.Checked)
            {
                this.chkAll.Enabled = true;
                this.chkAll.Checked = false;
                this.btnGanGia.Enabled = false;
                this.btnDuyetTT.Enabled = true;
                this.btnThayThe.Enabled = false;
                this.colDuyetThayThe.OptionsColumn.AllowEdit = true;
                caseFilter = (byte)eMatHangPhieuCase.KHONG_CON_XUAT_HIEN;
            }
            else if (!this.chkGanGia.Checked && !this.chkThayThe.Checked)
            {
                this.chkAll.Enabled = false;
                this.chkAll.Checked = false;
                this.btnGanGia.Enabled = false;
                this.btnDuyetTT.Enabled = false;
                this.btnThayThe.Enabled = false;
                this.colDuyetThayThe.OptionsColumn.AllowEdit = false;
            }
            // Applied after the filter branches so that it overrides them: with no province
            // chosen, or for the GIAM_SAT_VIEN_KV role, no action button is enabled whatever the
            // filter.
            if ((this.lueTinh.EditValue == null) || (frmMain.UserInfo.Role == (byte)eUserRole.GIAM_SAT_VIEN_KV))
            {
                this.btnGanGia.Enabled = false;
                this.btnThayThe.Enabled = false;
                this.btnDuyetTT.Enabled = false;
            }
            // The wait dialog is disposed on both the early token return and after the request,
            // before any message box is shown.
            WaitDialogForm form = new WaitDialogForm("Thông báo", "Đang xử lý, vui lòng đợi...");
            if (ClientHelper.TokenKey == string.Empty)
            {
                form.Dispose();
                return false;
            }
            ClientHelper.GetClient(ClientHelper.TokenKey);
            HttpResponseMessage response = null;
            if (string.IsNullOrEmpty(frmMain.UserInfo.MaKhuVuc))
            {
                if (this.lueTinh.EditValue == null)
                {
                    // With no province chosen, the path carries "00" in the province position.
                    response = ClientHelper.ApiClient.GetAsync(
                        "PhieuDieuTraChiTiet/GetListByTinh/" + this.cboNam.Text + 
                        "/" + this.cboKy.Text + "/00/" + caseFilter).Result;
                }
                else
                {
                    response = ClientHelper.ApiClient.GetAsync(
                        "PhieuDieuTraChiTiet/GetListByTinh/" + this.cboNam.Text + 
                        "/" + this.cboKy.Text + "/" + this.lueTinh.EditValue + "/" + caseFilter).Result;
                }
            }
            else
            {
                // A user who has an area code always gets that area's rows; the province lookup is
                // not used in this request.
                response = ClientHelper.ApiClient.GetAsync(
                    "PhieuDieuTraChiTiet/GetListByKhuVuc/" + this.cboNam.Text + 
                    "/" + this.cboKy.Text + "/" + frmMain.UserInfo.MaKhuVuc + "/" + caseFilter).Result;
            }
            form.Dispose();
            if (response.IsSuccessStatusCode)
            {
                this.grc.DataSource = response.Content.ReadAsAsync<List<PhieuDieuTraChiTiet>>().Result;
                return true;
            }
            this.grc.DataSource = null;
            XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
            return false;
        }

        private void lueTinh_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads the focused grid row and shows an information message only when its case is
        /// DUYET_THAY_THE; other rows, or no focused row, do nothing.
        /// </summary>
        private void onClickApprovePrice(object sender, ItemClickEventArgs e)
        {
            try
            {
                PhieuDieuTraChiTiet focusedRow = (PhieuDieuTraChiTiet)this.grv.GetFocusedRow();
                if (focusedRow != null && focusedRow.Case == (byte)eMatHangPhieuCase.DUYET_THAY_THE)
                {
                    XtraMessageBox.Show("Thực hiện duyệt thay thế: sản phẩm [" + focusedRow.MaMatHang + "." + 
                        focusedRow.TenMatHang + "] của điểm điều tra [" + focusedRow.MaDiem + "." + 
                        focusedRow.TenDiem + "] ...", "Thông báo");
                }
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Like onClickApprovePrice, but only reacts when the focused row's case is
        /// TAM_THOI_KHONG_XUAT_HIEN.
        /// </summary>
        private void onClickAssignPrice(object sender, ItemClickEventArgs e)
        {
            try
            {
                PhieuDieuTraChiTiet focusedRow = (PhieuDieuTraChiTiet)this.grv.GetFocusedRow();
                if (focusedRow != null && focusedRow.Case == (byte)eMatHangPhieuCase.TAM_THOI_KHONG_XUAT_HIEN)
                {
                    XtraMessageBox.Show("Thực hiện gán giá: sản phẩm [" + focusedRow.MaMatHang + "." + 
                        focusedRow.TenMatHang + "] của điểm điều tra [" + focusedRow.MaDiem + "." + 
                        focusedRow.TenDiem + "] ...", "Thông báo");
                }
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Opens the cancel-replacement dialog modally with this form and the selected year, month
        /// and province code, then disposes it after it closes. The menu disables this item unless
        /// all three are chosen, so the parses and the ToString call have values.
        /// </summary>
        private void onClickHuyThayTheMatHang(object sender, ItemClickEventArgs e)
        {
            try
            {
                frmCtHuyThayTheMatHang frm = new frmCtHuyThayTheMatHang(this, short.Parse(this.cboNam.Text), 
                    byte.Parse(this.cboKy.Text), this.lueTinh.EditValue.ToString());
                frm.ShowDialog();
                frm.Dispose();
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Like onClickApprovePrice, but only reacts when the focused row's case is
        /// KHONG_CON_XUAT_HIEN.
        /// </summary>
        private void onClickReplacePrice(object sender, ItemClickEventArgs e)
        {
            try
            {
                PhieuDieuTraChiTiet focusedRow = (PhieuDieuTraChiTiet)this.grv.GetFocusedRow();
                if (focusedRow != null && focusedRow.Case == (byte)eMatHangPhieuCase.KHONG_CON_XUAT_HIEN)
                {
                    XtraMessageBox.Show("Thực hiện thay thế: sản phẩm [" + focusedRow.MaMatHang + "." + 
                        focusedRow.TenMatHang + "] của điểm điều tra [" + focusedRow.MaDiem + "." + 
                        focusedRow.TenDiem + "] ...", "Thông báo");
                }
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Opens the choose-replacement dialog modally with the same arguments as
        /// onClickHuyThayTheMatHang, and disposes it once it closes.
        /// </summary>
        private void onClickThayTheMatHang(object sender, ItemClickEventArgs e)
        {
            try
            {
                frmCtThayTheMatHang frm = new frmCtThayTheMatHang(this, short.Parse(this.cboNam.Text), 
                    byte.Parse(this.cboKy.Text), this.lueTinh.EditValue.ToString());
                frm.ShowDialog();
                frm.Dispose();
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Builds a new two-item context menu on the shared barManager each time it is called and
        /// shows it at the mouse position. barManager must already exist, which
        /// grv_PopupMenuShowing ensures.
        /// </summary>
        private void ShowPopupMenu()
        {
            try
            {
                PopupMenu menu = new PopupMenu(this.barManager);
                BarButtonItem itemThayThe = new BarButtonItem(this.barManager, "Chọn sản phẩm thay thế");
                itemThayThe.ItemClick += new ItemClickEventHandler(this.onClickThayTheMatHang);
                menu.AddItem(itemThayThe);
                BarButtonItem itemHuyThayThe = new BarButtonItem(this.barManager, "Hủy sản phẩm thay thế");
                itemHuyThayThe.ItemClick += new ItemClickEventHandler(this.onClickHuyThayTheMatHang);
                menu.AddItem(itemHuyThayThe);
                // Both dialogs need the year, month and province chosen.
                itemThayThe.Enabled = itemHuyThayThe.Enabled = (this.cboNam.SelectedIndex != -1) && (this.cboKy.SelectedIndex != -1) && (this.lueTinh.EditValue != null);
                menu.ShowPopup(Cursor.Position);
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        private GridColumn colMaDiem;
        private GridColumn colTenDiem;
        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LookUpEdit lueTinh;
        private ComboBoxEdit cboNam;
        private LabelControl labelControl3;
        private ComboBoxEdit cboKy;
        private GridControl grc;
        private GridView grv;
        private GridColumn colSTT;
        private GridColumn colMaMatHang;
        private GridColumn colTenMatHang;
        private GridColumn colDonViTinh;
        private GridColumn colGiaKyNay;
        private GridColumn colStatus;
        private GridColumn colCase;
        private GridColumn colCreatedDate;
        private GridColumn colCSGCaThe;
        private GridColumn colMatHangTT;
        private GridColumn colCreatedBy;
        private GridColumn colModifiedBy;
        private GridColumn colModifiedDate;
        private GridColumn colKhuVuc;
        private GridColumn colGiaKyTruoc;
        private SimpleButton btnExport;
        private SimpleButton btnThayThe;
        private SimpleButton btnGanGia;
        private CheckEdit chkThayThe;
        private CheckEdit chkGanGia;
        /// <summary>
        /// Its AllowEdit flag is switched by LoadData, so the approval ticks can only be edited
        /// under the Thay thế filter.
        /// </summary>
        private GridColumn colDuyetThayThe;
        private SimpleButton btnDuyetTT;
        private CheckEdit chkAll;
        private GridColumn colGiaTT;
        private SimpleButton btnView;
        private GridColumn colGhiChu;
        private GridColumn colMaMatHangTT;
        private GridColumn colMaMatHangDaTT;
        private GridColumn colGiaKyTruocDaTT;
        private GridColumn colDiaChi;
    }
}
