/*
 * Carries one detail record: identifying codes, nullable decimal prices, a nullable Case byte,
 * fields ending in TT or DaTT, audit fields, display strings and a bool.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class PhieuDieuTraChiTiet
    {
        public short Nam { get; set; }
        public byte Ky { get; set; }
        public string MaDiem { get; set; }
        public string MaMatHang { get; set; }

        public decimal? GiaKyTruoc { get; set; }
        /// <summary>
        /// GiaKyTruoc and GiaKyNay are decimal?, so their difference is null if either is null; for
        /// example 12.5 and null give null.
        /// </summary>
        public decimal? GiaKyNay { get; set; }

        /// <summary>
        /// Case is a legal name because C# keywords are case-sensitive and only lowercase case is
        /// reserved.
        /// </summary>
        public byte? Case { get; set; }

        public string MaMatHangTT { get; set; }
        public string MatHangTT { get; set; }
        public string HinhAnhTT { get; set; }
        public decimal? GiaTT { get; set; }
        public string MaMatHangDaTT { get; set; }
        public decimal? GiaKyTruocDaTT { get; set; }
        public string GhiChu { get; set; }

        public string Barcode { get; set; }

        public byte? Status { get; set; }
        public string Username { get; set; }
        public string MaTinh { get; set; }
        public string MaKhuVuc { get; set; }

        public System.DateTime? CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime? ModifiedDate { get; set; }
        public string ModifiedBy { get; set; }
        public System.DateTime? ApprovedDate { get; set; }
        public string ApprovedBy { get; set; }

        public string TenMatHang { get; set; }
        public string DonViTinh { get; set; }

        public string TenDiem { get; set; }
        public string TenKhuVuc { get; set; }
        public string DiaChi { get; set; }

        /// <summary>
        /// DuyetThayThe is a plain bool, false on a new instance.
        /// </summary>
        public bool DuyetThayThe { get; set; }
    }
}
