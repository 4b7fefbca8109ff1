/*
 * Four strings and three ints; ChenhLech is set on its own and nothing keeps it equal to
 * SoDiemKyNay minus SoDiemKyTruoc.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class SoDiemTheoMatHang
    {
        public string MaTinh { get; set; }
        public string TenTinh { get; set; }
        public string MaMatHang { get; set; }
        public string TenMatHang { get; set; }
        public int SoDiemKyTruoc { get; set; }
        public int SoDiemKyNay { get; set; }
        public int ChenhLech { get; set; }
    }
}
