/*
 * Plain property bag with no logic; GiaGoc is a nullable double, so a missing value stays null
 * instead of 0.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class BangGiaGocMatHang
    {
        public short Nam { get; set; }
        public byte Ky { get; set; }
        public string MaTinh { get; set; }
        public string MaMatHang { get; set; }
        public double? GiaGoc { get; set; }
        public System.DateTime? CreatedDate { get; set; }
        public string CreatedBy { get; set; }
    }
}
