/*
 * Plain record whose Giatrisx is a non-nullable double, so an unset value reads 0.0, not null.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class Giatrisanxuat
    {
        public short Nam { get; set; }
        public byte ID_Vung { get; set; }
        public string MaTinh { get; set; }
        public string MaMatHang { get; set; }
        public double Giatrisx { get; set; }
    }
}
