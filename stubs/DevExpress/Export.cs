// Stand-in for the DevExpress WinForms controls used by the client: the grid view's Excel export (.xlsx through EPPlus, .xls through NPOI).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using OfficeOpenXml;

namespace DevExpress.XtraGrid
{
    // Row 1 holds the visible columns' captions (button-only columns left out), then one row per data row with
    // the values shown: numbers stay numbers with the column's number format, bools stay bools, the rest is the shown text.
    internal static class GridExport
    {
        sealed class Sheet
        {
            internal List<GridColumn> Columns;
            internal List<string> Headers;
            internal List<object[]> Rows = new List<object[]>();
            internal List<string> Formats = new List<string>();
        }

        static Sheet Collect(ColumnView view)
        {
            var cols = view.GetVisibleColumns().Where(c => !ColumnView.IsButtonColumn(c)).ToList();
            var sheet = new Sheet { Columns = cols, Headers = cols.Select(c => ColumnView.PlainCaption(c.Caption, " ")).ToList() };
            foreach (var c in cols)
                sheet.Formats.Add(c.DisplayFormat.FormatType == FormatType.Numeric ? ExcelFormat(c.DisplayFormat.FormatString) : null);
            for (int r = 0; r < view.RowCount; r++)
            {
                var row = new object[cols.Count];
                for (int i = 0; i < cols.Count; i++)
                {
                    var c = cols[i];
                    var v = view.GetRowCellValue(r, c);
                    if (Fields.IsNull(v)) row[i] = null;
                    else if (c.ColumnEdit is RepositoryItemImageComboBox || c.ColumnEdit is RepositoryItemLookUpEdit) row[i] = view.FormatCell(c, v);
                    else if (Fields.IsNumber(v)) row[i] = Convert.ToDouble(v);
                    else if (v is bool) row[i] = v;
                    else row[i] = view.FormatCell(c, v);
                }
                sheet.Rows.Add(row);
            }
            return sheet;
        }

        // "n2" -> "#,##0.00", "n0" -> "#,##0"; a picture such as "#,##0.0" stays.
        static string ExcelFormat(string f)
        {
            if (string.IsNullOrEmpty(f)) return null;
            if ((f[0] == 'n' || f[0] == 'N') && (f.Length == 1 || f.Skip(1).All(char.IsDigit)))
            {
                int d = f.Length == 1 ? 2 : int.Parse(f.Substring(1));
                return "#,##0" + (d > 0 ? "." + new string('0', d) : "");
            }
            return f.IndexOfAny(new[] { '#', '0' }) >= 0 ? f : null;
        }

        internal static void Xlsx(ColumnView view, string path)
        {
            var s = Collect(view);
            using (var package = new ExcelPackage())
            {
                var ws = package.Workbook.Worksheets.Add("Sheet");
                for (int i = 0; i < s.Columns.Count; i++)
                {
                    ws.Cells[1, i + 1].Value = s.Headers[i];
                    ws.Cells[1, i + 1].Style.Font.Bold = true;
                    ws.Column(i + 1).Width = Math.Max(8, s.Columns[i].Width / 7.0);
                    if (s.Formats[i] != null && s.Rows.Count > 0) ws.Cells[2, i + 1, s.Rows.Count + 1, i + 1].Style.Numberformat.Format = s.Formats[i];
                }
                for (int r = 0; r < s.Rows.Count; r++)
                    for (int i = 0; i < s.Columns.Count; i++)
                        if (s.Rows[r][i] != null) ws.Cells[r + 2, i + 1].Value = s.Rows[r][i];
                if (File.Exists(path)) File.Delete(path);
                package.SaveAs(new FileInfo(path));
            }
        }

        internal static void Xls(ColumnView view, string path)
        {
            var s = Collect(view);
            var wb = new HSSFWorkbook();
            var sheet = wb.CreateSheet("Sheet");
            var bold = wb.CreateFont();
            bold.IsBold = true;
            var headerStyle = wb.CreateCellStyle();
            headerStyle.SetFont(bold);
            var styles = new ICellStyle[s.Columns.Count];
            var header = sheet.CreateRow(0);
            for (int i = 0; i < s.Columns.Count; i++)
            {
                var cell = header.CreateCell(i);
                cell.SetCellValue(s.Headers[i]);
                cell.CellStyle = headerStyle;
                sheet.SetColumnWidth(i, Math.Min(255, Math.Max(8, s.Columns[i].Width / 7)) * 256);
                if (s.Formats[i] != null)
                {
                    styles[i] = wb.CreateCellStyle();
                    styles[i].DataFormat = wb.CreateDataFormat().GetFormat(s.Formats[i]);
                }
            }
            for (int r = 0; r < s.Rows.Count; r++)
            {
                var row = sheet.CreateRow(r + 1);
                for (int i = 0; i < s.Columns.Count; i++)
                {
                    var v = s.Rows[r][i];
                    if (v == null) continue;
                    var cell = row.CreateCell(i);
                    if (v is double d) { cell.SetCellValue(d); if (styles[i] != null) cell.CellStyle = styles[i]; }
                    else if (v is bool b) cell.SetCellValue(b);
                    else cell.SetCellValue(Convert.ToString(v));
                }
            }
            using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write)) wb.Write(fs);
        }
    }
}
