/*
 * Four strings and a nullable byte, TTNT, with no behavior.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class DmXa
    {
        public string MaXa { get; set; }
        public string TenXa { get; set; }
        public string MaTinh { get; set; }
        public string MaKhuVuc { get; set; }
        public byte? TTNT { get; set; }
    }
}
