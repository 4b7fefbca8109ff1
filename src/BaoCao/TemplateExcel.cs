/*
 * Fills an Excel template with data from a DataSet and writes the result to a new file. Two passes
 * run in order. First, each workbook name whose name matches a DataTable has that table's rows
 * written down from the name's first row, and any Excel table holding that row is extended.
 * Second, every cell still holding a placeholder such as "%T.Col%" gets column Col of the first
 * row of table T. Deliminator[0] and deliminator[1] are the opening and closing marks for both
 * passes.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using OfficeOpenXml.Table;

namespace GiaNongNghiep.WinClient.BaoCao
{
    public class TemplateExcel
    {
        public static void FillReport(string filename, string templatefilename, DataSet data)
        {
            // Uses "%" as both marks and drops the bool result.
            TemplateExcel.FillReport(filename, templatefilename, data, new string[2] { "%", "%" });
        }
        public static bool FillReport(string filename, string templatefilename, DataSet data, string[] deliminator)
        {
            try
            {
                // FileMode.CreateNew throws when the file exists, so an old output must be removed
                // first.
                if (System.IO.File.Exists(filename))
                    System.IO.File.Delete(filename);
                using (var stream = new FileStream(filename, FileMode.CreateNew))
                using (var template_stream = new FileStream(templatefilename, FileMode.Open))
                using (var xlPackage = new ExcelPackage(stream, template_stream))
                {
                    foreach (ExcelNamedRange name in xlPackage.Workbook.Names)
                    {
                        FillWorksheetData(data, name.Worksheet, name, deliminator);
                    }
                    foreach (var ws in xlPackage.Workbook.Worksheets)
                    {
                        foreach (ExcelRangeBase cell in ws.Cells)
                        {
                            string str_value = cell.Value + "";
                            // A cell is taken when its text starts with the opening mark or ends
                            // with the closing one. A null value becomes "" and is skipped.
                            if (!str_value.StartsWith(deliminator[0]) && !str_value.EndsWith(deliminator[1]))
                                continue;
                            str_value = str_value.Replace(deliminator[0], "").Replace(deliminator[1], "");
                            var strs = str_value.Split('.');
                            try
                            {
                                // For "%Gia.Ten%", strs is {"Gia","Ten"}, giving column Ten of row
                                // 0 of table Gia. A missing table, column or row, or text without
                                // a dot, throws here and leaves the cell text as it was.
                                cell.Value = data.Tables[strs[0]].Rows[0][strs[1]];
                            }
                            catch { }
                        }
                    }
                    xlPackage.Save();
                    return true;
                }
            }
            catch (Exception e)
            {
                // Only the message is kept; the inner exception and stack trace are dropped.
                throw new Exception(e.Message);
            }
        }

        private static void FillWorksheetData(DataSet data, ExcelWorksheet ws, ExcelNamedRange n, string[] deliminator)
        {
            // Only a name equal to a table name in the DataSet is filled; any other name leaves
            // the sheet untouched.
            if (!data.Tables.Contains(n.Name))
                return;
            DataTable tb = data.Tables[n.Name];
            int j = n.Start.Row;
            string[] column_names = new string[n.Columns];
            int[] column_styles = new int[n.Columns];
            for (int i = 0; i < n.Columns; i++)
            {
                // The first row of the range holds the placeholders; "%T.Col%" gives column "Col",
                // and an empty cell gives no column.
                column_names[i] = (ws.Cells[j, n.Start.Column + i].Value + "").Replace(deliminator[0], "").Replace(deliminator[1], "");
                if (column_names[i].Contains("."))
                    column_names[i] = column_names[i].Split('.')[1];
                // Each column's style is read from the first range row and reapplied to every
                // written row, so rows below match it.
                column_styles[i] = ws.Cells[j, n.Start.Column + i].StyleID;
            }
            // Data rows go one per sheet row, from the first range row down. No rows are inserted,
            // so existing cells below are overwritten.
            foreach (DataRow dr in tb.Rows)
            {
                for (int i = 0; i < n.Columns; i++)
                {
                    if (tb.Columns.Contains(column_names[i]))
                        ws.Cells[j, n.Start.Column + i].Value = dr[column_names[i]];
                    ws.Cells[j, n.Start.Column + i].StyleID = column_styles[i];
                }
                j++;
            }
            foreach (ExcelTable table in ws.Tables)
            {
                ExcelAddressBase address = table.Address;
                if (n.Start.Row.Between(address.Start.Row, address.End.Row)
                    && n.Start.Column.Between(address.Start.Column, address.End.Column))//nếu như bảng này bị ảnh hưởng bởi data đổ vào
                {
                    // The first data row reuses the table's existing row, so the table grows by
                    // one row fewer than the data. For 5 rows and a table ending at row 10, it
                    // ends at row 14.
                    ExtendRows(table, tb.Rows.Count - 1);
                }
            }
        }

        public static void ExtendRows(ExcelTable excelTable, int count)
        {
            // The same start cell and columns are kept; only the end row moves by count, which may
            // be negative.
            ExcelAddress address = new ExcelAddress(excelTable.Address.Start.Row, excelTable.Address.Start.Column,
                excelTable.Address.End.Row + count, excelTable.Address.End.Column);
            // EPPlus has no setter for a table's range: it is kept in the table's XML.
            excelTable.TableXml.DocumentElement.SetAttribute("ref", address.Address);
            // Gives every autoFilter the same range as the table.
            foreach (System.Xml.XmlElement filter in excelTable.TableXml.GetElementsByTagName("autoFilter"))
                filter.SetAttribute("ref", address.Address);
        }
    }

    public static class int_between
    {
        public static bool Between(this int v, int a, int b)
        {
            // Both ends are inclusive, so 3.Between(3, 5) is true. When a is greater than b, it is
            // always false.
            return v >= a && v <= b;
        }
    }
}
