/*
 * Lets a user paste tab-separated rows from the clipboard into a grid of network changes for one
 * province, check them against server catalogs, and post them. Pasting, by button or Ctrl+V, runs
 * ImportData, which splits the clipboard into lines; AddRow turns each line into a row of
 * _dataTable, the grid's data source. Saving first runs CheckDataOnGrid, which loads three lists
 * for the selected province, writes a per-row message into ThongBaoLoi, and lets grv_RowCellStyle
 * highlight rows that have one. It then runs CheckStatusKyDieuTra, and only then builds DmMangLuoi
 * models and posts them. Changing the province in lueTinh clears the table.
 */
using GiaNongNghiep.WinClient.DanhMuc;
using GiaNongNghiep.WinClient.Globals;
using GiaNongNghiep.WinClient.Main;
using GiaNongNghiep.WinClient.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace GiaNongNghiep.WinClient.Import
{
    public partial class frmImportMangLuoiUpdate : XtraForm
    {
        /// <summary>
        /// These three lists are reloaded by the LoadData_* methods each time CheckDataOnGrid runs.
        /// Each is set to null when its request fails, and a null list makes the check stop.
        /// </summary>
        private List<DmMangLuoi> _list_mangluoi_tinh;
        private List<DmDiemDieuTra> _list_diemdieutra_tinh;
        private List<DmMatHang> _list_mathang;
        public frmImportMangLuoiUpdate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Untyped table behind the grid. AddRow fills it by column position, so the order of its
        /// columns is the order expected from the pasted data.
        /// </summary>
        DataTable _dataTable = null;

        private void frmImportMangLuoiUpdate_Load(object sender, EventArgs e)
        {
            // With KeyPreview on, frmImportMangLuoiUpdate_KeyDown sees Ctrl+V even while the grid
            // or another editor has focus.
            KeyPreview = true;
            ActiveControl = lueTinh;

            LoadData_DmTinh();

            // The table must exist before LockControls sets lueTinh.EditValue. That change fires
            // lueTinh_EditValueChanged, which clears the table only when it is not null.
            InitDataTable();
            LockControls();

            // For roles at or below GIAM_SAT_VIEN_VU, when the main form already has a chosen
            // province, that province replaces the one LockControls set. Setting EditValue from
            // code works even when the lookup is read-only.
            if (frmMain.UserInfo.Role <= (byte)eUserRole.GIAM_SAT_VIEN_VU && frmMain.TinhChon != null)
                lueTinh.EditValue = frmMain.TinhChon.MaTinh;

            grc.DataSource = _dataTable;
        }

        private void frmImportMangLuoiUpdate_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+V goes through the same handler as the paste button.
            if (e.Control && e.KeyCode == Keys.V)
            {
                btnImport.PerformClick();
            }
        }

        private void LoadData_DmTinh()
        {
            // Per the designer settings, the lookup lists MaTinh and TenTinh and stores MaTinh as
            // its EditValue.
            lueTinh.Properties.DataSource = CacheData.CachedData.DsTinh_AddMa;
        }

        private void LockControls()
        {
            // A user province code of "00" leaves the lookup empty and editable. Any other code
            // pins it to the user's own province and makes it read-only.
            if (frmMain.UserInfo.MaTinh == "00")
            {
                lueTinh.EditValue = null;
                lueTinh.Properties.ReadOnly = false;
            }
            else
            {
                lueTinh.EditValue = frmMain.UserInfo.MaTinh;
                lueTinh.Properties.ReadOnly = true;
            }
        }

        //khoi tao datatable
        private void InitDataTable()
        {
            // Pasted cells fill Action, MaDiem, MaMatHang and TenMatHang in that order.
            // ThongBaoLoi is meant for the messages that CheckDataOnGrid writes.
            _dataTable = new DataTable();
            _dataTable.Columns.Add("Action");
            _dataTable.Columns.Add("MaDiem");
            _dataTable.Columns.Add("MaMatHang");
            _dataTable.Columns.Add("TenMatHang");
            _dataTable.Columns.Add("ThongBaoLoi");
        }
        //clipboard tu excel copy text
        private string ClipboardData
        {
            get
            {
                // Returns the clipboard's Unicode text, or an empty string when the clipboard
                // holds none.
                IDataObject iData = Clipboard.GetDataObject();
                if (iData.ToString() == string.Empty)
                    return string.Empty;
                else if (iData.GetDataPresent(DataFormats.UnicodeText))
                    return (string)iData.GetData(DataFormats.UnicodeText);
                else
                    return string.Empty;
            }
            set
            {
                Clipboard.SetDataObject(value);
            }
        }
        //them dong
        private void AddRow(string data)
        {
            // Nếu giá trị clipboard không rỗng
            // thì thêm vào bảng (DataTable) 
            if (data == string.Empty)
                return;
            // phân tích giá trị clipboard thành mảng
            // Vì giữa các phần tử (item) là dòng Tab
            // và kết thúc là chữ cái xuống dòng
            string[] items = data.Split('\r', '\t');
            // Tạo một dòng mới trong bảng
            // Mảng items có bao nhiêu phần tử thì
            // thêm vào dòng (DataRow) bấy nhiêu giá trị
            DataRow row = _dataTable.NewRow();
            // Splitting on both '\r' and '\t' turns the trailing '\r' of a line into one extra
            // empty item. For example, "1\tP\tM\tName\r" gives five items, and the fifth becomes
            // an empty ThongBaoLoi. Items beyond the fifth column are dropped.
            for (int i = 0; i < items.Length; i++)
            {
                if (i >= _dataTable.Columns.Count)
                {
                    break;
                }
                // Cells with no pasted value stay DBNull, which ToString later reads as an empty
                // string.
                row[i] = items[i].Trim();
            }
            _dataTable.Rows.Add(row);
        }
        //nhap du lieu tu excel
        private void ImportData()
        {
            // Lấy text từ clipboard
            // Theo định dạng cột ta sẽ phân biệt
            // dòng (rows) thông qua ký tự '\n'
            string[] lines = ClipboardData.Split('\n');

            if (lines.Length < 1)
                return;

            // duyệt từng phần tử mảng dòng (lines) 
            // để điền vào bảng
            foreach (string line in lines)
            {
                // Rows are appended, so pasting twice keeps both batches in the table.
                AddRow(line);
            }
        }
        //import 
        private void btnImport_Click(object sender, EventArgs e)
        {
            ImportData();
        }
        //reset
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clear removes the rows but keeps the columns, so later pastes still work.
            if (_dataTable != null)
                _dataTable.Clear();
        }
        //save
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Rows must pass validation, which also refreshes the error column, and the survey
            // period must be open before anything is sent.
            if (!CheckDataOnGrid())
                return;

            if (!CheckStatusKyDieuTra())
                return;

            if (_dataTable != null && _dataTable.Rows.Count > 0)
            {
                List<DmMangLuoi> list = new List<DmMangLuoi>();
                foreach (DataRow row in _dataTable.Rows)
                {
                    DmMangLuoi model = new DmMangLuoi();
                    model.MaMatHang = row["MaMatHang"].ToString().Trim();
                    model.TenMatHang = row["TenMatHang"].ToString().Trim();
                    model.MaDiem = row["MaDiem"].ToString().Trim();
                    // CheckDataOnGrid has already limited Action to "1", "2" or "3", so this parse
                    // succeeds for every row that reaches here.
                    model.Action = byte.Parse(row["Action"].ToString());
                    // Every row takes the province from the lookup. CheckDataOnGrid has already
                    // matched the start of each MaDiem against this same value.
                    model.MaTinh = lueTinh.EditValue.ToString();
                    model.Status = (byte)eMangLuoiStatus.ACTIVE;
                    // Action 1 (add) records the user as creator; actions 2 and 3 record the user
                    // as modifier. Status is ACTIVE whatever the action is.
                    if (model.Action == 1)
                        model.CreatedBy = frmMain.UserInfo.Username;
                    else
                        model.ModifiedBy = frmMain.UserInfo.Username;

                    list.Add(model);
                }

                // With an empty token nothing is posted and no message is shown.
                if (ClientHelper.TokenKey != string.Empty)
                {
                    ClientHelper.GetClient(ClientHelper.TokenKey);
                    // Result blocks the UI thread until the server answers.
                    var response = ClientHelper.ApiClient.PostAsJsonAsync("DmMangLuoi/Update", list).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        XtraMessageBox.Show("Lưu dữ liệu thành công !", "Thông báo");
                        // Only a successful post clears the table; a failed save keeps the
                        // pasted rows.
                        _dataTable.Clear();
                    }
                    else
                    {
                        XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("Không có dữ liệu để lưu !", "Thông báo");
            }
        }

        private void LoadData_DmMangLuoi_Tinh()
        {
            ClientHelper.GetClient(ClientHelper.TokenKey);
            // The URL embeds the province currently selected in lueTinh, so a change of province
            // is picked up on the next check.
            var response = ClientHelper.ApiClient.GetAsync("DmMangLuoi/GetListByTinh/" + lueTinh.EditValue).Result;

            if (response.IsSuccessStatusCode)
            {
                _list_mangluoi_tinh = response.Content.ReadAsAsync<List<DmMangLuoi>>().Result;
            }
            else
            {
                _list_mangluoi_tinh = null;
                XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
            }
        }
        private void LoadData_DmDiemDieuTra_Tinh()
        {
            ClientHelper.GetClient(ClientHelper.TokenKey);
            var response = ClientHelper.ApiClient.GetAsync("DmDiemDieuTra/GetListByTinh/" + lueTinh.EditValue).Result;

            if (response.IsSuccessStatusCode)
            {
                _list_diemdieutra_tinh = response.Content.ReadAsAsync<List<DmDiemDieuTra>>().Result;
            }
            else
            {
                _list_diemdieutra_tinh = null;
                XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
            }
        }
        private void LoadData_DmMatHang()
        {
            ClientHelper.GetClient(ClientHelper.TokenKey);
            // The product catalog is requested without a province filter.
            var response = ClientHelper.ApiClient.GetAsync("DmMatHang").Result;

            if (response.IsSuccessStatusCode)
            {
                _list_mathang = response.Content.ReadAsAsync<List<DmMatHang>>().Result;
            }
            else
            {
                _list_mathang = null;
                XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
            }
        }
        /// <summary>
        /// Returns false when the table is empty, no province is chosen, a catalog fails to load,
        /// or any row has a message. Messages are written by grid row index i, so this relies on
        /// the grid rows staying in table order; sorting is turned off in the designer.
        /// </summary>
        private bool CheckDataOnGrid()
        {
            if (_dataTable == null || _dataTable.Rows.Count == 0)
            {
                XtraMessageBox.Show("Không có dữ liệu !", "Thông báo");
                return false;
            }
            else
            {
                int i = 0;
                string message = "";
                bool isError = false;
                bool isDmDiemDieuTraError = false;

                // This is checked before any request because each request puts lueTinh.EditValue
                // into its URL.
                if (lueTinh.EditValue == null)
                {
                    XtraMessageBox.Show("Chưa chọn Tỉnh/Thành phố !", "Thông báo");
                    lueTinh.Focus();
                    return false;
                }

                LoadData_DmMangLuoi_Tinh();
                LoadData_DmDiemDieuTra_Tinh();
                LoadData_DmMatHang();

                // The failing loader has already shown the server's message, and the existing row
                // messages are left as they were.
                if (_list_mangluoi_tinh == null || _list_diemdieutra_tinh == null || _list_mathang == null)
                    return false;

                foreach (DataRow r in _dataTable.Rows)
                {
                    message = "";
                    // isDmDiemDieuTraError marks a point or product code that is malformed or
                    // unknown, and it skips the network check below for this row. isError carries
                    // over across rows.
                    isDmDiemDieuTraError = false;

                    // Any value other than exactly "1", "2" or "3" after trimming gets the same
                    // message as an empty one.
                    if (r["Action"].ToString().Trim() == string.Empty
                    || (r["Action"].ToString().Trim() != "1" && r["Action"].ToString().Trim() != "2" && r["Action"].ToString().Trim() != "3"))
                    {
                        message += "Chưa nhập hành động (thêm, xóa, sửa), ";
                        isError = true;
                    }

                    if (r["MaDiem"].ToString().Trim() == string.Empty)
                    {
                        message += "Chưa nhập mã điểm, ";
                        isError = true;
                    }
                    else
                    {
                        if (r["MaDiem"].ToString().Trim().Length != (int)eLength.MaDiem)
                        {
                            message += "Mã điểm phải đủ " + (int)eLength.MaDiem + " ký tự, ";
                            isError = true;
                            isDmDiemDieuTraError = true;
                        }
                        else
                        {
                            // The first eLength.MaTinh characters of the point code must equal the
                            // selected province code. For a province code P, a point code is
                            // accepted only if it begins with P.
                            if (r["MaDiem"].ToString().Trim().Substring(0, (int)eLength.MaTinh) != lueTinh.EditValue.ToString())
                            {
                                message += "Mã điểm không đúng, ";
                                isError = true;
                                isDmDiemDieuTraError = true;
                            }
                            else
                            {
                                bool found = false;
                                // Linear search through the province's survey points for an exact
                                // code match.
                                foreach (var item in _list_diemdieutra_tinh)
                                {
                                    if (r["MaDiem"].ToString().Trim() == item.MaDiem)
                                    {
                                        found = true;
                                        break;
                                    }
                                }

                                if (!found)
                                {
                                    message += "Mã điểm không tồn tại, ";
                                    isError = true;
                                    isDmDiemDieuTraError = true;
                                }
                            }
                        }

                    }

                    if (r["MaMatHang"].ToString().Trim() == string.Empty)
                    {
                        message += "Chưa nhập mã sản phẩm, ";
                        isError = true;
                    }
                    else
                    {
                        // A bad product code also sets isDmDiemDieuTraError, so it too skips the
                        // network existence check.
                        if (r["MaMatHang"].ToString().Trim().Length != (int)eLength.MaMatHang)
                        {
                            message += "Mã sản phẩm phải đủ " + (int)eLength.MaMatHang + " ký tự, ";
                            isError = true;
                            isDmDiemDieuTraError = true;
                        }
                        else
                        {
                            bool found = false;
                            foreach (var item in _list_mathang)
                            {
                                if (r["MaMatHang"].ToString().Trim() == item.MaMatHang)
                                {
                                    found = true;
                                    break;
                                }
                            }

                            if (!found)
                            {
                                message += "Mã sản phẩm không tồn tại, ";
                                isError = true;
                                isDmDiemDieuTraError = true;
                            }
                        }
                    }

                    if (r["TenMatHang"].ToString().Trim() == string.Empty)
                    {
                        message += "Chưa nhập tên sản phẩm, ";
                        isError = true;
                    }

                    // The network check runs only when both codes are valid and known and Action
                    // is not empty. An Action such as "4" matches none of the branches.
                    if (!isDmDiemDieuTraError && r["Action"].ToString().Trim() != string.Empty && r["MaDiem"].ToString().Trim() != string.Empty && r["MaMatHang"].ToString().Trim() != string.Empty)
                    {
                        // Adding requires the (MaDiem, MaMatHang) pair to be absent from the
                        // province's network; deleting (2) and editing (3) require it to be
                        // present.
                        if (r["Action"].ToString().Trim() == "1")
                        {
                            foreach (var item in _list_mangluoi_tinh)
                            {
                                if (r["MaDiem"].ToString().Trim() == item.MaDiem && r["MaMatHang"].ToString().Trim() == item.MaMatHang)
                                {
                                    message += "Sản phẩm đã tồn tại, ";
                                    isError = true;
                                    break;
                                }
                            }
                        }
                        else if (r["Action"].ToString().Trim() == "2")
                        {
                            bool found = false;
                            foreach (var item in _list_mangluoi_tinh)
                            {
                                if (r["MaDiem"].ToString().Trim() == item.MaDiem && r["MaMatHang"].ToString().Trim() == item.MaMatHang)
                                {
                                    found = true;
                                    break;
                                }
                            }

                            if (!found)
                            {
                                message += "Sản phẩm không tồn tại, ";
                                isError = true;
                            }
                        }
                        else if (r["Action"].ToString().Trim() == "3")
                        {
                            bool found = false;
                            foreach (var item in _list_mangluoi_tinh)
                            {
                                if (r["MaDiem"].ToString().Trim() == item.MaDiem && r["MaMatHang"].ToString().Trim() == item.MaMatHang)
                                {
                                    found = true;
                                    break;
                                }
                            }

                            if (!found)
                            {
                                message += "Sản phẩm không tồn tại, ";
                                isError = true;
                            }
                        }
                    }

                    // The message is written even when it is empty, so a row that passes now loses
                    // an older message and its highlight. Non-empty messages end with ", ".
                    grv.SetRowCellValue(i, grv.Columns["ThongBaoLoi"], message);
                    grv.RefreshData();
                    i++;

                }


                // isError is true when at least one row produced a message.
                if (isError)
                    return false;
                else
                    return true;
            }
        }

        //xem
        private void btnView_Click(object sender, EventArgs e)
        {
            // Opens frmDmUser as a child of the main form.
            frmMain.MainForm.ShowChildForm(typeof(frmDmUser));
        }

        /// <summary>
        /// Fills the STT column with a 1-based position in the data source; the third table row
        /// shows 3. Set requests are ignored because the column is not editable.
        /// </summary>
        private void grv_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;
            if (e.IsSetData) return;
            if (e.Column.FieldName == "STT")
                e.Value = e.ListSourceRowIndex + 1;
        }

        private void lueTinh_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing on a province change means rows pasted under one province are never saved
            // under another, since Save takes MaTinh from the lookup.
            if (_dataTable != null)
                _dataTable.Clear();
        }

        #region Load data

        /// <summary>
        /// Returns the province's area list, or null when there is no token or the request fails. A
        /// failed request also detaches the grid from its data.
        /// </summary>
        private List<DmKhuVuc> LoadData_DmKhuVuc()
        {
            if (ClientHelper.TokenKey != string.Empty)
            {
                ClientHelper.GetClient(ClientHelper.TokenKey);
                var response = ClientHelper.ApiClient.GetAsync("DmKhuVuc/GetListByTinh/" + lueTinh.EditValue).Result;

                if (response.IsSuccessStatusCode)
                {
                    return response.Content.ReadAsAsync<List<DmKhuVuc>>().Result;
                }
                else
                {
                    grc.DataSource = null;
                }
            }
            return null;
        }
        #endregion

        private void btnKiemTraMangLuoi_Click(object sender, EventArgs e)
        {
            // On failure CheckDataOnGrid shows its own message or leaves the row messages in the
            // grid. On success this reports that no rows have errors.
            if (CheckDataOnGrid())
            {
                XtraMessageBox.Show("Không có dữ liệu LỖI !", "Thông báo");
            }
        }

        private void grv_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // A DBNull message reads as an empty string. The event fires for each cell, so every
            // cell of a row with a message gets the highlight.
            string thongbaoloi = view.GetRowCellValue(e.RowHandle, view.Columns["ThongBaoLoi"]).ToString().Trim();
            if (thongbaoloi != "")
                e.Appearance.BackColor = Color.LemonChiffon;
        }

        /// <summary>
        /// Blocks saving when the request fails, or when the server returns a period whose Status
        /// is not MO_KYDT. A null result or an empty token lets saving continue.
        /// </summary>
        private bool CheckStatusKyDieuTra()
        {
            if (ClientHelper.TokenKey != string.Empty)
            {
                ClientHelper.GetClient(ClientHelper.TokenKey);
                var response = ClientHelper.ApiClient.GetAsync("QuanLyKyDieuTra/GetStatusKyDieuTra/" + 0 + "/" + 0 + "/" + lueTinh.EditValue).Result;

                if (response.IsSuccessStatusCode)
                {
                    QuanLyKyDieuTra data = response.Content.ReadAsAsync<QuanLyKyDieuTra>().Result;

                    if (data != null && data.Status != (byte)eQuanLyKyDieuTraStatus.MO_KYDT)
                    {
                        XtraMessageBox.Show("Không thể cập nhật mạng lưới do kỳ điều tra này không ở trạng thái [MỞ KỲ ĐIỀU TRA] !", "Thông báo");
                        return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
                    return false;
                }
            }
            return true;
        }
    }
}
