/*
 * Holds one record of identifying fields, a nullable status, audit fields, a name and six nullable
 * int counts, with no logic.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class KyDieuTra
    {
        public short Nam { get; set; }
        public byte Ky { get; set; }
        public string MaTinh { get; set; }

        public byte? Status { get; set; }

        public System.DateTime? CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime? ModifiedDate { get; set; }
        public string ModifiedBy { get; set; }

        public string TenTinh { get; set; }

        /// <summary>
        /// The counts are int?, so a missing count is null, and adding them with + gives null if
        /// any one is null.
        /// </summary>
        public int? TongSoPhieu { get; set; }
        public int? TongSoPhieuDaDieuTra { get; set; }
        public int? DaXoa { get; set; }
        public int? ChuaDuyet { get; set; }
        public int? DuyetKhongDat { get; set; }
        public int? DuyetDat { get; set; }
    }
}
