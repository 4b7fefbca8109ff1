/*
 * Builds a small template workbook with placeholders, a table and two named ranges, runs
 * TemplateExcel.FillReport on it with a three-table DataSet, and reads the saved output back with
 * EPPlus to check the filled cells.
 */
using System.Data;
using System.IO;
using GiaNongNghiep.WinClient.BaoCao;
using OfficeOpenXml;
using Xunit;

namespace GiaNongNghiep.Tests
{
    public class TemplateExcelTests
    {
        [Fact]
        public void FillReport_FillsEveryRow_TheSingleValue_AndWidensTheTable()
        {
            // A range of one cell (D1) grows downward too; a range's column with an empty header (C) stays blank.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string template = Path.Combine(dir, "template.xlsx"), output = Path.Combine(dir, "out.xlsx");
            using (var p = new ExcelPackage())
            {
                var ws = p.Workbook.Worksheets.Add("Bieu");
                // This placeholder lies outside any named range and is filled from the Info
                // table's single row.
                ws.Cells["A1"].Value = "%Info.Title%";
                ws.Cells["A2"].Value = "Ma";
                ws.Cells["B2"].Value = "Gia";
                ws.Cells["A3"].Value = "%Rows.Ma%";
                ws.Cells["B3"].Value = "%Rows.Gia%";
                ws.Cells["D1"].Value = "%Ma.Ma%";
                ws.Tables.Add(ws.Cells["A2:B3"], "tblRows");
                // The Rows range spans A3:C3, but column C has no header in row 2 and no
                // placeholder.
                p.Workbook.Names.Add("Rows", ws.Cells["A3:C3"]);
                p.Workbook.Names.Add("Ma", ws.Cells["D1"]);
                p.SaveAs(new FileInfo(template));
            }
            var data = new DataSet();
            var info = data.Tables.Add("Info");
            info.Columns.Add("Title");
            info.Rows.Add("Báo cáo tháng 11");
            var rows = data.Tables.Add("Rows");
            rows.Columns.Add("Ma");
            rows.Columns.Add("Gia", typeof(decimal));
            rows.Rows.Add("01101001", 10m);
            rows.Rows.Add("01101002", 20m);
            rows.Rows.Add("01101003", 30m);
            var ma = data.Tables.Add("Ma");
            ma.Columns.Add("Ma");
            ma.Rows.Add("01101");
            ma.Rows.Add("01102");

            TemplateExcel.FillReport(output, template, data);

            using (var p = new ExcelPackage(new FileInfo(output)))
            {
                var ws = p.Workbook.Worksheets["Bieu"];
                Assert.Equal("Báo cáo tháng 11", ws.Cells["A1"].Value);
                // The three data rows fill rows 3, 4 and 5, so the third one, 01101003 priced at
                // 30, lands in row 5.
                Assert.Equal("01101003", ws.Cells["A5"].Value);
                Assert.Equal(30m, System.Convert.ToDecimal(ws.Cells["B5"].Value));
                // The table grows from A2:B3 by the two added rows to A2:B5.
                Assert.Equal("A2:B5", ws.Tables["tblRows"].Address.Address);
                Assert.Null(ws.Cells["C4"].Value);
                // The two Ma rows fill D1 and then D2.
                Assert.Equal(new object[] { "01101", "01102" }, new[] { ws.Cells["D1"].Value, ws.Cells["D2"].Value });
            }
        }
    }
}
