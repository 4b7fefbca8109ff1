/*
 * Drives the catalogue screens of the client through their own handlers and checks the outcome in
 * the recorded messages, the grids and what the API then returns. The screens covered are the
 * yearly production values, the two network imports, and the network and user lists. Sheets are
 * pasted as tab-separated rows, so each value lands in a known column and the stored figures can
 * be traced back to it. Some tests swap ClientHelper.TokenKey for an expired value around a single
 * step to make that step's loads fail, and restore it before the next step. Tests that depend on a
 * month's status set it through the QuanLyKyDieuTra API before the screen acts. The last class
 * repeats the list screens under a province supervisor's login.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using GiaNongNghiep.WinClient.DanhMuc;
using GiaNongNghiep.WinClient.Globals;
using GiaNongNghiep.WinClient.Import;
using GiaNongNghiep.WinClient.Main;
using GiaNongNghiep.WinClient.Models;
using Xunit;

namespace GiaNongNghiep.Tests
{
    /// <summary>Production values, the network import screens and the two list screens.</summary>
    public class DanhMucTests : ClientTest
    {
        /// <summary>Copies rows as a spreadsheet does (tab-separated cells, CRLF lines) and pastes them.</summary>
        static void Paste(Form form, params string[] rows)
        {
            Clipboard.SetText(string.Join("\r\n", rows) + "\r\n");
            Call(form, "btnImport_Click");
        }

        /// <summary>
        /// Convert.ToString yields "" for null and DBNull, so blank or cleared cells compare equal
        /// to "" in the assertions.
        /// </summary>
        static string Cell(GridView grv, int row, string field) => Convert.ToString(grv.GetRowCellValue(row, field));

        static frmMain ShowMain(string maTinh = null)
        {
            var main = Show(new frmMain());
            // With no province given, the lookup keeps whatever frmMain chose on its own, which is
            // how the update tests test an unchosen province.
            if (maTinh != null) Get<LookUpEdit>(main, "lueTinh").EditValue = maTinh;
            return main;
        }

        // ---------- frmGiatrisanxuat ----------

        /// <summary>A full row of the sheet: code, name, VCPA code, then CaNuoc, Vung1-7 and the 63 provinces,
        /// each value cell holding its column index (so Vung1 = 4 and the province with STT_Tinh n = 10 + n).</summary>
        static string GtsxRow(string ma, string caNuoc = "1000") =>
            ma + "\ttên dán\t0000\t" + caNuoc + "\t" + string.Join("\t", Enumerable.Range(4, 70));

        /// <summary>
        /// Index 0 of cboNam is 2020, the seeded year with five product rows, and index 1 is 2015,
        /// which holds no values.
        /// </summary>
        [Fact]
        public void Giatrisanxuat_ChoosingTheYear_LoadsItsValues()
        {
            var frm = Show(new frmGiatrisanxuat());
            var grv = Get<GridView>(frm, "grv");

            Assert.Equal("2020", Get<ComboBoxEdit>(frm, "cboNam").Text);
            Assert.Equal(5, grv.RowCount);
            // The expected values are read off the first row by field name, so a changed column
            // order on the grid does not affect the check, but a renamed field does.
            Assert.Equal(new[] { "01101", "Thóc", "0112", "250000", "60000", "9000", "8000", "1200", "0" },
                new[] { "MaMatHang", "TenMatHang", "MaVCPA", "CaNuoc", "Vung1", "Vung6", "01", "79", "02" }.Select(f => Cell(grv, 0, f)));

            Get<ComboBoxEdit>(frm, "cboNam").SelectedIndex = 1;
            Assert.Equal("2015", Get<ComboBoxEdit>(frm, "cboNam").Text);
            // Switching to the empty year must clear the previous year's rows rather than keep
            // them, and must do so without any message.
            Assert.Equal(0, grv.RowCount);
            Assert.Empty(Messages);
        }

        [Fact]
        public void Giatrisanxuat_CtrlVThenSave_StoresEveryValueOfThePastedRows()
        {
            var frm = Show(new frmGiatrisanxuat());
            Get<ComboBoxEdit>(frm, "cboNam").SelectedIndex = 1;
            Clipboard.SetText(GtsxRow("01101") + "\r\n" + GtsxRow("01402", "2500") + "\r\n");
            // The paste is reached through Ctrl+V on the form's KeyDown here, while the other
            // tests go through the Import button.
            Call(frm, "frmGiatrisanxuat_KeyDown", frm, new KeyEventArgs(Keys.Control | Keys.V));

            var grv = Get<GridView>(frm, "grv");
            Assert.Equal(2, grv.RowCount);
            // Only the codes are pasted with a placeholder name, so the grid must fill the name in
            // from the catalogue: 01402 shows its catalogue name, not "tên dán".
            Assert.Equal("Gia cầm và trứng", Cell(grv, 1, "TenMatHang"));

            Call(frm, "btnSave_Click");
            Assert.Equal(new[] { "Lưu dữ liệu thành công !" }, Messages);
            var saved = ApiGet<List<Giatrisanxuat>>("QuyenSo/GiatrisanxuatGetList/2015");
            // Each row stores CaNuoc, seven regions and 63 provinces, so one row makes 1 + 7 + 63
            // = 71 records and two rows make 142.
            Assert.Equal(2 * 71, saved.Count);
            // The whole-country value is stored with ID_Vung 0, so it keeps the pasted 2500.
            Assert.Equal(2500, saved.Single(g => g.MaMatHang == "01402" && g.ID_Vung == 0).Giatrisx);
            // Vung1 is stored as ID_Vung 1 with MaTinh "00" and holds the column index 4.
            Assert.Equal(4, saved.Single(g => g.MaMatHang == "01402" && g.ID_Vung == 1 && g.MaTinh == "00").Giatrisx);
            // By the row formula, the value 60 puts province 79 at STT_Tinh 50 (10 + 50). The next
            // line shows it is filed under region 6.
            Assert.Equal(60, saved.Single(g => g.MaMatHang == "01402" && g.MaTinh == "79").Giatrisx);
            Assert.Equal(6, saved.Single(g => g.MaMatHang == "01402" && g.MaTinh == "79").ID_Vung);
            // Saving 2015 must leave the seeded 2020 values intact: five rows times 71 records.
            Assert.Equal(5 * 71, ApiGet<List<Giatrisanxuat>>("QuyenSo/GiatrisanxuatGetList/2020").Count);
        }

        [Fact]
        public void Giatrisanxuat_PasteWithABlankOrTextValue_LeavesThoseCellsEmpty_AndSaveSkipsThem()
        {
            var frm = Show(new frmGiatrisanxuat());
            Get<ComboBoxEdit>(frm, "cboNam").SelectedIndex = 1;
            // Column index 4 (Vung1) is blanked and index 11 (the province with STT_Tinh 1, MaTinh
            // "01") gets text. Each pattern occurs only once in the row, so only those two cells
            // change.
            Paste(frm, GtsxRow("01101").Replace("\t4\t", "\t\t").Replace("\t11\t", "\tkhông có\t"));
            var grv = Get<GridView>(frm, "grv");
            Assert.Equal(new[] { "", "5", "" }, new[] { "Vung1", "Vung2", "01" }.Select(f => Cell(grv, 0, f)));

            Call(frm, "btnSave_Click");
            Assert.Equal(new[] { "Lưu dữ liệu thành công !" }, Messages);
            var saved = ApiGet<List<Giatrisanxuat>>("QuyenSo/GiatrisanxuatGetList/2015");
            // Of the 71 records, the blank cell and the text cell are dropped, leaving 69.
            Assert.Equal(69, saved.Count);
            Assert.DoesNotContain(saved, g => g.MaTinh == "01" || (g.ID_Vung == 1 && g.MaTinh == "00"));
        }

        // The session ran out while the year was chosen: neither its list nor its values loaded.
        [Fact]
        public void Giatrisanxuat_PasteAfterTheYearFailedToLoad_ShowsTheRows_AndSaveFindsNoCatalog()
        {
            var frm = Show(new frmGiatrisanxuat());
            // The token is swapped only for the year change, so both of that year's loads fail. It
            // is restored before the paste and the save, so only those loads are missing.
            string token = ClientHelper.TokenKey;
            ClientHelper.TokenKey = "het-han";
            Get<ComboBoxEdit>(frm, "cboNam").SelectedIndex = 1;
            ClientHelper.TokenKey = token;
            Paste(frm, GtsxRow("01101"));
            Assert.Equal(1, Get<GridView>(frm, "grv").RowCount);

            Call(frm, "btnSave_Click");
            // The catalogue the save checks against was never loaded, so even a valid code is
            // reported as unknown and nothing is sent.
            Assert.Equal("Tại dòng có STT= 1 : Mã nhóm sản phẩm không tồn tại trong danh mục !", Messages.Last());
            Assert.Empty(ApiGet<List<Giatrisanxuat>>("QuyenSo/GiatrisanxuatGetList/2015"));
        }

        /// <summary>
        /// Each case pastes one row per code with the given CaNuoc. A null CaNuoc pastes 1000 and
        /// then clears that cell, which stands for a user emptying it after the paste.
        /// </summary>
        [Theory]
        [InlineData("Tại dòng có STT= 1 : Mã nhóm sản phẩm phải ít hơn 8 ký tự !", "1000", "01101001")]
        [InlineData("Tại dòng có STT= 1 : Mã nhóm sản phẩm không tồn tại trong danh mục !", "1000", "01999")]
        [InlineData("Tại dòng có STT= 3 : Mã nhóm sản phẩm này trùng lặp !", "1000", "01101", "01102", "01101")]
        [InlineData("Tại dòng có STT= 2 : Chưa nhập mã nhóm sản phẩm !", "1000", "01101", "")]
        // The user empties the value cell after the paste.
        [InlineData("Tại dòng có STT= 1 : Chưa nhập giá trị sản xuất !", null, "01101")]
        public void Giatrisanxuat_Save_RefusesAFaultyRowAndStoresNothing(string message, string caNuoc, params string[] codes)
        {
            var frm = Show(new frmGiatrisanxuat());
            Get<ComboBoxEdit>(frm, "cboNam").SelectedIndex = 1;
            // The fourth case pastes "01101" twice, so the duplicate is reported at the third row,
            // the first row that repeats an earlier code.
            Paste(frm, codes.Select(c => GtsxRow(c, caNuoc ?? "1000")).ToArray());
            if (caNuoc == null) Get<GridView>(frm, "grv").SetRowCellValue(0, "CaNuoc", DBNull.Value);

            Call(frm, "btnSave_Click");
            // Only the first fault is reported, and the save then stops, so exactly one message is
            // expected.
            Assert.Equal(new[] { message }, Messages);
            Assert.Empty(ApiGet<List<Giatrisanxuat>>("QuyenSo/GiatrisanxuatGetList/2015"));
        }

        /// <summary>
        /// Year 0 is 2020 with its 355 records (5 × 71), and year 1 is 2015 with none. A confirmed
        /// delete empties both the grid and the API list. A refused one keeps all 355 records and
        /// the five grid rows. An empty year answers "no data" without asking.
        /// </summary>
        [Theory]
        [InlineData(0, DialogResult.Yes, 0, 0, "Có chắc chắn muốn xóa Quyền số dọc năm quyền số = 2020 không ?", "Xóa dữ liệu thành công !")]
        [InlineData(0, DialogResult.No, 5 * 71, 5, "Có chắc chắn muốn xóa Quyền số dọc năm quyền số = 2020 không ?")]
        [InlineData(1, DialogResult.Yes, 5 * 71, 0, "Không có dữ liệu !")]
        public void Giatrisanxuat_Delete_RemovesTheYearOnlyWhenConfirmed(int year, DialogResult answer, int left2020, int gridRows, params string[] messages)
        {
            var frm = Show(new frmGiatrisanxuat());
            Get<ComboBoxEdit>(frm, "cboNam").SelectedIndex = year;
            // Answer is the reply the confirmation box gets, and it is set before the click that
            // raises it.
            Answer = answer;

            Call(frm, "btnDelete_Click");
            Assert.Equal(messages, Messages);
            Assert.Equal(gridRows, Get<GridView>(frm, "grv").RowCount);
            Assert.Equal(left2020, ApiGet<List<Giatrisanxuat>>("QuyenSo/GiatrisanxuatGetList/2020").Count);
        }

        [Theory]
        [InlineData(0, "Đã tính xong quyền số dọc và ngang !")]
        [InlineData(1, "Không có dữ liệu giá trị sản xuất năm 2015 !")]
        public void Giatrisanxuat_TinhQuyenSo_AnswersForTheChosenYear(int year, string message)
        {
            var frm = Show(new frmGiatrisanxuat());
            Get<ComboBoxEdit>(frm, "cboNam").SelectedIndex = year;

            // Only 2020 has production values, so only it can be summed into weights. The 2015
            // case reports that year's missing data.
            Call(frm, "btnTongHop_Click");
            Assert.Equal(new[] { message }, Messages);
        }

        // ---------- frmImportMangLuoi (opened by frmDmMangLuoi's Import button) ----------

        static string Ml(string tinh, string kv, string tenDiem, string diaChi, string dtv, string maMatHang, string tenMatHang) =>
            $"{tinh}\t{kv}\t00001\t{tenDiem}\t{diaChi}\t1\t{dtv}\t{maMatHang}\t{tenMatHang}\t0900000001";

        /// <summary>frmDmMangLuoi shown on that province, its Import button clicked; act drives the dialog.</summary>
        frmDmMangLuoi ImportFromDmMangLuoi(string maTinh, Action<frmImportMangLuoi> act)
        {
            var dm = Show(new frmDmMangLuoi());
            Get<LookUpEdit>(dm, "lueTinh").EditValue = maTinh;
            WhenShown(act);
            Get<SimpleButton>(dm, "btnImport").PerformClick();
            CheckDialog();
            return dm;
        }

        [Fact]
        public void ImportMangLuoi_PasteCheckSave_CreatesThePointsAndTheNetworkRows()
        {
            var dm = ImportFromDmMangLuoi("79", frm =>
            {
                // The dialog inherits the province chosen on frmDmMangLuoi.
                Assert.Equal("79 - TP. Hồ Chí Minh", Get<LookUpEdit>(frm, "lueTinh").Text);
                Paste(frm,
                    Ml("79", "7901", "Hộ bà Lan", "Xã Tân Thông Hội, Củ Chi", "dtv79a", "01101001", "Lúa tẻ"),
                    Ml("79", "7901", "Hộ bà Lan", "Xã Tân Thông Hội, Củ Chi", "dtv79a", "01401001", "Heo hơi"),
                    Ml("79", "7902", "HTX Tân Nhựt", "Xã Tân Nhựt, Bình Chánh", "dtv79a", "01101001", "Lúa tẻ"));
                Assert.Equal(3, Get<GridView>(frm, "grv").RowCount);
                // Check reports that there are no faulty rows, and Save then stores the data. The
                // two messages are asserted in that order afterwards.
                Call(frm, "btnKiemTraMangLuoi_Click");
                Call(frm, "btnSave_Click");
            });

            Assert.Equal(new[] { "Không có dữ liệu LỖI !", "Lưu dữ liệu thành công !" }, Messages);
            // The point code is the region code followed by a four-digit serial: 7901 gives
            // 79010001 and 7902 gives 79020001. The two pasted rows of Hộ bà Lan become one point.
            Assert.Equal(new[] { "79010001 Hộ bà Lan", "79020001 HTX Tân Nhựt" },
                ApiGet<List<DmDiemDieuTra>>("DmDiemDieuTra/GetListByTinh/79").Select(d => d.MaDiem + " " + d.TenDiem));
            // Each pasted row becomes one network row under its point, keeping the pasted local
            // name and surveyor.
            Assert.Equal(new[] { "79010001 01101001 Lúa tẻ dtv79a", "79010001 01401001 Heo hơi dtv79a", "79020001 01101001 Lúa tẻ dtv79a" },
                ApiGet<List<DmMangLuoi>>("DmMangLuoi/GetListByTinh/79").Select(m => $"{m.MaDiem} {m.MaMatHang} {m.TenMatHang} {m.Username}"));
            var grv = Get<GridView>(dm, "grv");
            // After the dialog closes, frmDmMangLuoi reloads and shows the three new rows.
            Assert.Equal(3, grv.RowCount);
            Assert.Equal("Hộ bà Lan", Cell(grv, 0, "TenDiem"));
        }

        [Fact]
        public void ImportMangLuoi_Check_MarksEachFaultyRow_AndSaveSendsNothing()
        {
            string[] marks = null;
            ImportFromDmMangLuoi("79", frm =>
            {
                // Row 1 is valid. Row 2 has an unknown code. Row 3 repeats row 1's product at the
                // same point. Row 4 has no local name. Row 5 belongs to another province, with a
                // region and surveyor that province 79 does not know.
                Paste(frm,
                    Ml("79", "7901", "Hộ bà Lan", "Củ Chi", "dtv79a", "01101001", "Lúa tẻ"),
                    Ml("79", "7901", "Hộ bà Lan", "Củ Chi", "dtv79a", "01101999", "Lúa lạ"),
                    Ml("79", "7901", "Hộ bà Lan", "Củ Chi", "dtv79a", "01101001", "Lúa tẻ"),
                    Ml("79", "7902", "HTX Tân Nhựt", "Bình Chánh", "dtv79a", "01101001", ""),
                    Ml("01", "0101", "Hộ ông Tư", "Đông Anh", "dtv01a", "01101001", "Thóc"));
                Call(frm, "btnKiemTraMangLuoi_Click");
                var grv = Get<GridView>(frm, "grv");
                // Marks are read before Save, though Save runs with them still present and must
                // send nothing.
                marks = Enumerable.Range(0, grv.RowCount).Select(r => Cell(grv, r, "ThongBaoLoi")).ToArray();
                Call(frm, "btnSave_Click");
            });

            // Marks accumulate as "text, " per fault, so a row can hold several and a clean row
            // holds "". The unknown code occurs at only one point, so it also fails the
            // three-point rule. 01101001 is pasted at enough points to pass that rule.
            Assert.Equal(new[]
            {
                "",
                "Mã sản phẩm không có trong danh mục, Mã sản phẩm này phải có ít nhất ở 3 điểm điều tra, ",
                "Mã sản phẩm này đã tồn tại trong cùng 1 điểm điều tra, ",
                "Chưa nhập tên sản phẩm theo Tỉnh (địa phương), ",
                "Mã tỉnh nhập khác mã tỉnh đã chọn, Mã khu vực [0101] không tồn tại, Tài khoản điều tra viên [dtv01a] không tồn tại, ",
            }, marks);
            // No message appears: the check on Save marks the rows silently instead of raising a
            // box.
            Assert.Empty(Messages);
            Assert.Empty(ApiGet<List<DmDiemDieuTra>>("DmDiemDieuTra/GetListByTinh/79"));
            Assert.Empty(ApiGet<List<DmMangLuoi>>("DmMangLuoi/GetListByTinh/79"));
        }

        [Fact]
        public void ImportMangLuoi_LoaiHinhThatIsNoNumber_IsMarked_AndSaveSendsNothing()
        {
            string mark = null;
            ImportFromDmMangLuoi("79", frm =>
            {
                // The type-of-point cell "1" is replaced by text. This row is the only one pasted,
                // so its product is also short of three points.
                Paste(frm, Ml("79", "7901", "Hộ bà Lan", "Củ Chi", "dtv79a", "01101001", "Lúa tẻ").Replace("\t1\t", "\tchợ\t"));
                // No Check click comes first: Save runs the same checks itself, marks the row and
                // stores nothing.
                Call(frm, "btnSave_Click");
                mark = Cell(Get<GridView>(frm, "grv"), 0, "ThongBaoLoi");
            });

            Assert.Equal("Loại hình điểm điều tra phải là số, Mã sản phẩm này phải có ít nhất ở 3 điểm điều tra, ", mark);
            Assert.Empty(ApiGet<List<DmDiemDieuTra>>("DmDiemDieuTra/GetListByTinh/79"));
        }

        // A paste of nothing adds no row; a paste while the session has run out leaves no product list.
        [Fact]
        public void ImportMangLuoi_PasteOfNothing_ThenWithoutTheProductList_ChecksEachCodeAsUnknown()
        {
            string mark = null;
            ImportFromDmMangLuoi("79", frm =>
            {
                // An image leaves no text on the clipboard, so Import must add no rows and must
                // not fail.
                Clipboard.SetImage(new System.Drawing.Bitmap(1, 1));
                Call(frm, "btnImport_Click");
                Assert.Equal(0, Get<GridView>(frm, "grv").RowCount);
                string token = ClientHelper.TokenKey;
                // The expired token covers only the paste, so the product list it loads is never
                // fetched and Check finds every code unknown.
                ClientHelper.TokenKey = "het-han";
                Paste(frm, Ml("79", "7901", "Hộ bà Lan", "Củ Chi", "dtv79a", "01101001", "Lúa tẻ"));
                ClientHelper.TokenKey = token;
                Call(frm, "btnKiemTraMangLuoi_Click");
                mark = Cell(Get<GridView>(frm, "grv"), 0, "ThongBaoLoi");
            });

            Assert.Equal("Mã sản phẩm không có trong danh mục, Mã sản phẩm này phải có ít nhất ở 3 điểm điều tra, ", mark);
            // Exactly one message is recorded over the whole dialog.
            Assert.Single(Messages);
        }

        [Theory]
        [InlineData(3, "Không thể cập nhật mạng lưới do kỳ điều tra này không ở trạng thái [MỞ KỲ ĐIỀU TRA] !", 15)]
        [InlineData(1, "Lưu dữ liệu thành công !", 17)]
        public void ImportMangLuoi_Save_NeedsTheProvincesLatestMonthOpen(byte status, string message, int rows)
        {
            // Hà Nội's latest month is 11/2026 (Status 3 in the seed); the month screen's menu sets it.
            ClientHelper.GetClient(ClientHelper.TokenKey);
            Assert.True(ClientHelper.ApiClient.PutAsJsonAsync("QuanLyKyDieuTra/UpdateKyDieuTra",
                new QuanLyKyDieuTra { Nam = 2026, Ky = 11, MaTinh = "01", Status = status }).Result.IsSuccessStatusCode);

            ImportFromDmMangLuoi("01", frm =>
            {
                Paste(frm,
                    Ml("01", "0101", "Hộ bà Mai", "Xã Cổ Loa, Đông Anh", "dtv01a", "01101001", "Thóc tẻ"),
                    Ml("01", "0101", "Hộ bà Mai", "Xã Cổ Loa, Đông Anh", "dtv01a", "01401001", "Lợn hơi"));
                Call(frm, "btnSave_Click");
            });

            Assert.Equal(new[] { message }, Messages);
            Assert.Equal(rows, ApiGet<List<DmMangLuoi>>("DmMangLuoi/GetListByTinh/01").Count);
            Assert.Equal(rows == 15 ? 3 : 4, ApiGet<List<DmDiemDieuTra>>("DmDiemDieuTra/GetListByTinh/01").Count);
        }

        // ---------- frmImportMangLuoiUpdate (main menu) ----------

        static frmImportMangLuoiUpdate ShowUpdate(frmMain main, string maTinh)
        {
            Call(main, "mnuImportMangLuoiUpdate_Click");
            // Single also asserts that the menu opened exactly one such child window.
            var frm = main.MdiChildren.OfType<frmImportMangLuoiUpdate>().Single();
            Get<LookUpEdit>(frm, "lueTinh").EditValue = maTinh;
            return frm;
        }

        [Fact]
        public void ImportMangLuoiUpdate_AddDeleteRename_CheckedAndSaved()
        {
            var frm = ShowUpdate(ShowMain(), "01");
            // The first cell is the action: 1 adds, 2 deletes and 3 renames the product at the
            // given point, with the last cell as the new local name.
            Paste(frm,
                "1\t01020001\t01101001\tThóc tẻ thường",
                "2\t01010001\t01201001\tRau muống",
                "3\t01010002\t01102001\tNgô hạt khô loại 1");
            Call(frm, "btnKiemTraMangLuoi_Click");
            // Hà Nội's latest month (11/2026) is at MỞ SỬA PHIẾU in the seed: the network stays as it is.
            Call(frm, "btnSave_Click");
            // The refused save must leave the network untouched, so the row marked for deletion is
            // still there.
            Assert.Contains(ApiGet<List<DmMangLuoi>>("DmMangLuoi/GetListByTinh/01"), m => m.MaDiem == "01010001" && m.MaMatHang == "01201001");
            ClientHelper.GetClient(ClientHelper.TokenKey);
            ClientHelper.ApiClient.PutAsJsonAsync("QuanLyKyDieuTra/UpdateKyDieuTra", new QuanLyKyDieuTra { Nam = 2026, Ky = 11, MaTinh = "01", Status = 1 }).Wait();
            // With the month reopened, the same pasted rows are saved without a new paste, so the
            // grid kept them after the refusal.
            Call(frm, "btnSave_Click");

            Assert.Equal(new[] { "Không có dữ liệu LỖI !", "Không thể cập nhật mạng lưới do kỳ điều tra này không ở trạng thái [MỞ KỲ ĐIỀU TRA] !", "Lưu dữ liệu thành công !" }, Messages);
            Assert.Equal(0, Get<GridView>(frm, "grv").RowCount);
            var rows = ApiGet<List<DmMangLuoi>>("DmMangLuoi/GetListByTinh/01");
            // One row is added and one is deleted, so the count stays at the seeded 15.
            Assert.Equal(15, rows.Count);
            // The pasted row carries no surveyor, yet the stored row gets dtv01b.
            Assert.Equal("dtv01b", rows.Single(m => m.MaDiem == "01020001" && m.MaMatHang == "01101001").Username);
            Assert.DoesNotContain(rows, m => m.MaDiem == "01010001" && m.MaMatHang == "01201001");
            Assert.Equal("Ngô hạt khô loại 1", rows.Single(m => m.MaDiem == "01010002" && m.MaMatHang == "01102001").TenMatHang);
        }

        [Fact]
        public void ImportMangLuoiUpdate_Check_MarksEachFaultyRow_AndSaveSendsNothing()
        {
            var frm = ShowUpdate(ShowMain(), "01");
            // Row 1 uses a point of another province. Row 2 adds a product already present. Row 3
            // deletes one absent from the network. Row 4 has action 4, which counts as no action.
            // Row 5 renames to an empty name. Row 6 has an unknown point and a seven-character
            // product code.
            Paste(frm,
                "1\t79010001\t01101001\tThóc",
                "1\t01010001\t01101001\tThóc",
                "2\t01020001\t01101001\tThóc",
                "4\t01010001\t01102001\tNgô",
                "3\t01010002\t01102001\t",
                "1\t01019999\t0110100\tThóc");
            Call(frm, "btnKiemTraMangLuoi_Click");
            Call(frm, "btnSave_Click");

            var grv = Get<GridView>(frm, "grv");
            Assert.Equal(new[]
            {
                "Mã điểm không đúng, ",
                "Sản phẩm đã tồn tại, ",
                "Sản phẩm không tồn tại, ",
                "Chưa nhập hành động (thêm, xóa, sửa), ",
                "Chưa nhập tên sản phẩm, ",
                "Mã điểm không tồn tại, Mã sản phẩm phải đủ 8 ký tự, ",
            }, Enumerable.Range(0, grv.RowCount).Select(r => Cell(grv, r, "ThongBaoLoi")));
            Assert.Empty(Messages);
            var rows = ApiGet<List<DmMangLuoi>>("DmMangLuoi/GetListByTinh/01");
            // Nothing was stored: the count is still 15 and the old name "Ngô hạt khô" is
            // unchanged.
            Assert.Equal(15, rows.Count);
            Assert.Equal("Ngô hạt khô", rows.Single(m => m.MaDiem == "01010002" && m.MaMatHang == "01102001").TenMatHang);
        }

        [Fact]
        public void ImportMangLuoiUpdate_SaveRefusedByTheServer_KeepsThePastedRows()
        {
            ClientHelper.GetClient(ClientHelper.TokenKey);
            ClientHelper.ApiClient.PutAsJsonAsync("QuanLyKyDieuTra/UpdateKyDieuTra", new QuanLyKyDieuTra { Nam = 2026, Ky = 11, MaTinh = "01", Status = 1 }).Wait();
            var frm = ShowUpdate(ShowMain(), "01");
            // Two identical add rows are pasted and the save runs without any check, so the
            // duplicate first shows up in the server's answer, which names the second row.
            Paste(frm, "1\t01020001\t01101001\tThóc tẻ thường", "1\t01020001\t01101001\tThóc tẻ thường");
            Call(frm, "btnSave_Click");

            Assert.Equal(new[] { "Dòng 2 (điểm [01020001], sản phẩm [01101001]): sản phẩm đã có trong mạng lưới !" }, Messages);
            Assert.Equal(2, Get<GridView>(frm, "grv").RowCount);
            // The server refuses the whole batch, so not even the first add row is stored.
            Assert.Equal(15, ApiGet<List<DmMangLuoi>>("DmMangLuoi/GetListByTinh/01").Count);
        }

        [Fact]
        public void ImportMangLuoiUpdate_CheckWithoutProvince_AsksForIt()
        {
            var frm = ShowUpdate(ShowMain(), null);
            Paste(frm, "1\t01020001\t01101001\tThóc tẻ thường");
            Call(frm, "btnKiemTraMangLuoi_Click");
            Assert.Equal(new[] { "Chưa chọn Tỉnh/Thành phố !" }, Messages);
        }

        // ---------- frmDmMangLuoi, frmDmUser ----------

        [Fact]
        public void DmMangLuoi_FromMainMenu_ShowsTheChosenProvincesNetwork()
        {
            var main = ShowMain("01");
            Call(main, "mnuDmMangLuoi_Click");
            var frm = main.MdiChildren.OfType<frmDmMangLuoi>().Single();
            var grv = Get<GridView>(frm, "grv");

            Assert.Equal("01 - Hà Nội", Get<LookUpEdit>(frm, "lueTinh").Text);
            Assert.Equal(15, grv.RowCount);
            Assert.Equal(new[] { "01010001", "Hộ ông Nguyễn Văn Hải", "Huyện Đông Anh", "01101001", "Thóc tẻ thường", "kg", "Nguyễn Văn An", "7900" },
                new[] { "MaDiem", "TenDiem", "TenKhuVuc", "MaMatHang", "TenMatHang", "DonViTinh", "DieuTraVien", "GiaKyTruoc" }.Select(f => Cell(grv, 0, f)));

            Get<LookUpEdit>(frm, "lueTinh").EditValue = "79";
            Assert.Equal(0, grv.RowCount);
            Assert.Empty(Messages);
        }

        [Fact]
        public void DmMangLuoi_ImportWithoutProvince_AsksForIt_AndOpensNothing()
        {
            var frm = Show(new frmDmMangLuoi());
            WhenShown<frmImportMangLuoi>(f => { });
            Get<SimpleButton>(frm, "btnImport").PerformClick();

            // The province is missing, so the import dialog never opens and CheckDialog's own
            // assertion fails. That failure is what this test expects.
            Assert.Throws<Xunit.Sdk.TrueException>(() => CheckDialog());
            Assert.Equal(new[] { "Chưa chọn Tỉnh/Thành phố !" }, Messages);
        }

        [Fact]
        public void DmUser_FromImportUpdatesView_ShowsAllUsersThenAProvinces()
        {
            var main = ShowMain();
            // The View button of the update screen opens the user list as another child of main,
            // starting on all provinces.
            Get<SimpleButton>(ShowUpdate(main, null), "btnView").PerformClick();
            var frm = main.MdiChildren.OfType<frmDmUser>().Single();
            var grv = Get<GridView>(frm, "grv");

            Assert.Equal("[Tất cả]", Get<LookUpEdit>(frm, "lueTinh").Text);
            Assert.Equal(8, grv.RowCount);
            Assert.Equal("admin", Cell(grv, 0, "Username"));

            Get<LookUpEdit>(frm, "lueTinh").EditValue = "79";
            // Switching to province 79 narrows the list from eight users to one.
            Assert.Equal(1, grv.RowCount);
            Assert.Equal(new[] { "dtv79a", "Phạm Thị Dung", "5", "TP. Hồ Chí Minh", "7901" },
                new[] { "Username", "Name", "Role", "TenTinh", "MaKhuVuc" }.Select(f => Cell(grv, 0, f)));
            Assert.Empty(Messages);
        }
    }

    /// <summary>A province supervisor (role 3, Hà Nội): the list screens stay on the own province.</summary>
    public class DanhMucProvinceUserTests : ClientTest
    {
        /// <summary>
        /// The base constructor logs in with this account instead of the default one.
        /// </summary>
        public DanhMucProvinceUserTests() : base("gstinh01", "gstinh123") { }

        [Fact]
        public void ListScreens_AreFixedToTheUsersProvince()
        {
            var main = Show(new frmMain());
            Call(main, "mnuDmMangLuoi_Click");
            Call(main, "mnuDmUser_Click");

            var ml = main.MdiChildren.OfType<frmDmMangLuoi>().Single();
            var user = main.MdiChildren.OfType<frmDmUser>().Single();
            foreach (Form f in new Form[] { ml, user })
            {
                // Both screens are pinned to the user's own province and lock the lookup, so the
                // grids show only province 01's 15 network rows and 5 users.
                Assert.Equal("01", Get<LookUpEdit>(f, "lueTinh").EditValue);
                Assert.True(Get<LookUpEdit>(f, "lueTinh").Properties.ReadOnly);
            }
            Assert.Equal(15, Get<GridView>(ml, "grv").RowCount);
            Assert.Equal(5, Get<GridView>(user, "grv").RowCount);
        }
    }
}
