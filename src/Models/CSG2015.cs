/*
 * Plain record of identifying fields and one nullable double.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class CSG2015
    {
        public short Nam { get; set; }
        public byte Ky { get; set; }
        public byte ID_Vung { get; set; }
        public string MaTinh { get; set; }
        public string MaMatHang { get; set; }
        /// <summary>
        /// Same name and type as HeSo_K.csGiaSP2015, so the value copies across with no conversion.
        /// </summary>
        public double? csGiaSP2015 { get; set; }
        public System.DateTime? CreatedDate { get; set; }
        public string CreatedBy { get; set; }
    }
}
