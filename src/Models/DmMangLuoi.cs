/*
 * Plain record of codes, a nullable price, audit fields, extra text and two value-type flags.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class DmMangLuoi
    {
        public string MaDiem { get; set; }
        public string MaMatHang { get; set; }
        public string TenMatHang { get; set; }
        /// <summary>
        /// GiaKyTruoc is decimal?, so a missing value stays null instead of 0.
        /// </summary>
        public decimal? GiaKyTruoc { get; set; }
        public string Username { get; set; }
        public byte? Status { get; set; }
        public string MaTinh { get; set; }
        public string MaKhuVuc { get; set; }
        public System.DateTime? CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime? ModifiedDate { get; set; }
        public string ModifiedBy { get; set; }
        /// <summary>
        /// Here LoaiHinh is a plain byte, while DmDiemDieuTra declares it byte?; copying from there
        /// needs a cast or GetValueOrDefault, and a cast of null throws InvalidOperationException.
        /// </summary>
        public byte LoaiHinh { get; set; }

        public string TenDiem { get; set; }
        public string DieuTraVien { get; set; }
        public string TenTinh { get; set; }
        public string TenKhuVuc { get; set; }
        public string MaXa { get; set; }

        public string DiaChi { get; set; }
        public string DienThoai { get; set; }
        public string DonViTinh { get; set; }

        public byte Action { get; set; }
        public bool IsSelected { get; set; }

    }
}
