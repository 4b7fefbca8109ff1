/*
 * Holds the KyDieuTra fields plus TinhtrangCNML and two nullable dates, with Status made
 * non-nullable; no base class connects the two.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class QuanLyKyDieuTra
    {
        public short Nam { get; set; }
        public byte Ky { get; set; }
        public string MaTinh { get; set; }

        /// <summary>
        /// Status is byte here but byte? in KyDieuTra, so copying from there needs
        /// GetValueOrDefault or a cast that throws on null.
        /// </summary>
        public byte Status { get; set; }
        public byte TinhtrangCNML { get; set; }

        public System.DateTime? NgayBatDau { get; set; }
        public System.DateTime? NgayKetThuc { get; set; }

        public System.DateTime? CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime? ModifiedDate { get; set; }
        public string ModifiedBy { get; set; }

        public string TenTinh { get; set; }

        public int? TongSoPhieu { get; set; }
        public int? TongSoPhieuDaDieuTra { get; set; }
        public int? DaXoa { get; set; }
        public int? ChuaDuyet { get; set; }
        public int? DuyetKhongDat { get; set; }
        public int? DuyetDat { get; set; }
    }
}
