/*
 * Byte id plus three strings, no logic; CaseId can hold only 0 to 255.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class DmCase
    {
        public byte CaseId { get; set; }
        public string CaseCode { get; set; }
        public string CaseName { get; set; }
        public string CaseDescription { get; set; }
    }
}
