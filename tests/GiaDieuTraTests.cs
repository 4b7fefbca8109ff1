/*
 * Exercises the screen that reviews a month's survey prices, a region supervisor's limited view of
 * it, and the screen that compares two months' price indexes. Each class keeps the form and its
 * grid in fields that Open fills, so Open must run before any helper that reads them. Open makes
 * its choices in the same order a user would, and the tests then drive buttons, check boxes and
 * the grid's right-click menu. They check the grid, the messages and the items the API returns
 * afterwards. Items carry a Case, and the tests follow items as actions move them between cases 2
 * to 5.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GiaNongNghiep.WinClient.BaoCao;
using GiaNongNghiep.WinClient.Globals;
using GiaNongNghiep.WinClient.Models;
using GiaNongNghiep.WinClient.PhieuDT;
using Xunit;

namespace GiaNongNghiep.Tests
{
    public class GiaDieuTraTests : ClientTest
    {
        frmGiaDieuTra form;
        GridView grv;

        // Province 01 in 2026/ky, chosen on the screen as a user does.
        void Open(string ky = "11")
        {
            form = Show(new frmGiaDieuTra());
            grv = Get<GridView>(form, "grv");
            Get<ComboBoxEdit>(form, "cboNam").EditValue = "2026";
            Get<ComboBoxEdit>(form, "cboKy").EditValue = ky;
            Get<LookUpEdit>(form, "lueTinh").EditValue = "01";
        }

        static PhieuDieuTraChiTiet Stored(int ky, string maDiem, string maMatHang) =>
            ApiGet<PhieuDieuTraChiTiet>($"PhieuDieuTraChiTiet/GetDetail/2026/{ky}/{maDiem}/{maMatHang}");

        // Province 01's items of 2026/ky in that case, as "MaDiem/MaMatHang".
        static string[] StoredKeys(int ky, int cs) =>
            ApiGet<List<PhieuDieuTraChiTiet>>($"PhieuDieuTraChiTiet/GetListByTinh/2026/{ky}/01/{cs}").Select(i => i.MaDiem + "/" + i.MaMatHang).ToArray();

        void Tick(string box) => Get<CheckEdit>(form, box).Checked = true;

        /// <summary>
        /// Collects the distinct Case values shown in the grid, sorted, so a filter can be checked
        /// by the cases it leaves visible.
        /// </summary>
        byte?[] Cases() => Enumerable.Range(0, grv.RowCount).Select(i => ((PhieuDieuTraChiTiet)grv.GetRow(i)).Case).Distinct().OrderBy(c => c).ToArray();

        string Key(int row) => grv.GetRowCellValue(row, "MaDiem") + "/" + grv.GetRowCellValue(row, "MaMatHang");

        // A right-click on the grid, then a click on the menu item of that caption.
        void ClickMenu(string caption)
        {
            // Invokes the popup handler as a right-click would, which fills barManager with menu
            // items, and then clicks the last item with that caption. CheckDialog asserts that the
            // dialog registered with WhenShown appeared.
            Call(form, "grv_PopupMenuShowing", grv, null);
            Get<BarManager>(form, "barManager").Items.Last(i => i.Caption == caption).PerformClick();
            CheckDialog();
        }

        [Fact]
        public void Xem_ListsTheMonth_AndGanGiaOrThayTheKeepsThatCaseOnly()
        {
            Open();
            Call(form, "btnView_Click");
            Assert.Equal(15, grv.RowCount);
            // All 15 items of the month are listed, spread over cases 1 to 5.
            Assert.Equal(new byte?[] { 1, 2, 3, 4, 5 }, Cases());
            // 01010001/01101001: 8000 last month, 8200 now.
            Assert.Equal("Bình thường", grv.GetRowCellValue(0, "CaseU"));
            // The index is this month's price over last month's times 100: 8200 / 8000 × 100 =
            // 102.5.
            Assert.Equal(102.5m, grv.GetRowCellValue(0, "CSGCaThe"));

            Tick("chkGanGia");
            // Ticking Gán giá narrows the list to case 2 and enables only the button that acts on
            // that case.
            Assert.Equal(2, grv.RowCount);
            Assert.Equal(new[] { "01010001/01201001", "01020001/01102001" }, new[] { Key(0), Key(1) });
            Assert.Equal(new byte?[] { 2 }, Cases());
            Assert.True(Get<SimpleButton>(form, "btnGanGia").Enabled);
            Assert.False(Get<SimpleButton>(form, "btnDuyetTT").Enabled);

            // Thay thế unticks Gán giá.
            Tick("chkThayThe");
            Assert.False(Get<CheckEdit>(form, "chkGanGia").Checked);
            Assert.Equal(2, grv.RowCount);
            Assert.Equal(new byte?[] { 3 }, Cases());
            Assert.True(Get<SimpleButton>(form, "btnDuyetTT").Enabled);
            Assert.False(Get<SimpleButton>(form, "btnGanGia").Enabled);

            Call(form, "btnView_Click");
            // View clears the filter box and brings back the full month.
            Assert.False(Get<CheckEdit>(form, "chkThayThe").Checked);
            Assert.Equal(15, grv.RowCount);
            Assert.Empty(Messages);
        }

        [Fact]
        public void GanGia_GivesTheGanGiaItemsLastMonthsPrice()
        {
            Open();
            Tick("chkGanGia");
            Call(form, "btnGanGia_Click");

            // The confirmation and the success text come in that order, so the reply to the box is
            // to proceed.
            Assert.Equal(new[] { "Có chắc chắn muốn gán giá tất cả sản phẩm ở trường hợp GÁN GIÁ không ?", "Gán giá thành công !" }, Messages);
            Assert.Equal(12000m, grv.GetRowCellValue(0, "GiaKyNay"));
            Assert.Equal(12000m, Stored(11, "01010001", "01201001").GiaKyNay);
            // Each case 2 item gets its own last-month price, as the two different values 12000
            // and 7100 show.
            Assert.Equal(7100m, Stored(11, "01020001", "01102001").GiaKyNay);
            Assert.Null(Stored(11, "01010002", "01201002").GiaKyNay); // case 3: left alone
        }

        [Fact]
        public void GanGia_IsRefusedWhenTheMonthIsNotOpenForEditing()
        {
            // 2026/10 is Status 4; put one of its items in case 2 without a price.
            ClientHelper.GetClient(ClientHelper.TokenKey);
            // The PUT uses only the key fields and Case, giving a case 2 item with no price in the
            // month whose status refuses editing.
            var item = new PhieuDieuTraChiTiet { Nam = 2026, Ky = 10, MaDiem = "01010001", MaMatHang = "01201001", Case = 2 };
            Assert.True(ClientHelper.ApiClient.PutAsJsonAsync("PhieuDieuTraChiTiet", new[] { item }).Result.IsSuccessStatusCode);

            Open("10");
            Tick("chkGanGia");
            Assert.Equal(1, grv.RowCount);
            Call(form, "btnGanGia_Click");

            Assert.Equal("Không thể gán giá do kỳ điều tra này không ở trạng thái [MỞ SỬA PHIẾU] !", Messages.Last());
            // The refusal leaves the stored price empty.
            Assert.Null(Stored(10, "01010001", "01201001").GiaKyNay);
        }

        [Theory]
        [InlineData(false, new[] { "01010002/01201002", "01010002/01401001" }, new[] { "01010001/01402002" })]
        [InlineData(true, new[] { "01010001/01402002", "01010002/01201002", "01010002/01401001" }, new string[0])]
        public void DuyetTT_MovesTheTickedRowsToCase4(bool chonTat, string[] case4, string[] left)
        {
            Open();
            Tick("chkThayThe");
            Assert.Equal(new[] { "01010001/01402002", "01010002/01201002" }, new[] { Key(0), Key(1) });
            if (chonTat)
                Tick("chkAll");
            else
                grv.SetRowCellValue(1, Get<GridColumn>(form, "colDuyetThayThe"), true);
            Call(form, "btnDuyetTT_Click");

            Assert.Equal("Duyệt thay thế thành công !", Messages.Last());
            // Approved rows leave the case 3 list, so the grid keeps only what is still in case 3.
            Assert.Equal(left, Enumerable.Range(0, grv.RowCount).Select(Key));
            Assert.Equal(case4, StoredKeys(11, 4));
            Assert.Equal(left, StoredKeys(11, 3));
            // The approval records the logged-in user.
            Assert.Equal("admin", Stored(11, "01010002", "01201002").ApprovedBy);
        }

        [Fact]
        public void DuyetTT_WithNothingTicked_SaysSo()
        {
            Open();
            Tick("chkThayThe");
            Call(form, "btnDuyetTT_Click");

            Assert.Equal(new[] { "Chưa chọn sản phẩm duyệt thay thế !" }, Messages);
            // With nothing ticked, both case 3 items stay stored as they were.
            Assert.Equal(2, StoredKeys(11, 3).Length);
        }

        // Another user approved the item meanwhile: the server refuses and the grid is emptied.
        [Fact]
        public void DuyetTT_AgainAfterARefusedApproval_SaysNothingIsTicked()
        {
            Open();
            Tick("chkThayThe");
            grv.SetRowCellValue(0, Get<GridColumn>(form, "colDuyetThayThe"), true);
            ClientHelper.GetClient(ClientHelper.TokenKey);
            var item = new PhieuDieuTraChiTiet { Nam = 2026, Ky = 11, MaDiem = "01010001", MaMatHang = "01402002", Case = 4 };
            // The PUT moves the ticked item to case 4 after the grid loaded, so the form still
            // shows it in case 3.
            Assert.True(ClientHelper.ApiClient.PutAsJsonAsync("PhieuDieuTraChiTiet", new[] { item }).Result.IsSuccessStatusCode);
            Call(form, "btnDuyetTT_Click");
            // The second click finds no ticked row left, so the first, refused attempt must
            // already have cleared the grid.
            Call(form, "btnDuyetTT_Click");

            Assert.Equal(new[] { "Có chắc chắn muốn DUYỆT THAY THẾ tất cả sản phẩm đã chọn không ?",
                "Sản phẩm [01402002] của điểm [01010001] không ở trường hợp [Thay thế] !", "Chưa chọn sản phẩm duyệt thay thế !" }, Messages);
        }

        [Fact]
        public void Menu_ChonSanPhamThayThe_ReplacesTheTickedCase4Item()
        {
            Open();
            Call(form, "btnView_Click");
            // The dialog lists the replacements offered for the case 4 item. Approving one removes
            // it from the dialog's grid.
            WhenShown<frmCtThayTheMatHang>(d =>
            {
                var dg = Get<GridView>(d, "grv");
                Assert.Equal(1, dg.RowCount);
                Assert.Equal("LHLAI", dg.GetRowCellValue(0, "MaMatHangTT"));
                dg.SetRowCellValue(0, "DuyetThayThe", true);
                Call(d, "btnThayThe_Click");
                Assert.Equal(0, dg.RowCount);
            });
            ClickMenu("Chọn sản phẩm thay thế");

            Assert.Equal("Thay thế sản phẩm thành công !", Messages.Last());
            var item = Stored(11, "01010002", "01401001");
            // The item moves to case 5 and keeps the replacement's code and previous price.
            Assert.Equal((byte)5, item.Case);
            Assert.Equal("LHLAI", item.MaMatHangDaTT);
            Assert.Equal(64000m, item.GiaKyTruocDaTT);
        }

        [Fact]
        public void Menu_HuySanPhamThayThe_PutsTheTickedCase5ItemBack()
        {
            Open();
            Call(form, "btnView_Click");
            // The cancel dialog lists the case 5 item together with its current replacement.
            WhenShown<frmCtHuyThayTheMatHang>(d =>
            {
                var dg = Get<GridView>(d, "grv");
                Assert.Equal(1, dg.RowCount);
                Assert.Equal("GALAI", dg.GetRowCellValue(0, "MaMatHangTT"));
                dg.SetRowCellValue(0, "DuyetThayThe", true);
                Call(d, "btnThayThe_Click");
                Assert.Equal(0, dg.RowCount);
            });
            ClickMenu("Hủy sản phẩm thay thế");

            Assert.Equal("Hủy thay thế sản phẩm thành công !", Messages.Last());
            var item = Stored(11, "01020001", "01402001");
            // Cancelling puts the item back in case 4 and clears both replacement fields.
            Assert.Equal((byte)4, item.Case);
            Assert.Null(item.MaMatHangDaTT);
            Assert.Null(item.GiaKyTruocDaTT);
        }

        [Theory]
        [InlineData("Chọn sản phẩm thay thế", "Chưa chọn sản phẩm thay thế !")]
        [InlineData("Hủy sản phẩm thay thế", "Chưa chọn sản phẩm hủy thay thế !")]
        public void Menu_DialogWithNothingTicked_SaysSo(string caption, string message)
        {
            Open();
            Call(form, "btnView_Click");
            if (caption.StartsWith("Chọn"))
                WhenShown<frmCtThayTheMatHang>(d => Call(d, "btnThayThe_Click"));
            else
                WhenShown<frmCtHuyThayTheMatHang>(d => Call(d, "btnThayThe_Click"));
            ClickMenu(caption);

            Assert.Equal(new[] { message }, Messages);
            // Nothing was ticked, so the seeded single items of cases 4 and 5 are unchanged.
            Assert.Single(StoredKeys(11, 4));
            Assert.Single(StoredKeys(11, 5));
        }

        // "[Tất cả]" provinces: the dialogs, which need one province, are not offered.
        [Fact]
        public void Menu_ForAllProvinces_OffersNoDialog()
        {
            Open();
            // A null province stands for "[Tất cả]". The grid still loads, but both menu items are
            // shown disabled.
            Get<LookUpEdit>(form, "lueTinh").EditValue = null;
            Call(form, "btnView_Click");
            Call(form, "grv_PopupMenuShowing", grv, null);

            Assert.Equal(new[] { false, false }, Get<BarManager>(form, "barManager").Items.Select(i => i.Enabled));
        }
    }

    public class GiaDieuTraKhuVucTests : ClientTest
    {
        /// <summary>
        /// Logs in as a region supervisor of province 01.
        /// </summary>
        public GiaDieuTraKhuVucTests() : base("gskv0101", "gskv123") { }

        [Fact]
        public void RegionSupervisor_SeesOnlyTheRegionsItems_AndCannotApprove()
        {
            var form = Show(new frmGiaDieuTra());
            var grv = Get<GridView>(form, "grv");
            // The province is fixed by the login, before any choice is made.
            Assert.Equal("01", Get<LookUpEdit>(form, "lueTinh").EditValue);
            Get<ComboBoxEdit>(form, "cboNam").EditValue = "2026";
            Get<ComboBoxEdit>(form, "cboKy").EditValue = "11";
            Call(form, "btnView_Click");
            Assert.Equal(10, grv.RowCount);
            // Only the 10 items whose points lie in region 0101 are shown, out of the province's
            // 15.
            Assert.All(Enumerable.Range(0, grv.RowCount), i => Assert.StartsWith("0101", (string)grv.GetRowCellValue(i, "MaDiem")));

            Get<CheckEdit>(form, "chkThayThe").Checked = true;
            Assert.Equal(2, grv.RowCount);
            // The supervisor can filter to case 3 but cannot approve.
            Assert.False(Get<SimpleButton>(form, "btnDuyetTT").Enabled);
        }
    }

    public class SoSanhGiaTests : ClientTest
    {
        frmSoSanhGia form;
        GridView grv;

        // Province 01, 2026/11 against 2026/10.
        void Open()
        {
            form = Show(new frmSoSanhGia());
            grv = Get<GridView>(form, "grv");
            Get<LookUpEdit>(form, "lueTinh").EditValue = "01";
            Get<ComboBoxEdit>(form, "cboNam").EditValue = "2026";
            Get<ComboBoxEdit>(form, "cboKy").EditValue = "11";
            Get<ComboBoxEdit>(form, "cboNamSS").EditValue = "2026";
            Get<ComboBoxEdit>(form, "cboKySS").EditValue = "10";
        }

        /// <summary>
        /// Single fails the test if the code is missing or appears twice in the grid.
        /// </summary>
        int Row(string maMatHang) => Enumerable.Range(0, grv.RowCount).Single(i => (string)grv.GetRowCellValue(i, "MaMatHang") == maMatHang);

        [Fact]
        public void Xem_ShowsTheIndexAgainstTheBaseAndTheChosenMonth()
        {
            Open();
            Call(form, "btnView_Click");

            Assert.Empty(Messages);
            // Five-digit groups come right before their eight-digit items, in code order.
            Assert.Equal(new[] { "01101", "01101001", "01101002", "01102", "01102001", "01201", "01201001", "01401", "01401001", "01402", "01402001", "01402002" },
                Enumerable.Range(0, grv.RowCount).Select(i => (string)grv.GetRowCellValue(i, "MaMatHang")));
            Assert.Equal("Chỉ số giá so với tháng 10 năm 2026", Get<GridColumn>(form, "colChiSoGiaSoThangNam").Caption);
            // Thóc tẻ thường: 8200 and 8100 in 2026/11 (mean 8150), 8000 and 7900 in 2026/10 (7950), base price 6500.
            int r = Row("01101001");
            Assert.Equal("Thóc tẻ thường", grv.GetRowCellValue(r, "TenMatHang"));
            // Index against the base price: 8150 / 6500 × 100 ≈ 125.38. The next line compares
            // against the chosen month: 8150 / 7950 × 100 ≈ 102.52. Both are rounded to two places
            // as on the grid.
            Assert.Equal(Math.Round(8150.0 / 6500 * 100, 2), grv.GetRowCellValue(r, "csGia1"));
            Assert.Equal(Math.Round(8150.0 / 7950 * 100, 2), grv.GetRowCellValue(r, "csGia2"));
        }

        [Fact]
        public void RightClickOnAGroupRow_OpensThatGroupsPrices()
        {
            Open();
            Call(form, "btnView_Click");
            // The menu acts on the focused row, so the group row is focused before the
            // right-click.
            grv.FocusedRowHandle = Row("01201");
            string title = null;
            var rows = new List<string>();
            WhenShown<frmGiaMatHangCap5>(d =>
            {
                title = d.Text;
                var dg = Get<GridView>(d, "grv");
                for (int i = 0; i < dg.RowCount; i++)
                    rows.Add(dg.GetRowCellValue(i, "MaDiem") + "/" + dg.GetRowCellValue(i, "MaMatHang") + "=" + dg.GetRowCellValue(i, "GiaKyNay"));
            });
            Call(form, "grv_PopupMenuShowing", grv, null);
            Get<BarManager>(form, "barManager").Items.Single(i => i.Caption == "Xem dữ liệu giá điều tra").PerformClick();
            CheckDialog();

            Assert.Equal("Giá điều tra nhóm sản phẩm [01201. Rau các loại] tháng 11/2026", title);
            // The dialog lists every item of the group at every point, with an empty price where
            // none was entered.
            Assert.Equal(new[] { "01010001/01201001=", "01010002/01201002=", "01020001/01201001=12500" }, rows);
        }

        [Fact]
        public void RightClickOnAnItemRow_OffersNoMenu()
        {
            Open();
            Call(form, "btnView_Click");
            grv.FocusedRowHandle = Row("01201001");
            Call(form, "grv_PopupMenuShowing", grv, null);

            // The menu is offered only on group rows. On an item row, barManager ends up with no
            // items.
            Assert.Empty(Get<BarManager>(form, "barManager").Items);
        }

        [Theory]
        [InlineData("lueTinh", "Chưa chọn tỉnh điều tra !")]
        [InlineData("cboKySS", "Chưa chọn kỳ so sánh điều tra !")]
        public void Xem_WithAChoiceMissing_SaysSo(string field, string message)
        {
            Open();
            // PopupBaseEdit is the base of both the lookup and the combo box, so one call can
            // clear either kind of editor.
            Get<PopupBaseEdit>(form, field).EditValue = null;
            Call(form, "btnView_Click");

            Assert.Equal(new[] { message }, Messages);
            Assert.Equal(0, grv.RowCount);
        }
    }
}
