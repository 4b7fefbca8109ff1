/*
 * Holds one row of strings and two nullable doubles, with no constructor, validation or computed
 * members.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class Bieu11
    {
        public string MaMatHang { get; set; }
        public string TenMatHang { get; set; }
        public string MaVCPA { get; set; }
        public string DonViTinh { get; set; }
        public double? GiaBQThang { get; set; }
        public double? CsGiaCaThe { get; set; }
    }
}
