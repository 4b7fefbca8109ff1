/*
 * Carries one record of identifying codes, nullable coordinates, audit and approval fields,
 * display strings and three int counts.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class PhieuDieuTra
    {
        public short Nam { get; set; }
        public byte Ky { get; set; }
        public string MaDiem { get; set; }

        public string Username { get; set; }

        public byte? Status { get; set; }
        public string MaTinh { get; set; }
        public string MaKhuVuc { get; set; }

        /// <summary>
        /// KinhDo and ViDo are double?, while ToaDoCu and ToaDoMoi are separate strings that the
        /// class never fills from them.
        /// </summary>
        public double? KinhDo { get; set; }
        public double? ViDo { get; set; }

        public System.DateTime? CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime? ModifiedDate { get; set; }
        public string ModifiedBy { get; set; }
        public System.DateTime? ApprovedDate { get; set; }
        public string ApprovedBy { get; set; }
        public string TenDiem { get; set; }
        public string DiaChi { get; set; }

        public string ToaDoCu { get; set; }
        public string ToaDoMoi { get; set; }

        public string TenTinh { get; set; }
        public string TenKhuVuc { get; set; }
        public string MaXa { get; set; }

        /// <summary>
        /// BinhThuong, GanGia and ThayThe are plain ints, so they read 0 when unset and cannot be
        /// null.
        /// </summary>
        public int BinhThuong { get; set; }
        public int GanGia { get; set; }
        public int ThayThe { get; set; }
    }
}
