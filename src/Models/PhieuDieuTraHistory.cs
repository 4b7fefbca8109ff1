/*
 * Plain record with a decimal ID and nullable Nam and Ky, unlike every other class here that
 * declares Nam and Ky as non-nullable.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class PhieuDieuTraHistory
    {
        public decimal ID { get; set; }

        public short? Nam { get; set; }
        public byte? Ky { get; set; }
        public string MaDiem { get; set; }
        public string MaMatHang { get; set; }
        public string GhiChu { get; set; }

        public System.DateTime? CreatedDate { get; set; }
        public string CreatedBy { get; set; }

        public string TenDiem { get; set; }
        public string TenMatHang { get; set; }
    }
}
