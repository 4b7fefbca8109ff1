/*
 * Holds one flat record of codes, a second MaKhuVuc2 and Username2 pair, a nullable decimal, a
 * nullable Case byte, display strings and creation fields.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class SoLieuDongBo
    {
        public string MaKhuVuc { get; set; }
        public string MaDiem { get; set; }
        public string MaMatHang { get; set; }
        public string Username { get; set; }
        /// <summary>
        /// MaKhuVuc2 and Username2 are independent properties; nothing ties them to MaKhuVuc or
        /// Username.
        /// </summary>
        public string MaKhuVuc2 { get; set; }
        public string Username2 { get; set; }
        public decimal? GiaKyNay { get; set; }
        public byte? Case { get; set; }
        public string TenDiem { get; set; }
        public string DiaChi { get; set; }
        public string TenMatHang { get; set; }
        public string DonViTinh { get; set; }
        public string TenDieuTraVien { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime? CreatedDate { get; set; }
    }
}
