/*
 * Mirrors most of DiemDieuTra_Phieu's properties, adding TT and dropping the approval pair and
 * ToaDo; no shared base class links the two, so copying between them assigns each property.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class DmDiemDieuTra
    {
        public string MaDiem { get; set; }
        public string TenDiem { get; set; }
        /// <summary>
        /// TT is int?, so an unset value is null, not 0, and a lifted comparison such as TT &lt; 5
        /// is false when TT is null.
        /// </summary>
        public int? TT { get; set; }
        public string DiaChi { get; set; }
        public string DienThoai { get; set; }
        public byte? LoaiHinh { get; set; }
        public string Username { get; set; }
        public byte? Status { get; set; }
        public string MaTinh { get; set; }
        public string MaKhuVuc { get; set; }
        public string MaXa { get; set; }
        public double? KinhDo { get; set; }
        public double? ViDo { get; set; }
        public System.DateTime? CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime? ModifiedDate { get; set; }
        public string ModifiedBy { get; set; }

        public string DieuTraVien { get; set; }
        public string TenTinh { get; set; }
        public string TenKhuVuc { get; set; }
    }
}
