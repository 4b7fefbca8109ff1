/*
 * Holds two nullable doubles and HeSoK as settable fields; HeSoK is stored, never computed here
 * from csGiaSP2020 or csGiaSP2015.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class HeSo_K
    {
        public short Nam { get; set; }
        public byte Ky { get; set; }
        public byte ID_Vung { get; set; }
        public string MaTinh { get; set; }
        public string MaMatHang { get; set; }
        public double? csGiaSP2020 { get; set; }
        public double? csGiaSP2015 { get; set; }
        public double? HeSoK { get; set; }
        public System.DateTime? CreatedDate { get; set; }
        public string CreatedBy { get; set; }
    }
}
