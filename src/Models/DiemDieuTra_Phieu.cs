/*
 * Holds one record as mutable properties: codes, contact text, a nullable type and status,
 * coordinates, created, modified and approved audit pairs, then four extra strings.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class DiemDieuTra_Phieu
    {
        public string MaDiem { get; set; }
        public string TenDiem { get; set; }
        public string DiaChi { get; set; }
        public string DienThoai { get; set; }
        public byte? LoaiHinh { get; set; }
        public string Username { get; set; }
        public byte? Status { get; set; }
        public string MaTinh { get; set; }
        public string MaKhuVuc { get; set; }
        public string MaXa { get; set; }
        /// <summary>
        /// KinhDo and ViDo are double? and ToaDo is a separate string; nothing here builds one from
        /// the others, so they can disagree.
        /// </summary>
        public double? KinhDo { get; set; }
        public double? ViDo { get; set; }
        public System.DateTime? CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime? ModifiedDate { get; set; }
        public string ModifiedBy { get; set; }
        public System.DateTime? ApprovedDate { get; set; }
        public string ApprovedBy { get; set; }

        public string DieuTraVien { get; set; }
        public string TenTinh { get; set; }
        public string TenKhuVuc { get; set; }
        public string ToaDo { get; set; }
    }
}
