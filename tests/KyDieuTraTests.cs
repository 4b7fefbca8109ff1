/*
 * Drives the survey-month screen and its child dialogs through their event handlers against a
 * seeded server, then checks grid cells, label texts, the messages raised and what the API returns
 * afterwards. OpenKy fills the year, month and province pickers, and ThongKe and EditItem build on
 * it to reach the statistics and price-edit dialogs. Each helper registers the dialog's check with
 * WhenShown before the click that opens the dialog and calls CheckDialog after it. Several tests
 * read the API before and after an action, so a refused action can be shown to have changed
 * nothing. The role tests sign in themselves and compare the right-click menu's visible captions
 * and enabled state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GiaNongNghiep.WinClient;
using GiaNongNghiep.WinClient.Globals;
using GiaNongNghiep.WinClient.KyDT;
using GiaNongNghiep.WinClient.Models;
using GiaNongNghiep.WinClient.PhieuDT;
using Xunit;

namespace GiaNongNghiep.Tests
{
    /// <summary>Survey months (frmKyDieuTra) and the forms under them: statistics, items, price edit.</summary>
    public class KyDieuTraTests : ClientTest
    {
        /// <summary>
        /// Opens the form and sets the three pickers; a null year or province is passed straight
        /// through as the EditValue, which the tests use for "no year chosen" and for all
        /// provinces.
        /// </summary>
        static frmKyDieuTra OpenKy(string nam, string ky, string tinh)
        {
            var f = Show(new frmKyDieuTra());
            Get<ComboBoxEdit>(f, "cboNam").EditValue = nam;
            Get<ComboBoxEdit>(f, "cboKy").EditValue = ky;
            Get<LookUpEdit>(f, "lueTinh").EditValue = tinh;
            return f;
        }

        // Xem for 2026/ky/01, then the row's statistics button; act runs on the dialog it opens.
        void ThongKe(string ky, Action<frmThongKePhieuDieuTra> act)
        {
            var f = OpenKy("2026", ky, "01");
            Call(f, "btnView_Click");
            WhenShown(act);
            // Clicks button 0 of gridColumn3 on the first row; act must already be registered with
            // WhenShown because the statistics dialog opens during this click.
            Get<GridView>(f, "grv").PerformButtonClick(0, Get<GridColumn>(f, "gridColumn3"));
            CheckDialog();
        }

        // The items of point 01010001 in 2026/ky, then a double-click on item row; act runs on the edit dialog.
        frmCtPhieuDieuTra EditItem(string ky, int row, Action<frmCtPhieuDieuTra_SuaGia> act)
        {
            // First throws if point 01010001 has no form in that month, so the month must already
            // exist on the server, as 2026/12 does only after it has been opened.
            var phieu = ApiGet<List<PhieuDieuTra>>($"PhieuDieuTra/GetListByTinh/2026/{ky}/01").First(p => p.MaDiem == "01010001");
            var ct = Show(new frmCtPhieuDieuTra(phieu));
            WhenShown(act);
            // The double-click opens the price-edit dialog for that row; the items form itself is
            // returned so callers can read its grid after the dialog closes.
            Get<GridView>(ct, "grv").PerformDoubleClick(row);
            CheckDialog();
            return ct;
        }

        [Fact]
        public void Xem_ListsMonthsWithCountsAndCompletionLabels()
        {
            // A null province lists the month for every province that has it, and the seed gives a
            // single row here.
            var f = OpenKy("2026", "11", null);
            Call(f, "btnView_Click");

            var grv = Get<GridView>(f, "grv");
            Assert.Equal(1, grv.RowCount);
            Assert.Equal("Hà Nội", grv.GetRowCellValue(0, "TenTinh"));
            Assert.Equal("MỞ SỬA PHIẾU", grv.GetRowCellValue(0, "StatusU"));
            Assert.Equal(3, Convert.ToInt32(grv.GetRowCellValue(0, "TongSoPhieu")));
            Assert.Equal(3, Convert.ToInt32(grv.GetRowCellValue(0, "TongSoPhieuDaDieuTra")));
            // 3 forms surveyed out of 3 gives the rate of 100.
            Assert.Equal(100f, Convert.ToSingle(grv.GetRowCellValue(0, "TyLeDaDieuTra")));
            Assert.Equal(1, Convert.ToInt32(grv.GetRowCellValue(0, "DuyetDat")));
            // The two labels count provinces: 1 completed plus 62 not completed make the 63
            // provinces of the cached list.
            Assert.Equal("Hoàn thành: 1", Get<LabelControl>(f, "lblHoanThanh").Text);
            Assert.Equal("Chưa hoàn thành: 62", Get<LabelControl>(f, "lblChuaHoanThanh").Text);
            Assert.Empty(Messages);
        }

        [Fact]
        public void MoThang_OpensNewMonthWithItsForms()
        {
            var f = OpenKy("2026", "12", "01");
            // btnSave_Click asks for confirmation first, so the first expected message is that
            // question and the second is the result.
            Call(f, "btnSave_Click");

            Assert.Equal(new[] { "Có chắc chắn muốn mở điều tra THÁNG = 12, NĂM = 2026 cho tỉnh 01 - Hà Nội không ?", "Mở tháng điều tra thành công !" }, Messages);
            var grv = Get<GridView>(f, "grv");
            Assert.Equal(1, grv.RowCount);
            Assert.Equal("MỞ KỲ ĐT", grv.GetRowCellValue(0, "StatusU"));
            Assert.Equal(3, Convert.ToInt32(grv.GetRowCellValue(0, "TongSoPhieu")));
            Assert.Equal(0, Convert.ToInt32(grv.GetRowCellValue(0, "TongSoPhieuDaDieuTra")));
            Assert.Equal("Hoàn thành: 0", Get<LabelControl>(f, "lblHoanThanh").Text);

            var phieus = ApiGet<List<PhieuDieuTra>>("PhieuDieuTra/GetListByTinh/2026/12/01");
            Assert.Equal(new[] { "01010001", "01010002", "01020001" }, phieus.Select(p => p.MaDiem));
            var items = ApiGet<List<PhieuDieuTraChiTiet>>("PhieuDieuTraChiTiet/GetListByPhieu/2026/12/01010001");
            Assert.Equal(5, items.Count);
            // The previous-month price of 8200 matches what the month-11 edit dialog shows as this
            // month's price for the same item.
            Assert.Equal(8200m, items.Single(i => i.MaMatHang == "01101001").GiaKyTruoc);
        }

        // A month already open is refused by the server, for one province and for "all" (the 63 records).
        [Theory]
        [InlineData("01", "tỉnh 01 - Hà Nội")]
        [InlineData(null, "TẤT CẢ 63 Tỉnh/ Thành phố")]
        public void MoThang_AlreadyOpen_IsRefusedWithServersMessage(string tinh, string tenTinh)
        {
            var f = OpenKy("2026", "11", tinh);
            Call(f, "btnSave_Click");

            Assert.Equal(new[] { $"Có chắc chắn muốn mở điều tra THÁNG = 11, NĂM = 2026 cho {tenTinh} không ?", "Tháng 11 năm 2026 của Hà Nội đã được mở !" }, Messages);
            // The refusal leaves a single month-11 record rather than adding another.
            Assert.Single(ApiGet<List<QuanLyKyDieuTra>>("QuanLyKyDieuTra/GetListByNKT/2026/11/-1"));
        }

        [Fact]
        public void Menu_MoSuaPhieu_ChangesStatus()
        {
            var f = OpenKy("2026", "10", "01");
            Call(f, "btnView_Click");
            // The popup handler is called directly with a null event argument; it prepares the
            // menu items that the click below finds by caption.
            Call(f, "grv_PopupMenuShowing", Get<GridView>(f, "grv"), null);
            Get<BarManager>(f, "barManager").Items.Single(i => i.Caption == "Mở sửa phiếu").PerformClick();

            Assert.Equal(new[] { "Có chắc chắn muốn MỞ SỬA PHIẾU THÁNG = 10, NĂM = 2026 cho tỉnh 01 - Hà Nội không ?", "MỞ SỬA PHIẾU thành công !" }, Messages);
            Assert.Equal("MỞ SỬA PHIẾU", Get<GridView>(f, "grv").GetRowCellValue(0, "StatusU"));
            // Status 3 on the server goes with the "MỞ SỬA PHIẾU" label shown in the grid above.
            Assert.Equal((byte)3, ApiGet<QuanLyKyDieuTra>("QuanLyKyDieuTra/GetStatusKyDieuTra/2026/10/01").Status);
        }

        // No year chosen: Xem and "Mở tháng điều tra" both stop before asking the server.
        [Theory]
        [InlineData("btnView_Click")]
        [InlineData("btnSave_Click")]
        public void NoYearChosen_IsRefused(string handler)
        {
            var f = OpenKy(null, "12", "01");
            Call(f, handler);

            Assert.Equal(new[] { "Chưa chọn năm điều tra !" }, Messages);
            // An empty grid and an empty month-12 list show that neither the listing nor the
            // opening took place.
            Assert.Equal(0, Get<GridView>(f, "grv").RowCount);
            Assert.Empty(ApiGet<List<QuanLyKyDieuTra>>("QuanLyKyDieuTra/GetListByNKT/2026/12/01"));
        }

        [Fact]
        public void RowButton_ShowsFormsOfProvinceAndMonth()
        {
            ThongKe("11", tk =>
            {
                Assert.Equal("Thống kê phiếu điều tra tháng 11/2026 - Hà Nội", tk.Text);
                var grv = Get<GridView>(tk, "grv");
                // Each row is flattened to pipe-joined cell values so the whole grid compares as
                // one string array; null cells join as empty text.
                var rows = Enumerable.Range(0, grv.RowCount).Select(r => string.Join("|",
                    new[] { "MaDiem", "TenKhuVuc", "StatusU", "BinhThuong", "GanGia", "ThayThe" }.Select(c => grv.GetRowCellValue(r, c))));
                Assert.Equal(new[]
                {
                    "01010001|Huyện Đông Anh|Duyệt đạt|3|1|1",
                    "01010002|Huyện Đông Anh|Duyệt không đạt|3|0|2",
                    "01020001|Huyện Gia Lâm|Chưa duyệt|3|1|1",
                }, rows);
            });
        }

        [Fact]
        public void FormDoubleClick_ShowsItsItems()
        {
            ThongKe("11", tk =>
            {
                // Registered inside the statistics dialog's act, before the double-click, because
                // the items dialog opens from the statistics grid while that dialog is still
                // showing.
                WhenShown<frmCtPhieuDieuTra>(ct =>
                {
                    Assert.Equal("Chi tiết phiếu điều tra tháng 11/2026 - 01010002. Trang trại Hòa Bình", ct.Text);
                    var grv = Get<GridView>(ct, "grv");
                    var rows = Enumerable.Range(0, grv.RowCount).Select(r => string.Join("|",
                        new[] { "MaMatHang", "CaseU", "GiaKyTruoc", "GiaKyNay", "MaMatHangTT", "GiaTT" }.Select(c => grv.GetRowCellValue(r, c))));
                    Assert.Equal(new[]
                    {
                        "01101001|Bình thường|7900|8100||",
                        "01102001|Bình thường|7000|7100||",
                        "01201002|Không còn xuất hiện|10000||BCTIM|15000",
                        "01401001|Duyệt thay thế|64500||LHLAI|64000",
                        "01402001|Bình thường|90000|92000||",
                    }, rows);
                });
                // Row 1 is point 01010002, which is why the expected items title names that point.
                Get<GridView>(tk, "grv").PerformDoubleClick(1);
            });
        }

        [Fact]
        public void SuaGia_SavesPriceWithHistory_AndItemsReload()
        {
            // Row 0 of point 01010001's items is 01101001.
            var ct = EditItem("11", 0, s =>
            {
                Assert.Equal("01101001", Get<TextEdit>(s, "txtMaMatHang").Text);
                Assert.Equal(8200m, Get<TextEdit>(s, "txtGiaKyNay").EditValue);
                Get<TextEdit>(s, "txtGiaKyNay").EditValue = 8500m;
                Call(s, "btnSave_Click");
            });

            Assert.Equal(new[] { "Sửa giá sản phẩm thành công !" }, Messages);
            // The items grid already shows 8500 after the dialog closes, so the list is read again
            // after the save.
            Assert.Equal(8500m, Get<GridView>(ct, "grv").GetRowCellValue(0, "GiaKyNay"));
            Assert.Equal(8500m, ApiGet<PhieuDieuTraChiTiet>("PhieuDieuTraChiTiet/GetDetail/2026/11/01010001/01101001").GiaKyNay);
            var h = ApiGet<List<PhieuDieuTraHistory>>("PhieuDieuTraHistory/GetListByPhieu/2026/11/01010001").Single();
            Assert.Equal("01101001", h.MaMatHang);
            Assert.Equal("admin", h.CreatedBy);
            // The n2 format uses the test's current culture, so the expected note is built with
            // the same number format as the values written into it.
            Assert.Equal($"Sửa giá: mã sản phẩm = 01101001, mã điểm = 01010001, giá cũ = {8000m:n2}, giá mới = {8500m:n2}", h.GhiChu);
        }

        // Case 3: the substitute is saved and this month's price is emptied by the case switch.
        [Fact]
        public void SuaGia_Case3_SavesSubstitute()
        {
            EditItem("11", 1, s =>
            {
                // Index 2 in the case combo is stored on the server as Case 3, as asserted below.
                Get<ComboBoxEdit>(s, "cboCase").SelectedIndex = 2;
                Get<TextEdit>(s, "txtMaMatHangTT").Text = "GTE";
                Get<TextEdit>(s, "txtTenMatHangTT").Text = "Gạo tẻ thường";
                Get<TextEdit>(s, "txtGiaTT").Text = "9000";
                Call(s, "btnSave_Click");
            });

            Assert.Equal(new[] { "Sửa giá sản phẩm thành công !" }, Messages);
            // Row 1 of point 01010001's items is 01101002.
            var item = ApiGet<PhieuDieuTraChiTiet>("PhieuDieuTraChiTiet/GetDetail/2026/11/01010001/01101002");
            Assert.Equal((byte)3, item.Case);
            Assert.Null(item.GiaKyNay);
            Assert.Equal("GTE", item.MaMatHangTT);
            Assert.Equal("Gạo tẻ thường", item.MatHangTT);
            Assert.Equal(9000m, item.GiaTT);
        }

        // The items of a month just opened have no case yet.
        [Fact]
        public void SuaGia_ItemOfANewMonth_OpensWithNoCaseChosen()
        {
            // Opens month 12 first, since EditItem needs that month's forms to exist.
            Call(OpenKy("2026", "12", "01"), "btnSave_Click");
            EditItem("12", 0, s =>
            {
                Assert.Equal("01101001", Get<TextEdit>(s, "txtMaMatHang").Text);
                // -1 means the case combo has no selection.
                Assert.Equal(-1, Get<ComboBoxEdit>(s, "cboCase").SelectedIndex);
            });
        }

        // Refused saves leave the item and its history as they were: case 1 with no price, and a
        // month not at "MỞ SỬA PHIẾU" (2026/10 is KHÓA TH BIỂU).
        [Theory]
        [InlineData("11", null, "Chưa nhập giá sản phẩm tháng này !")]
        [InlineData("10", "8500", "Không thể sửa phiếu do kỳ điều tra này không ở trạng thái [MỞ SỬA PHIẾU] !")]
        public void SuaGia_IsRefused(string ky, string gia, string message)
        {
            // The stored price is read before the edit so the comparison below holds for whatever
            // the seed contains.
            var before = ApiGet<PhieuDieuTraChiTiet>($"PhieuDieuTraChiTiet/GetDetail/2026/{ky}/01010001/01101001").GiaKyNay;
            EditItem(ky, 0, s =>
            {
                // A null gia empties the price box, giving the case-1-without-price refusal.
                Get<TextEdit>(s, "txtGiaKyNay").Text = gia;
                Call(s, "btnSave_Click");
                // A refused save keeps the edit dialog open.
                Assert.True(s.Visible);
            });

            Assert.Equal(new[] { message }, Messages);
            Assert.Equal(before, ApiGet<PhieuDieuTraChiTiet>($"PhieuDieuTraChiTiet/GetDetail/2026/{ky}/01010001/01101001").GiaKyNay);
            // No history record is written for a refused save.
            Assert.Empty(ApiGet<List<PhieuDieuTraHistory>>($"PhieuDieuTraHistory/GetListByPhieu/2026/{ky}/01010001"));
        }
    }

    /// <summary>What each role sees in frmKyDieuTra's right-click menu.</summary>
    public class KyDieuTraMenuRoleTests : ClientTest
    {
        /// <summary>
        /// Passes null to the base constructor, and each test in this class then signs in itself.
        /// </summary>
        public KyDieuTraMenuRoleTests() : base(null) { }

        // Role 3 keeps Mở CAPI / Mở sửa phiếu, enabled only while the month is 2 or 3 (11 is 3, 10 is 4); role 4 sees nothing.
        [Theory]
        [InlineData("admin", "admin123", "11", "Mở kỳ điều tra|Duyệt cập nhật mạng lưới|Bỏ duyệt cập nhật mạng lưới|Mở CAPI|Mở sửa phiếu|Khóa tổng hợp biểu", true)]
        [InlineData("gstinh01", "gstinh123", "11", "Mở CAPI|Mở sửa phiếu", true)]
        [InlineData("gstinh01", "gstinh123", "10", "Mở CAPI|Mở sửa phiếu", false)]
        [InlineData("gskv0101", "gskv123", "11", "", true)]
        public void Menu_ShowsWhatTheRoleMayDo(string user, string password, string ky, string visible, bool enabled)
        {
            Assert.True(Program.SignIn(user, password));
            var f = Show(new frmKyDieuTra());
            Get<ComboBoxEdit>(f, "cboNam").EditValue = "2026";
            Get<ComboBoxEdit>(f, "cboKy").EditValue = ky;
            // Only admin picks a province; the other users' province picker is left as the form
            // sets it.
            if (user == "admin") Get<LookUpEdit>(f, "lueTinh").EditValue = "01";
            Call(f, "btnView_Click");
            Call(f, "grv_PopupMenuShowing", Get<GridView>(f, "grv"), null);

            // Items whose Visibility is Never are hidden for the role; the rest, in menu order,
            // must match the expected captions, and for role 4 they join to an empty string.
            var shown = Get<BarManager>(f, "barManager").Items.Where(i => i.Visibility != BarItemVisibility.Never).ToList();
            Assert.Equal(visible, string.Join("|", shown.Select(i => i.Caption)));
            // For role 4 the list is empty, so this check passes with nothing to test.
            Assert.All(shown, i => Assert.Equal(enabled, i.Enabled));
        }

        [Fact]
        public void Menu_Role3AfterLamLai_DisablesItsItems()
        {
            Assert.True(Program.SignIn("gstinh01", "gstinh123"));
            var f = Show(new frmKyDieuTra());
            Get<ComboBoxEdit>(f, "cboNam").EditValue = "2026";
            Get<ComboBoxEdit>(f, "cboKy").EditValue = "11";
            Call(f, "btnView_Click");
            // btnReset_Click runs after the listing and before the menu is built, so the menu
            // reflects the reset.
            Call(f, "btnReset_Click");
            Call(f, "grv_PopupMenuShowing", Get<GridView>(f, "grv"), null);

            // Role 3's two visible items are both disabled after the reset.
            Assert.Equal(new[] { false, false }, Get<BarManager>(f, "barManager").Items.Where(i => i.Visibility != BarItemVisibility.Never).Select(i => i.Enabled));
        }
    }
}
