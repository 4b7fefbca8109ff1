/*
 * Declares every DmMatHang property with the same name and type plus a short Nam, without
 * inheriting, so a copy must set each property and Nam separately.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class DmMatHang_Nam
    {
        public string MaCha { get; set; }
        /// <summary>
        /// Nam is a non-nullable short that reads 0 when unset.
        /// </summary>
        public short Nam { get; set; }
        public string MaMatHang { get; set; }
        public string TenMatHang { get; set; }
        public string MaVCPA { get; set; }
        public string DonViTinh { get; set; }
        public string HinhAnh { get; set; }
        public string Barcode { get; set; }
        public byte? Status { get; set; }
        public System.DateTime? CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime? ModifiedDate { get; set; }
        public string ModifiedBy { get; set; }
        public string MaDiem { get; set; }
    }
}
