/*
 * Lets the user paste tab-separated rows from the clipboard into the grid, check them, and save
 * them as survey points plus network rows through the web API. Ctrl+V or the paste button runs
 * ImportData, which turns each clipboard line into a row of _dataTable by column position, then
 * LoadData_DmMatHang caches the product catalog in _list_mathang. Saving runs CheckDataOnGrid,
 * which writes a message into ThongBaoLoi for every row, then CheckStatusKyDieuTra, then
 * ThemDiemDieuTra, and finally posts the network list. ThemDiemDieuTra posts the distinct points
 * and fills MaDiem on each row through FillDataToColumns. _list_mathang is only set by a paste
 * that adds rows, and CheckDataOnGrid reads it, so pasting must come before checking or saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using GiaNongNghiep.WinClient.Globals;
using GiaNongNghiep.WinClient.DanhMuc;
using GiaNongNghiep.WinClient.Main;
using GiaNongNghiep.WinClient.Models;
using System.Net.Http.Formatting;

namespace GiaNongNghiep.WinClient.Import
{
    public partial class frmImportMangLuoi : XtraForm
    {
        /// <summary>
        /// Points of the province read back after posting. It is null when that read fails, and
        /// ThemDiemDieuTra then returns false.
        /// </summary>
        List<DmDiemDieuTra> _list_diem_tinh;
        /// <summary>
        /// Product catalog, fetched again on each paste that leaves rows in the table; both the
        /// product check and CheckMaMatHang loop over it.
        /// </summary>
        List<DmMatHang> _list_mathang;
        /// <summary>
        /// Optional caller form whose list is reloaded after a successful save.
        /// </summary>
        frmDmMangLuoi _frmDmMangLuoi = null;
        /// <summary>
        /// Created in Load and bound to the grid; it stays null until then, which btnReset_Click
        /// guards against.
        /// </summary>
        DataTable _dataTable = null;

        /// <summary>
        /// Hàm dựng
        /// </summary>
        /// <param name="frm">Form mạng lưới. Giá trị null nếu từ Import Excel sang</param>
        /// <param name="matinh">Mã tỉnh. khi import từ form mạng lưới</param>
        public frmImportMangLuoi(frmDmMangLuoi frm, string matinh)
        {
            InitializeComponent();

            _frmDmMangLuoi = frm;
            // The province list must be bound before EditValue is set, so the read-only lookup can
            // show the given code as a province name.
            LoadData_DmTinh();

            // The province is fixed by the caller, since lueTinh is read-only. Its value goes into
            // the area, user and survey-period URLs.
            lueTinh.EditValue = matinh;
        }

        private void frmImportMangLuoi_Load(object sender, EventArgs e)
        {
            // Lets the form's KeyDown see Ctrl+V even when the grid has focus.
            KeyPreview = true;

            // The table must exist before binding, and its column order decides where pasted
            // fields land.
            InitDataTable();
            LockControlsByUser();

            grc.DataSource = _dataTable;
        }

        private void frmImportMangLuoi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
            {
                // Going through the button keeps one paste path: ImportData and then the catalog
                // load.
                btnImport.PerformClick();
            }
        }

        /// <summary>
        /// Nạp danh mục tỉnh
        /// </summary>
        private void LoadData_DmTinh()
        {
            // Reads the cached province list, so no request is made here.
            lueTinh.Properties.DataSource = CacheData.CachedData.DsTinh_AddMa;
        }

        /// <summary>
        /// Nạp danh mục khu vực
        /// </summary>
        /// <returns></returns>
        private List<DmKhuVuc> LoadData_DmKhuVuc()
        {
            // With no token this returns null, and CheckDataOnGrid then reports that the area
            // catalog is missing.
            if (ClientHelper.TokenKey == string.Empty)
                return null;

            ClientHelper.GetClient(ClientHelper.TokenKey);
            // .Result blocks the UI thread until the server answers.
            HttpResponseMessage response = ClientHelper.ApiClient.GetAsync("DmKhuVuc/GetListByTinh/" + lueTinh.EditValue).Result;
            if (response.IsSuccessStatusCode)
            {
                return response.Content.ReadAsAsync<List<DmKhuVuc>>().Result;
            }
            else
            {
                XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
            }
            return null;
        }

        /// <summary>
        /// Nạp danh mục ĐTV
        /// </summary>
        /// <returns></returns>
        private List<User> LoadData_DsDieuTraVien()
        {
            // As with areas, an empty token yields null, and the check reports no user list.
            if (ClientHelper.TokenKey == string.Empty)
                return null;

            ClientHelper.GetClient(ClientHelper.TokenKey);
            HttpResponseMessage response = ClientHelper.ApiClient.GetAsync("User/GetListDtvByTinh/" + lueTinh.EditValue).Result;
            if (response.IsSuccessStatusCode)
            {
                return response.Content.ReadAsAsync<List<User>>().Result;
            }
            else
            {
                XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
            }
            return null;
        }

        private void InitDataTable()
        {
            // Columns are added without a type, so each one holds strings. Field i of a pasted
            // line goes to column i, in this order.
            _dataTable = new DataTable();
            _dataTable.Columns.Add("MaTinh");
            _dataTable.Columns.Add("MaKhuVuc");
            _dataTable.Columns.Add("MaXa");
            _dataTable.Columns.Add("TenDiem");
            _dataTable.Columns.Add("DiaChi");
            _dataTable.Columns.Add("LoaiHinh");
            _dataTable.Columns.Add("Username");
            _dataTable.Columns.Add("MaMatHang");
            _dataTable.Columns.Add("TenMatHang");
            _dataTable.Columns.Add("DienThoai");
            _dataTable.Columns.Add("ThongBaoLoi");
            _dataTable.Columns.Add("MaDiem");
        }

        /// <summary>
        /// Loads the whole product catalog, not a per-province list.
        /// </summary>
        private void LoadData_DmMatHang()
        {
            // A paste that added no row needs no product list.
            if (_dataTable.Rows.Count == 0)
                return;

            ClientHelper.GetClient(ClientHelper.TokenKey);

            HttpResponseMessage response = ClientHelper.ApiClient.GetAsync("DmMatHang").Result;
            if (response.IsSuccessStatusCode)
            {
                // A failed read is replaced by an empty list, so CheckDataOnGrid can still loop
                // over it.
                _list_mathang = response.Content.ReadAsAsync<List<DmMatHang>>().Result;
            }
            else
            {
                // An empty list makes the check mark every code as not in the catalog.
                _list_mathang = new List<DmMatHang>();
                XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
            }
        }

        private void LoadData_DmDiemDieuTra()
        {
            ClientHelper.GetClient(ClientHelper.TokenKey);

            // Rows[0][0] is the MaTinh of the first row, so points are fetched for that province
            // only. Callers reach this only after CheckDataOnGrid has confirmed at least one row.
            HttpResponseMessage response = ClientHelper.ApiClient.GetAsync("DmDiemDieuTra/GetListByTinh/" + _dataTable.Rows[0][0].ToString()).Result;
            if (response.IsSuccessStatusCode)
            {
                _list_diem_tinh = response.Content.ReadAsAsync<List<DmDiemDieuTra>>().Result;
            }
            else
            {
                // Null tells FillDataToColumns and ThemDiemDieuTra that the read-back failed.
                _list_diem_tinh = null;
                XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
            }
        }

        /// <summary>
        /// Khóa nút chức năng form
        /// </summary>
        private void LockControlsByUser()
        {
            // Any role whose byte value is above GIAM_SAT_VIEN_VU loses only Save. Paste, check
            // and export stay enabled.
            if (frmMain.UserInfo.Role > (byte)eUserRole.GIAM_SAT_VIEN_VU)
            {
                btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// Returns the clipboard's Unicode text, or an empty string when there is none.
        /// </summary>
        private string ClipboardData
        {
            get
            {
                IDataObject dataObj = Clipboard.GetDataObject();
                if (dataObj.ToString() == string.Empty)
                    return string.Empty;
                // Only Unicode text is taken; any other clipboard format gives an empty string,
                // and nothing is added.
                if (dataObj.GetDataPresent(DataFormats.UnicodeText))
                    return dataObj.GetData(DataFormats.UnicodeText).ToString();
                return string.Empty;
            }
            set
            {
                Clipboard.SetDataObject(value);
            }
        }

        private void AddRow(string data)
        {
            // Skips the empty piece after the final newline: Excel text ending in "\r\n" splits on
            // '\n' into lines plus a trailing "".
            if (data == string.Empty)
                return;

            // Each line still ends in '\r', so splitting on it too adds one empty last field. For
            // example "01\tKV1\r" gives "01", "KV1", "", and MaXa gets "".
            string[] parts = data.Split(new char[] { '\r', '\t' });
            DataRow newRow = _dataTable.NewRow();
            for (int i = 0; i < parts.Length; i++)
            {
                // Fields past the twelfth column are dropped.
                if (i < _dataTable.Columns.Count)
                {
                    newRow[i] = parts[i].Trim();
                }
                else
                    break;
            }
            _dataTable.Rows.Add(newRow);
        }

        private void ImportData()
        {
            string[] lines = ClipboardData.Split(new char[] { '\n' });
            if (lines.Length < 1)
                return;

            // Rows are appended to those already present; pasting twice doubles them until Reset.
            foreach (string line in lines)
            {
                AddRow(line);
            }
        }

        /// <summary>
        /// Kiểm tra mã mặt hàng có trong danh mục
        /// </summary>
        private void CheckMaMatHang()
        {
            // Writes "OK" into ThongBaoLoi when the trimmed code matches a catalog entry, and ""
            // otherwise. grv_RowCellStyle highlights any non-empty message, "OK" included.
            foreach (DataRow dr in _dataTable.Rows)
            {
                bool isExists = false;
                foreach (DmMatHang m in _list_mathang)
                {
                    if (dr["MaMatHang"].ToString().Trim() == m.MaMatHang.Trim())
                    {
                        dr["ThongBaoLoi"] = "OK";
                        isExists = true;
                        break;
                    }
                }

                if (!isExists)
                {
                    dr["ThongBaoLoi"] = "";
                }
            }
        }

        /// <summary>
        /// Cập nhật mã điểm cho các column bị thiếu
        /// </summary>
        private void FillDataToColumns()
        {
            // Fetches the points of the province just posted, so the new ones can be matched by
            // name and address.
            LoadData_DmDiemDieuTra();
            if (_list_diem_tinh == null)
                return;

            foreach (DataRow dr in _dataTable.Rows)
            {
                foreach (DmDiemDieuTra d in _list_diem_tinh)
                {
                    // The trimmed (TenDiem, DiaChi) pair is the same key ThemDiemDieuTra groups
                    // by, so every posted point can be matched. The first match wins, and rows
                    // with no match keep their MaDiem.
                    if (dr["TenDiem"].ToString().Trim() == d.TenDiem.Trim() && dr["DiaChi"].ToString().Trim() == d.DiaChi.Trim())
                    {
                        dr["MaDiem"] = d.MaDiem;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds one point per distinct trimmed (TenDiem, DiaChi) pair, taking the other fields
        /// from the first row of each group. Three rows with the same name and address but
        /// different products yield one point. Byte.Parse is reached only after CheckDataOnGrid has
        /// passed TryParse on the same LoaiHinh string. Coordinates are sent as 0.
        /// </summary>
        private bool ThemDiemDieuTra()
        {
            // Lấy ra danh sách Điểm điều tra
            List<DmDiemDieuTra> lst = _dataTable.AsEnumerable().Select(row => new DmDiemDieuTra
            {
                TenDiem = row["TenDiem"].ToString().Trim(),
                DiaChi = row["DiaChi"].ToString().Trim(),
                DienThoai = row["DienThoai"].ToString().Trim(),
                LoaiHinh = Byte.Parse(row["LoaiHinh"].ToString()),
                Username = row["Username"].ToString().Trim(),
                Status = (byte)eDiemDieuTraStatus.ACTIVE,
                MaTinh = row["MaTinh"].ToString().Trim(),
                MaKhuVuc = row["MaKhuVuc"].ToString().Trim(),
                MaXa = row["MaXa"].ToString().Trim(),
                CreatedBy = frmMain.UserInfo.Username,
                KinhDo = 0,
                ViDo = 0
            }).ToList().GroupBy(g => new { g.TenDiem, g.DiaChi }).Select(grp => grp.First()).ToList();

            // Thêm Điểm điều tra mới, bao gồm: Tên điểm, địa chỉ, loại hình, người thêm
            if (ClientHelper.TokenKey == string.Empty)
                return false;

            // Without a token this returns false, and the save stops with no message.
            ClientHelper.GetClient(ClientHelper.TokenKey);
            HttpResponseMessage response = ClientHelper.ApiClient.PostAsJsonAsync("DmDiemDieuTra/PostByList", lst).Result;
            if (response.IsSuccessStatusCode)
            {
                // Sau khi thêm mới xong, cập nhật MaDiem cho các dòng
                FillDataToColumns();
                // The post can succeed while this still returns false, when the read-back of the
                // points failed.
                return _list_diem_tinh != null;
            }
            else
            {
                XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
                return false;
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Rows are added first, because LoadData_DmMatHang returns early while the table is
            // empty.
            ImportData();

            LoadData_DmMatHang();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clear removes rows but keeps the columns and the cached product list.
            if (_dataTable != null)
                _dataTable.Clear();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckDataOnGrid())
                return;

            if (!CheckStatusKyDieuTra())
                return;

            // This must run before the network list is built, because it creates the survey points
            // and then fills MaDiem on each row. Rows left without a match keep an empty MaDiem.
            // Nothing more is sent when the points can't be created or read back.
            if (!ThemDiemDieuTra())
                return;

            if (_dataTable != null && _dataTable.Rows.Count > 0)
            {
                // Each row becomes one network record. MaDiem comes from FillDataToColumns, and an
                // unmatched row sends an empty string.
                List<DmMangLuoi> lst = _dataTable.AsEnumerable().Select(row => new DmMangLuoi
                {
                    MaDiem = row["MaDiem"].ToString(),
                    MaMatHang = row["MaMatHang"].ToString().Trim(),
                    TenMatHang = row["TenMatHang"].ToString().Trim(),
                    GiaKyTruoc = null,
                    Username = row["Username"].ToString().Trim(),
                    Status = (byte)eMangLuoiStatus.ACTIVE,
                    MaTinh = row["MaTinh"].ToString().Trim(),
                    MaKhuVuc = row["MaKhuVuc"].ToString().Trim(),
                    CreatedBy = frmMain.UserInfo.Username
                }).ToList();

                // With no token nothing is posted and no message is shown.
                if (ClientHelper.TokenKey != string.Empty)
                {
                    ClientHelper.GetClient(ClientHelper.TokenKey);
                    HttpResponseMessage response = ClientHelper.ApiClient.PostAsJsonAsync("DmMangLuoi/PostByList", lst).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        XtraMessageBox.Show("Lưu dữ liệu thành công !", "Thông báo");
                        // The grid is emptied and the form closed before the caller's list
                        // reloads, so the reload shows the newly saved network.
                        _dataTable.Clear();

                        Close();
                        if (_frmDmMangLuoi != null)
                            _frmDmMangLuoi.LoadData();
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

        private void btnKiemTraMangLuoi_Click(object sender, EventArgs e)
        {
            // A failing check shows no dialog here; the per-row messages and yellow rows in the
            // grid report the errors.
            if (CheckDataOnGrid())
            {
                XtraMessageBox.Show("Không có dữ liệu LỖI !", "Thông báo");
            }
        }

        private bool CheckDataOnGrid()
        {
            if (_dataTable == null || _dataTable.Rows.Count == 0)
            {
                XtraMessageBox.Show("Không có dữ liệu !", "Thông báo");
                return false;
            }

            // Areas and survey staff are fetched fresh on every check, for the province in
            // lueTinh.
            List<DmKhuVuc> list_khuvuc = LoadData_DmKhuVuc();
            if (list_khuvuc == null || (list_khuvuc != null && list_khuvuc.Count == 0))
            {
                XtraMessageBox.Show("Không có dữ liệu danh mục Khu vực !", "Thông báo");
                return false;
            }

            List<User> list_user = LoadData_DsDieuTraVien();
            if (list_user == null || (list_user != null && list_user.Count == 0))
            {
                XtraMessageBox.Show("Không có dữ liệu danh sách Điều tra viên !", "Thông báo");
                return false;
            }

            // Duyệt hết các dòng của dataTable
            int rowIndex = 0;
            string message = "";
            // CoLoi is never reset between rows, so one bad row fails the whole check, while every
            // row still gets its own message.
            bool CoLoi = false;
            List<DmDiemDieuTra> ls_ma_diem = new List<DmDiemDieuTra>();

            foreach (DataRow dr in _dataTable.Rows)
            {
                // Each row's message is rebuilt from scratch, so a re-check replaces the old text,
                // "OK" included.
                message = "";

                #region Kiểm tra Mã tỉnh

                if (String.IsNullOrEmpty(dr["MaTinh"].ToString().Trim()))
                {
                    message += "Chưa nhập mã tỉnh, ";
                    CoLoi = true;
                }
                else
                {
                    // The code must be exactly eLength.MaTinh characters after trimming, before it
                    // is compared with the chosen province.
                    if (dr["MaTinh"].ToString().Trim().Length == (int)eLength.MaTinh)
                    {
                        if (lueTinh.EditValue != null)
                        {
                            // Compares with the first eLength.MaTinh characters of the lookup's
                            // display text, not with EditValue. The comparison is skipped when no
                            // province is chosen.
                            if (dr["MaTinh"].ToString().Trim() != lueTinh.Text.Substring(0, (int)eLength.MaTinh))
                            {
                                message += "Mã tỉnh nhập khác mã tỉnh đã chọn, ";
                                CoLoi = true;
                            }
                        }
                    }
                    else
                    {
                        message += "Mã tỉnh phải đủ " + (int)eLength.MaTinh + " ký tự, ";
                        CoLoi = true;
                    }
                }

                #endregion

                #region Kiểm tra Mã khu vực

                if (String.IsNullOrEmpty(dr["MaKhuVuc"].ToString().Trim()))
                {
                    message += "Chưa nhập mã khu vực, ";
                    CoLoi = true;
                }
                else
                {
                    if (dr["MaKhuVuc"].ToString().Trim().Length != (int)eLength.MaKhuVuc)
                    {
                        message += "Mã khu vực phải đủ " + (int)eLength.MaKhuVuc + " ký tự, ";
                        CoLoi = true;
                    }
                    else
                    {
                        bool kt = false;
                        foreach (DmKhuVuc k in list_khuvuc)
                        {
                            // Only the pasted value is trimmed; catalog codes are compared as they
                            // are.
                            if (dr["MaKhuVuc"].ToString().Trim() == k.MaKhuVuc)
                            {
                                kt = true;
                                break;
                            }
                        }
                        if (kt == false)
                        {
                            message += "Mã khu vực [" + dr["MaKhuVuc"].ToString().Trim() + "] không tồn tại, ";
                            CoLoi = true;
                        }
                    }
                }

                #endregion

                #region Kiểm tra Mã xã

                if (String.IsNullOrEmpty(dr["MaXa"].ToString().Trim()))
                {
                    message += "Chưa nhập Xã/ Phường, ";
                    CoLoi = true;
                }

                #endregion

                #region Kiểm tra Tên điểm và địa chỉ

                if (String.IsNullOrEmpty(dr["TenDiem"].ToString().Trim()))
                {
                    message += "Chưa nhập tên điểm điều tra, ";
                    CoLoi = true;
                }

                if (String.IsNullOrEmpty(dr["DiaChi"].ToString().Trim()))
                {
                    message += "Chưa nhập địa chỉ điểm điều tra, ";
                    CoLoi = true;
                }

                #endregion

                #region Kiểm tra Loại hình

                if (String.IsNullOrEmpty(dr["LoaiHinh"].ToString().Trim()))
                {
                    message += "Chưa nhập loại hình điểm điều tra, ";
                    CoLoi = true;
                }
                else if (!Byte.TryParse(dr["LoaiHinh"].ToString(), out _))
                {
                    message += "Loại hình điểm điều tra phải là số, ";
                    CoLoi = true;
                }

                #endregion

                #region Kiểm tra Điều tra viên

                if (String.IsNullOrEmpty(dr["Username"].ToString().Trim()))
                {
                    message += "Chưa nhập tài khoản điều tra viên, ";
                    CoLoi = true;
                }
                else
                {
                    bool kt = false;
                    foreach (User u in list_user)
                    {
                        // The match is exact and case-sensitive against the user list for this
                        // province.
                        if (dr["Username"].ToString().Trim() == u.Username)
                        {
                            kt = true;
                            break;
                        }
                    }
                    if (kt == false)
                    {
                        message += "Tài khoản điều tra viên [" + dr["Username"].ToString().Trim() + "] không tồn tại, ";
                        CoLoi = true;
                    }
                }

                #endregion

                #region Kiểm tra Mã mặt hàng

                if (String.IsNullOrEmpty(dr["MaMatHang"].ToString().Trim()))
                {
                    message += "Chưa nhập mã sản phẩm, ";
                    CoLoi = true;
                }
                else
                {
                    if (dr["MaMatHang"].ToString().Trim().Length != (int)eLength.MaMatHang)
                    {
                        message += "Mã sản phẩm phải đủ " + (int)eLength.MaMatHang + " ký tự, ";
                        CoLoi = true;
                    }
                    else
                    {
                        bool kt = false;
                        // Uses the catalog cached at paste time; an empty list from a failed fetch
                        // makes every code fail here.
                        foreach (DmMatHang m in _list_mathang)
                        {
                            if (dr["MaMatHang"].ToString().Trim() == m.MaMatHang.Trim())
                            {
                                kt = true;
                                break;
                            }
                        }
                        if (kt == false)
                        {
                            message += "Mã sản phẩm không có trong danh mục, ";
                            CoLoi = true;
                        }
                    }
                }

                #endregion

                #region Kiểm tra trùng mã mặt hàng trên 1 điểm

                if (dr["TenDiem"].ToString().Trim() != "" && dr["DiaChi"].ToString().Trim() != "" && dr["MaMatHang"].ToString().Trim() != "")
                {
                    // The helper runs over the whole table once for each row with all three keys
                    // filled. The message goes to this row only when the value it returns equals
                    // the current row index.
                    var kt = Common.CheckDuplicateRows_3Col(_dataTable, "TenDiem", "DiaChi", "MaMatHang");
                    if (kt > 0)
                    {
                        if (kt == rowIndex) // per row
                        {
                            message += "Mã sản phẩm này đã tồn tại trong cùng 1 điểm điều tra, ";
                            CoLoi = true;
                        }
                    }
                }    

                #endregion

                #region Kiểm tra trùng mã mặt hàng trên mạng lưới

                int vt = 0;
                // Counts rows, this one included, whose trimmed product code matches, stopping at
                // 3. Two rows at the same point count as two.
                foreach (DataRow dr1 in _dataTable.Rows)
                {
                    if (dr["MaMatHang"].ToString().Trim() == dr1["MaMatHang"].ToString().Trim())
                    {
                        vt += 1;

                        if (vt >= 3)
                            break;
                    }
                }

                // This adds a message but does not set CoLoi, so it only warns. For example, a
                // code on 2 rows gives vt = 2: the row is highlighted, yet the check can still
                // pass and Save can go ahead.
                if (vt < 3) // 3 dòng Có sẵn
                {
                    message += "Mã sản phẩm này phải có ít nhất ở 3 điểm điều tra, ";
                }

                #endregion

                #region Kiểm tra Tên mặt hàng

                if (String.IsNullOrEmpty(dr["TenMatHang"].ToString().Trim()))
                {
                    message += "Chưa nhập tên sản phẩm theo Tỉnh (địa phương), ";
                    CoLoi = true;
                }

                #endregion

                // Ghi message ra grid
                grv.SetRowCellValue(rowIndex, grv.Columns["ThongBaoLoi"], message);
                // The refresh makes RowCellStyle run again, so the highlight follows the new
                // messages.
                grv.RefreshData();

                rowIndex++;
            }

            if (CoLoi)
                return false;

            return true;
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            frmMain.MainForm.ShowChildForm(typeof(frmDmMangLuoi));
        }

        private void grv_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;

            // STT is computed only; any value typed into it is ignored.
            if (e.IsSetData) return;

            // Numbering follows the row's position in the table, starting at 1.
            if (e.Column.FieldName == "STT")
                e.Value = e.ListSourceRowIndex + 1;
        }

        private void grv_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;

            string value = view.GetRowCellValue(e.RowHandle, view.Columns["ThongBaoLoi"]).ToString().Trim();

            // Any non-empty message highlights the row, warnings and "OK" included. An empty
            // ThongBaoLoi reads as "", so such a row keeps the normal style.
            if (value != "")
                e.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
        }

        /// <summary>
        /// Export danh sách ra file excel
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

                    // The extension chosen in the dialog picks the export format; the filter
                    // offers only these two.
                    switch (fileExtenstion)
                    {
                        case ".xls":
                            grv.ExportToXls(exportFilePath);
                            break;
                        case ".xlsx":
                            grv.ExportToXlsx(exportFilePath);
                            break;
                    }

                    // Existence is checked after export. The file is opened with its default
                    // program, and failures to save or to open get separate messages.
                    if (File.Exists(exportFilePath))
                    {
                        try
                        {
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
        /// Kiểm tra trạng thái kỳ điều tra: phải ở trạng thái mở kỳ điều tra
        /// </summary>
        /// <returns></returns>
        private bool CheckStatusKyDieuTra()
        {
            // Without a token the period check passes.
            if (ClientHelper.TokenKey == string.Empty)
                return true;

            ClientHelper.GetClient(ClientHelper.TokenKey);
            HttpResponseMessage response = ClientHelper.ApiClient.GetAsync("QuanLyKyDieuTra/GetStatusKyDieuTra/" + 0 + "/" + 0 + "/" + lueTinh.EditValue).Result;
            if (response.IsSuccessStatusCode)
            {
                var result = response.Content.ReadAsAsync<QuanLyKyDieuTra>().Result;

                // A null body also passes; only a period in any status other than MO_KYDT blocks
                // the save.
                if (result != null)
                {
                    if (result.Status != (byte)eQuanLyKyDieuTraStatus.MO_KYDT)
                    {
                        XtraMessageBox.Show("Không thể cập nhật mạng lưới do kỳ điều tra này không ở trạng thái [MỞ KỲ ĐIỀU TRA] !", "Thông báo");
                        return false;
                    }
                }                
            }
            else
            {
                // A failed request blocks the save after showing the server's message.
                XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
                return false;
            }

            return true;
        }
    }
}
