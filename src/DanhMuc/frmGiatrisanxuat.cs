/*
 * Edits production values for one weight year as a grid of product rows against national, region
 * and province columns, read from and written to a web API. Choosing a year in cboNam loads that
 * year's level-5 product list into _list_mathang, then the year's values, and pivots each value
 * record into a cell of the shared _dataTable that the grid is bound to. Pasting from the
 * clipboard replaces the table's rows by column position and fills names from _list_mathang. Save
 * validates the rows, then flattens every filled cell back into one record each. Delete, export
 * and the weight calculation act on the selected year.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using GiaNongNghiep.WinClient.Globals;
using GiaNongNghiep.WinClient.Main;
using GiaNongNghiep.WinClient.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Windows.Forms;

namespace GiaNongNghiep.WinClient.DanhMuc
{
    public partial class frmGiatrisanxuat : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Products for the selected year. It starts empty and is replaced on every year change, so
        /// rows built, named or validated afterwards use that year's list.
        /// </summary>
        List<DmMatHang> _list_mathang = new List<DmMatHang>();
        /// <summary>
        /// The one table the grid binds to. It is null until the first load or paste, then cleared
        /// and refilled rather than replaced. Columns by index: 0–2 product code, name and sector
        /// code, 3 national, 4–10 regions, 11–73 the 63 provinces. Save depends on these positions.
        /// </summary>
        DataTable _dataTable = null;

        public frmGiatrisanxuat()
        {
            InitializeComponent();
        }

        private void frmGiatrisanxuat_Load(object sender, EventArgs e)
        {
            // KeyPreview lets the form's KeyDown see Ctrl+V even when the grid or the combo has
            // focus.
            this.KeyPreview = true;
            this.ActiveControl = cboNam;
            // Filling the combo selects its first year, which fires cboNam_SelectedIndexChanged
            // and loads the grid; access locking runs after that.
            InitCombobox();
            LockControlsByUser();
        }
        private void frmGiatrisanxuat_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+V goes through the Paste button's click, so it runs the same year check and
            // table reset as a click.
            if (e.Control && e.KeyCode == Keys.V)
            {
                btnImport.PerformClick();
            }
        }

        private void InitCombobox()
        {
            // Without a token nothing is requested, the combo stays empty, and so no year and no
            // grid loads.
            if (ClientHelper.TokenKey == string.Empty)
            {
                return;
            }

            ClientHelper.GetClient(ClientHelper.TokenKey);
            HttpResponseMessage response = ClientHelper.ApiClient.GetAsync("DmNamGoc/Namgoc_GetList/").Result;
            if (response.IsSuccessStatusCode)
            {
                var lst = response.Content.ReadAsAsync<List<short>>().Result;
                foreach (short data in lst)
                {
                    cboNam.Properties.Items.Add(data);
                }
                // Setting the index here is what triggers the form's first data load.
                cboNam.SelectedIndex = 0;
            }
            else
            {
                cboNam.Properties.Items.Clear();
                XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
            }
        }

        private void LoadData_DmMatHangC5()
        {
            if (ClientHelper.TokenKey == string.Empty)
            {
                return;
            }
            ClientHelper.GetClient(ClientHelper.TokenKey);
            // On failure _list_mathang is emptied, so LoadData, FillDataToColumns and
            // CheckDataOnGrid find no product in it.
            HttpResponseMessage response = ClientHelper.ApiClient.GetAsync("DmMatHangByCapGetList/5/" + cboNam.EditValue).Result;
            if (response.IsSuccessStatusCode)
            {
                _list_mathang = response.Content.ReadAsAsync<List<DmMatHang>>().Result;
            }
            else
            {
                _list_mathang = new List<DmMatHang>();
                XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
            }
        }
        private void LockControlsByUser()
        {
            // Roles with a value above GIAM_SAT_VIEN_VU lose paste, save, reset and delete; Export
            // and the weight calculation stay enabled.
            if (frmMain.UserInfo.Role > (byte)eUserRole.GIAM_SAT_VIEN_VU)
            {
                btnImport.Enabled = false;

                btnSave.Enabled = false;
                btnReset.Enabled = false;
                btnDelete.Enabled = false;
            }
        }
        private void InitDataTable()
        {
            // Value columns are typed double, so pasted text is converted on entry and an unfilled
            // cell holds DBNull, which Save skips. Province columns are named by province code, in
            // the same order as the grid's province bands.
            _dataTable = new DataTable();
            _dataTable.Columns.Add("MaMatHang");
            _dataTable.Columns.Add("TenMatHang");
            _dataTable.Columns.Add("MaVCPA");
            _dataTable.Columns.Add("CaNuoc", typeof(double));
            _dataTable.Columns.Add("Vung1", typeof(double));
            _dataTable.Columns.Add("Vung2", typeof(double));
            _dataTable.Columns.Add("Vung3", typeof(double));
            _dataTable.Columns.Add("Vung4", typeof(double));
            _dataTable.Columns.Add("Vung5", typeof(double));
            _dataTable.Columns.Add("Vung6", typeof(double));
            _dataTable.Columns.Add("Vung7", typeof(double));
            _dataTable.Columns.Add("01", typeof(double));
            _dataTable.Columns.Add("26", typeof(double));
            _dataTable.Columns.Add("27", typeof(double));
            _dataTable.Columns.Add("22", typeof(double));
            _dataTable.Columns.Add("30", typeof(double));
            _dataTable.Columns.Add("31", typeof(double));
            _dataTable.Columns.Add("33", typeof(double));
            _dataTable.Columns.Add("34", typeof(double));
            _dataTable.Columns.Add("35", typeof(double));
            _dataTable.Columns.Add("36", typeof(double));
            _dataTable.Columns.Add("37", typeof(double));
            _dataTable.Columns.Add("02", typeof(double));
            _dataTable.Columns.Add("04", typeof(double));
            _dataTable.Columns.Add("06", typeof(double));
            _dataTable.Columns.Add("08", typeof(double));
            _dataTable.Columns.Add("10", typeof(double));
            _dataTable.Columns.Add("15", typeof(double));
            _dataTable.Columns.Add("19", typeof(double));
            _dataTable.Columns.Add("20", typeof(double));
            _dataTable.Columns.Add("24", typeof(double));
            _dataTable.Columns.Add("25", typeof(double));
            _dataTable.Columns.Add("11", typeof(double));
            _dataTable.Columns.Add("12", typeof(double));
            _dataTable.Columns.Add("14", typeof(double));
            _dataTable.Columns.Add("17", typeof(double));
            _dataTable.Columns.Add("38", typeof(double));
            _dataTable.Columns.Add("40", typeof(double));
            _dataTable.Columns.Add("42", typeof(double));
            _dataTable.Columns.Add("44", typeof(double));
            _dataTable.Columns.Add("45", typeof(double));
            _dataTable.Columns.Add("46", typeof(double));
            _dataTable.Columns.Add("48", typeof(double));
            _dataTable.Columns.Add("49", typeof(double));
            _dataTable.Columns.Add("51", typeof(double));
            _dataTable.Columns.Add("52", typeof(double));
            _dataTable.Columns.Add("54", typeof(double));
            _dataTable.Columns.Add("56", typeof(double));
            _dataTable.Columns.Add("58", typeof(double));
            _dataTable.Columns.Add("60", typeof(double));
            _dataTable.Columns.Add("62", typeof(double));
            _dataTable.Columns.Add("64", typeof(double));
            _dataTable.Columns.Add("66", typeof(double));
            _dataTable.Columns.Add("67", typeof(double));
            _dataTable.Columns.Add("68", typeof(double));
            _dataTable.Columns.Add("70", typeof(double));
            _dataTable.Columns.Add("72", typeof(double));
            _dataTable.Columns.Add("74", typeof(double));
            _dataTable.Columns.Add("75", typeof(double));
            _dataTable.Columns.Add("77", typeof(double));
            _dataTable.Columns.Add("79", typeof(double));
            _dataTable.Columns.Add("80", typeof(double));
            _dataTable.Columns.Add("82", typeof(double));
            _dataTable.Columns.Add("83", typeof(double));
            _dataTable.Columns.Add("84", typeof(double));
            _dataTable.Columns.Add("86", typeof(double));
            _dataTable.Columns.Add("87", typeof(double));
            _dataTable.Columns.Add("89", typeof(double));
            _dataTable.Columns.Add("91", typeof(double));
            _dataTable.Columns.Add("92", typeof(double));
            _dataTable.Columns.Add("93", typeof(double));
            _dataTable.Columns.Add("94", typeof(double));
            _dataTable.Columns.Add("95", typeof(double));
            _dataTable.Columns.Add("96", typeof(double));
        }

        private void LoadData()
        {
            // With no year selected the grid is unbound and the table is left as it is.
            if (cboNam.SelectedIndex == -1)
            {
                grc.DataSource = null;
                return;
            }
            if (ClientHelper.TokenKey == string.Empty)
            {
                return;
            }
            // The wait dialog is disposed only at the end, after both the success and the failure
            // branch.
            WaitDialogForm dlg = new WaitDialogForm("Thông báo", "Đang xử lý, vui lòng đợi...");
            ClientHelper.GetClient(ClientHelper.TokenKey);
            HttpResponseMessage response = ClientHelper.ApiClient.GetAsync("QuyenSo/GiatrisanxuatGetList/" + cboNam.Text).Result;
            if (response.IsSuccessStatusCode)
            {
                var lst = response.Content.ReadAsAsync<List<Giatrisanxuat>>().Result;
                // Clearing instead of recreating keeps the column set built by InitDataTable and
                // the instance the grid is bound to.
                if (_dataTable == null) InitDataTable(); else _dataTable.Clear();
                // If the year has no values, no product rows are added and the grid shows an empty
                // table, even when products exist.
                if (lst != null && lst.Count > 0)
                {
                    // One row per product, in product-list order, is added before any value is
                    // placed.
                    foreach (DmMatHang matHang in _list_mathang)
                    {
                        DataRow dr = _dataTable.NewRow();
                        dr["MaMatHang"] = matHang.MaMatHang;
                        dr["TenMatHang"] = matHang.TenMatHang;
                        dr["MaVCPA"] = matHang.MaVCPA;
                        _dataTable.Rows.Add(dr);
                    }
                    foreach (Giatrisanxuat giatri in lst)
                    {
                        foreach (DataRow dr in _dataTable.Rows)
                        {
                            // Each value fills the first row whose code matches exactly; values
                            // for codes not in the product list are dropped.
                            if (giatri.MaMatHang == dr["MaMatHang"].ToString())
                            {
                                switch (giatri.ID_Vung)
                                {
                                    // ID_Vung 0 is the national total.
                                    case 0:
                                        dr["CaNuoc"] = giatri.Giatrisx;
                                        break;
                                    default:
                                        // Kiem tra xem tinh hay vung
                                        if (giatri.MaTinh == "00")
                                        {
                                            // MaTinh "00" marks a region total: ID_Vung 3 writes
                                            // column Vung3, so region values need ID_Vung 1 to 7.
                                            dr["Vung" + giatri.ID_Vung] = giatri.Giatrisx;
                                        }
                                        else
                                        {
                                            // A province value is written only when its code is in
                                            // the cached province list. The code itself is used as
                                            // the column name, so it has to be one of the 63
                                            // columns made in InitDataTable.
                                            foreach (DmTinh tinh in CacheData.CachedData.DsTinh)
                                            {
                                                if (giatri.MaTinh == tinh.MaTinh)
                                                {
                                                    dr[giatri.MaTinh] = giatri.Giatrisx;
                                                    break;
                                                }
                                            }
                                        }
                                        break;
                                }
                                break;
                            }
                        }
                    }
                    // AcceptChanges marks the loaded rows as unchanged.
                    _dataTable.AcceptChanges();
                }
                // The table is bound whether or not values came back, so an empty result shows an
                // empty grid rather than none.
                grc.DataSource = _dataTable;
            }
            else
            {
                grc.DataSource = null;
                XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
            }
            dlg.Dispose();
        }

        private void cboNam_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Products must load first because LoadData builds its rows from _list_mathang.
            LoadData_DmMatHangC5();
            LoadData();
        }
        private void grv_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;
            // The STT column is read-only, so set requests are ignored.
            if (e.IsSetData) return;

            // Numbering follows the position in _dataTable, not the displayed order: the first
            // table row shows 1 even after the grid is sorted.
            if (e.Column.FieldName == "STT") e.Value = e.ListSourceRowIndex + 1;
        }

        private string ClipboardData
        {
            get
            {
                // Returns the clipboard content as Unicode text, or an empty string when it holds
                // no text.
                IDataObject iData = Clipboard.GetDataObject();
                if (iData.ToString() == String.Empty) return String.Empty;
                if (iData.GetDataPresent(DataFormats.UnicodeText)) return iData.GetData(DataFormats.UnicodeText).ToString();
                return String.Empty;
            }
            set
            {
                Clipboard.SetDataObject(value);
            }
        }
        private void AddRow(string data)
        {
            // An empty line, such as the one after a trailing newline, adds no row.
            if (data == String.Empty) return;
            // Phân tách dòng dữ liệu thành từng cột
            string[] stringArr = data.Split('\r', '\t');
            // Tạo dòng mới rồi nhập dữ liệu vào
            DataRow newRow = _dataTable.NewRow();
            // Nhập dữ liệu vào các cột
            for (int i = 0; i < stringArr.Length; i++)
            {
                // Pasted cell i goes to table column i. The copied range must therefore start at
                // the product code and follow the grid's column order without STT. Cells past the
                // 74th column are dropped.
                if (i >= _dataTable.Columns.Count) break;
                // A blank or non-numeric value cell stays empty.
                if (_dataTable.Columns[i].DataType == typeof(double) && !double.TryParse(stringArr[i].Trim(), out _)) continue;
                // Text columns take the trimmed cell as is. A Windows line "A\tB\r" splits into A,
                // B and an empty last cell, which is skipped when it falls on a value column.
                newRow[i] = stringArr[i].Trim();
            }
            // Rows are added even when the code is blank or unknown; CheckDataOnGrid rejects them
            // on Save.
            _dataTable.Rows.Add(newRow);
        }
        private void ImportData()
        {
            // Lines are split on '\n', and the '\r' left at each line's end is split off in
            // AddRow.
            string[] rowArr = ClipboardData.Split('\n');
            if (rowArr.Length < 1) return;
            foreach (string rowArrItem in rowArr)
            {
                AddRow(rowArrItem);
            }
        }

        private void FillDataToColumns()
        {
            foreach (DataRow dr in _dataTable.Rows)
            {
                foreach (DmMatHang matHang in _list_mathang)
                {
                    // The trimmed pasted code is compared with the untrimmed catalogue code. A row
                    // with no match keeps its pasted name and sector code.
                    if (dr["MaMatHang"].ToString().Trim() == matHang.MaMatHang)
                    {
                        dr["TenMatHang"] = matHang.TenMatHang;
                        dr["MaVCPA"] = matHang.MaVCPA;
                        break;
                    }
                }
            }
        }

        private bool CheckData()
        {
            // Only checks that a year is selected.
            if (this.cboNam.SelectedIndex == -1)
            {
                XtraMessageBox.Show("Chưa chọn năm điều tra !", "Thông báo");
                this.cboNam.Focus();
                return false;
            }
            return true;
        }

        private bool CheckDataOnGrid()
        {
            // Rows are checked in order and the check stops at the first failure. It shows that
            // row's 1-based STT and opens the editor on the offending cell.
            if (_dataTable == null || _dataTable.Rows.Count == 0)
            {
                XtraMessageBox.Show("Không có dữ liệu !", "Thông báo");
                return false;
            }
            int idx = 0;
            foreach (DataRow dr in _dataTable.Rows)
            {
                if (dr["MaMatHang"].ToString().Trim() == string.Empty)
                {
                    XtraMessageBox.Show("Tại dòng có STT= " + (idx + 1) + " : Chưa nhập mã nhóm sản phẩm !", "Thông báo");
                    grc.Select();
                    grv.FocusedRowHandle = idx;
                    grv.FocusedColumn = grv.VisibleColumns[1];
                    grv.ShowEditor();
                    return false;
                }
                else if (dr["MaMatHang"].ToString().Trim().Length >= (int)eLength.MaMatHang)
                {
                    // The length is measured after trimming and must be strictly below
                    // eLength.MaMatHang.
                    XtraMessageBox.Show("Tại dòng có STT= " + (idx + 1) + " : Mã nhóm sản phẩm phải ít hơn " + (int)eLength.MaMatHang + " ký tự !", "Thông báo");
                    grc.Select();
                    grv.FocusedRowHandle = idx;
                    grv.FocusedColumn = grv.VisibleColumns[1];
                    grv.ShowEditor();
                    return false;
                }
                bool found = false;
                // Both sides are trimmed here, so a code with stray spaces still counts as found.
                foreach (DmMatHang matHang in _list_mathang)
                {
                    if (dr["MaMatHang"].ToString().Trim() == matHang.MaMatHang.Trim())
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    XtraMessageBox.Show("Tại dòng có STT= " + (idx + 1) + " : Mã nhóm sản phẩm không tồn tại trong danh mục !", "Thông báo");
                    grc.Select();
                    grv.FocusedRowHandle = idx;
                    grv.FocusedColumn = grv.VisibleColumns[1];
                    grv.ShowEditor();
                    return false;
                }
                else if (dr["CaNuoc"].ToString().Trim() == string.Empty)
                {
                    // Only the national value is required; region and province cells may stay
                    // empty.
                    XtraMessageBox.Show("Tại dòng có STT= " + (idx + 1) + " : Chưa nhập giá trị sản xuất !", "Thông báo");
                    grc.Select();
                    grv.FocusedRowHandle = idx;
                    grv.FocusedColumn = grv.VisibleColumns[5];
                    grv.ShowEditor();
                    return false;
                }
                idx++;
            }

            // Duplicates are checked only after every row has passed, and only when there are at
            // least two rows.
            if (_dataTable.Rows.Count > 1)
            {
                // The result is read as a 1-based STT, with 0 meaning no duplicate, so the focused
                // row is rw - 1.
                int rw = Common.CheckDuplicateRows_1Col(_dataTable, "MaMatHang");
                if (rw > 0)
                {
                    XtraMessageBox.Show("Tại dòng có STT= " + rw + " : Mã nhóm sản phẩm này trùng lặp !", "Thông báo");
                    grc.Select();
                    grv.FocusedRowHandle = rw - 1;
                    grv.FocusedColumn = grv.VisibleColumns[1];
                    grv.ShowEditor();
                    return false;
                }
            }
            return true;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Pasting is refused until a year is selected.
            if (!CheckData()) return;
            // Clears the table first so a paste replaces the grid rather than adding to it. The
            // table is made here when no year has loaded yet, and the grid shows it either way.
            if (_dataTable == null) InitDataTable(); else _dataTable.Clear();
            // Names and sector codes are filled only after every pasted row is in the table.
            ImportData();
            FillDataToColumns();
            // Binding here covers a table that was just created by this paste.
            grc.DataSource = _dataTable;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The wait dialog shows before validation and is disposed on every early return.
            WaitDialogForm dlg = new WaitDialogForm("Thông báo", "Đang xử lý, vui lòng đợi...");
            if (!CheckData()) { dlg.Dispose(); return; }
            if (!CheckDataOnGrid()) { dlg.Dispose(); return; }

            // One record is built per product per filled value column, so 10 products give 10 × (1 +
            // 7 + 63) = 710 records when every cell is filled and every province column finds its
            // STT_Tinh.
            List<Giatrisanxuat> lst = new List<Giatrisanxuat>();
            List<DmVungTinh> lstVungTinh = CacheData.CachedData.DsVungTinh;
            for (int r = 0; r < _dataTable.Rows.Count; r++)
            {
                // Columns 0–2 hold product text, so values start at index 3.
                for (int c = 3; c < _dataTable.Columns.Count; c++)
                {
                    // An empty value cell produces no record.
                    if (_dataTable.Rows[r][c] == DBNull.Value) continue;
                    Giatrisanxuat obj = new Giatrisanxuat();
                    // The year comes from the combo text, so that text must parse as a short.
                    obj.Nam = short.Parse(cboNam.Text);
                    // The code is sent as stored in the table, without trimming.
                    obj.MaMatHang = _dataTable.Rows[r][0].ToString();
                    if (c == 3)
                    {
                        obj.ID_Vung = 0; obj.MaTinh = "00";
                        obj.Giatrisx = double.Parse(_dataTable.Rows[r][c].ToString());
                        lst.Add(obj);
                    }
                    else if (c >= 4 && c <= 10)
                    {
                        // Region columns 4 to 10 become ID_Vung 1 to 7; for example, column 6
                        // (Vung3) gives ID_Vung 3.
                        obj.ID_Vung = (byte)(c - 3); obj.MaTinh = "00";
                        obj.Giatrisx = double.Parse(_dataTable.Rows[r][c].ToString());
                        lst.Add(obj);
                    }
                    else
                    {
                        foreach (DmVungTinh vt in lstVungTinh)
                        {
                            // Province column c matches the entry whose STT_Tinh is c - 10: column
                            // 11 ("01") needs STT_Tinh 1 and column 73 ("96") needs STT_Tinh 63. A
                            // column with no matching entry yields no record. The region is taken
                            // from the entry, not from the grid band.
                            if ((c - 10) == vt.STT_Tinh)
                            {
                                obj.MaTinh = vt.MaTinh; obj.ID_Vung = vt.ID_Vung;
                                obj.Giatrisx = double.Parse(_dataTable.Rows[r][c].ToString());
                                lst.Add(obj);
                                break;
                            }
                        }
                    }
                }
            }

            // The token is checked only after the records are built; without it nothing is sent.
            if (ClientHelper.TokenKey == string.Empty)
            {
                dlg.Dispose();
                return;
            }
            ClientHelper.GetClient(ClientHelper.TokenKey);
            // A five-minute timeout applies to the single request that carries the whole list.
            ClientHelper.ApiClient.Timeout = TimeSpan.FromMinutes(5);
            // The whole year's list goes in one POST, and the grid is not reloaded afterwards.
            HttpResponseMessage response = ClientHelper.ApiClient.PostAsJsonAsync("QuyenSo/GiatrisanxuatPostByList", lst).Result;
            dlg.Dispose();
            if (response.IsSuccessStatusCode)
            {
                XtraMessageBox.Show("Lưu dữ liệu thành công !", "Thông báo");
            }
            else
            {
                XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clears only the local rows. Server data stays until Delete or a new Save.
            if (_dataTable != null) _dataTable.Clear();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // DataSource is only ever _dataTable or null, so past this check the table exists.
            if (grc.DataSource == null || grv.DataRowCount == 0)
            {
                XtraMessageBox.Show("Không có dữ liệu !", "Thông báo");
                return;
            }
            if (XtraMessageBox.Show("Có chắc chắn muốn xóa Quyền số dọc năm quyền số = " + cboNam.Text + " không ?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            if (ClientHelper.TokenKey == string.Empty)
            {
                return;
            }

            WaitDialogForm dlg = new WaitDialogForm("Thông báo", "Đang xử lý, vui lòng đợi...");
            ClientHelper.GetClient(ClientHelper.TokenKey);
            // The server deletes the whole year named by the combo text, not only the rows shown.
            HttpResponseMessage response = ClientHelper.ApiClient.DeleteAsync("QuyenSo/GiatrisanxuatDelete/" + cboNam.Text).Result;
            dlg.Dispose();
            if (response.IsSuccessStatusCode)
            {
                // Local rows are cleared only when the server reports success.
                _dataTable.Clear();
                XtraMessageBox.Show("Xóa dữ liệu thành công !", "Thông báo");
            }
            else
            {
                XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog save = new SaveFileDialog())
            {
                // The filter offers only .xlsx and .xls.
                save.Filter = "Excel (2010) (.xlsx)|*.xlsx|Excel (2003)(.xls)|*.xls";
                if (save.ShowDialog() == DialogResult.Cancel) return;
                string exportFilePath = save.FileName;
                string fileExtenstion = new FileInfo(exportFilePath).Extension;

                // The grid view is exported, so the file follows the grid's bands, captions and
                // the rows it currently shows.
                switch (fileExtenstion)
                {
                    case ".xls":
                        grv.ExportToXls(exportFilePath);
                        break;
                    case ".xlsx":
                        grv.ExportToXlsx(exportFilePath);
                        break;
                    // Any other extension writes nothing. The existence check below then reports
                    // the save as failed, unless a file already exists at that path.
                    default:
                        break;
                }
                // The exported file is opened with the program associated with its extension.
                if (File.Exists(exportFilePath))
                {
                    try
                    {
                        Process.Start(exportFilePath);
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

        private void btnTongHop_Click(object sender, EventArgs e)
        {
            // With no token, nothing happens and no message is shown.
            if (ClientHelper.TokenKey == string.Empty)
            {
                return;
            }
            WaitDialogForm dlg = new WaitDialogForm("Thông báo", "Đang xử lý, vui lòng đợi...");
            ClientHelper.GetClient(ClientHelper.TokenKey);
            // The calculation runs on the server for the combo's year, using values already saved
            // there. Unsaved grid edits are not included, and the grid is not reloaded.
            HttpResponseMessage response = ClientHelper.ApiClient.GetAsync("QuyenSo/TinhQuyensoTuGO/" + cboNam.EditValue).Result;
            dlg.Dispose();
            if (response.IsSuccessStatusCode)
                XtraMessageBox.Show("Đã tính xong quyền số dọc và ngang !", "Thông báo (S)");
            else
                XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
        }
    }
}
