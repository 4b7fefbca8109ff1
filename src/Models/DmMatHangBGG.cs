/*
 * Holds four strings only; no member is computed or checked.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class DmMatHangBGG
    {
        public string MaTinh { get; set; }
        public string TenTinh { get; set; }
        public string MaMatHang { get; set; }
        public string TenMatHang { get; set; }
    }
}
