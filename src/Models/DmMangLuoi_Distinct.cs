/*
 * Five strings, no logic; with no Equals override, two instances compare by reference.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class DmMangLuoi_Distinct
    {
        public string MaMatHang { get; set; }
        public string TenMatHang { get; set; }
        public string DonViTinh { get; set; }
        public string MaDiem { get; set; }
        public string TenDiem { get; set; }
    }
}
