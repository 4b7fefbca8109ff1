/*
 * Carries one row of four strings, five numbered nullable doubles and GiaBQ, with no behavior.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class Bieu13
    {
        public string MaMatHang { get; set; }
        public string TenMatHang { get; set; }
        public string MaVCPA { get; set; }
        public string DonViTinh { get; set; }
        public double? csGia1 { get; set; }
        public double? csGia2 { get; set; }
        public double? csGia3 { get; set; }
        public double? csGia4 { get; set; }
        public double? csGia5 { get; set; }
        /// <summary>
        /// GiaBQ is set on its own; the class never derives it from csGia1 through csGia5.
        /// </summary>
        public double? GiaBQ { get; set; }
    }
}
