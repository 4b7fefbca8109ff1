/*
 * Three non-nullable doubles follow the identifying fields; GiaTri is stored on its own, not
 * computed from qsDoc or qsNgang.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class QuyenSo
    {
        public short Nam { get; set; }
        public byte ID_Vung { get; set; }
        public string MaTinh { get; set; }
        public string MaMatHang { get; set; }
        public double qsDoc { get; set; }
        public double qsNgang { get; set; }
        public double GiaTri { get; set; }
    }
}
