/*
 * Holds one row of strings, a nullable status and audit fields, with no logic.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class DmMatHang
    {
        public string MaCha { get; set; }
        public string MaMatHang { get; set; }
        public string TenMatHang { get; set; }
        public string MaVCPA { get; set; }
        public string DonViTinh { get; set; }
        public string HinhAnh { get; set; }
        public string Barcode { get; set; }
        /// <summary>
        /// Status is byte?, so it can be null, and any set value lies in 0 to 255.
        /// </summary>
        public byte? Status { get; set; }
        public System.DateTime? CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime? ModifiedDate { get; set; }
        public string ModifiedBy { get; set; }
        public string MaDiem { get; set; }
    }
}
