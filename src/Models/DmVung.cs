/*
 * A byte id, limited to 0 to 255, and one string.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class DmVung
    {
        public byte ID_Vung { get; set; }
        public string TenVung { get; set; }
    }
}
