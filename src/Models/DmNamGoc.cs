/*
 * Plain record of shorts, bytes, two dates and a note, with no logic.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class DmNamGoc
    {
        public short NamGoc { get; set; }
        public short NamBD { get; set; }
        public byte KyBD { get; set; }
        /// <summary>
        /// Unlike NamBD and KyBD, NamKT and KyKT can be null, as can DenNgay.
        /// </summary>
        public short? NamKT { get; set; }
        public byte? KyKT { get; set; }
        public byte TinhTrang { get; set; }
        public System.DateTime TuNgay { get; set; }
        public System.DateTime? DenNgay { get; set; }
        public string GhiChu { get; set; }
    }
}
