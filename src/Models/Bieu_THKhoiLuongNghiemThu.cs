/*
 * Holds one row of two strings and twelve int columns, C1 through C12, with no behavior.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class Bieu_THKhoiLuongNghiemThu
    {
        public string MaTinh { get; set; }
        public string TenTinh { get; set; }
        /// <summary>
        /// The columns are non-nullable int, so an unset column reads as 0 and cannot be told apart
        /// from a real zero.
        /// </summary>
        public int C1 { get; set; }
        public int C2 { get; set; }
        public int C3 { get; set; }
        public int C4 { get; set; }
        public int C5 { get; set; }
        public int C6 { get; set; }
        public int C7 { get; set; }
        public int C8 { get; set; }
        public int C9 { get; set; }
        public int C10 { get; set; }
        public int C11 { get; set; }
        public int C12 { get; set; }
    }
}
