/*
 * Holds one row of strings, a nullable int and audit fields, with no logic.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class DmKhuVuc
    {
        public string MaKhuVuc { get; set; }
        public string TenKhuVuc { get; set; }
        public int? TT { get; set; }
        public string MaTinh { get; set; }
        public System.DateTime? CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime? ModifiedDate { get; set; }
        public string ModifiedBy { get; set; }

        /// <summary>
        /// TenKhuVuc_Ma is its own settable string; nothing fills it from TenKhuVuc or MaKhuVuc.
        /// </summary>
        public string TenKhuVuc_Ma { get; set; }
        public string TenTinh { get; set; }
    }
}
