/*
 * Plain record of ids, dates and a note.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class DmVungTinh
    {
        /// <summary>
        /// ID_Tinh is a non-nullable decimal, while ID_TinhTD is decimal? and may be null.
        /// </summary>
        public decimal ID_Tinh { get; set; }
        public byte ID_Vung { get; set; }
        public byte ID_CapQL { get; set; }
        public string MaTinh { get; set; }
        public string TenTinh { get; set; }
        public byte? STT_Tinh { get; set; }
        /// <summary>
        /// TuNgay is required by its type; DenNgay and NgayThayDoi can be null.
        /// </summary>
        public System.DateTime TuNgay { get; set; }
        public System.DateTime? DenNgay { get; set; }
        public System.DateTime? NgayThayDoi { get; set; }
        public byte? ID_ThayDoi { get; set; }
        public decimal? ID_TinhTD { get; set; }
        public string GhiChu { get; set; }
    }
}
