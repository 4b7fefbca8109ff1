/*
 * Two strings, MaTinh and TenTinh, with no logic or checks.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class DmTinh
    {
        public string MaTinh { get; set; }
        public string TenTinh { get; set; }
    }
}
