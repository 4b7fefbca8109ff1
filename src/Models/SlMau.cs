/*
 * Four strings and two int counts that read 0 when unset, with no computed difference.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class SlMau
    {
        public string MaMatHang { get; set; }
        public string TenMatHang { get; set; }
        public string MaVCPA { get; set; }
        public string DonViTinh { get; set; }
        public int SlMauKyNay { get; set; }
        public int SlMauKyTruoc { get; set; }
    }
}
