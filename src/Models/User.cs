/*
 * Holds one account record: login and contact strings, nullable Role and Status bytes, audit
 * fields, display strings and an IsSelected flag.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class User
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public byte? Role { get; set; }
        public byte? Status { get; set; }
        public string MaTinh { get; set; }
        public string MaKhuVuc { get; set; }
        public System.DateTime? CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime? ModifiedDate { get; set; }
        public string ModifiedBy { get; set; }
        /// <summary>
        /// IsChangedPassword is bool?, so it has three states: true, false and null.
        /// </summary>
        public bool? IsChangedPassword { get; set; }

        /// <summary>
        /// User_Name is separate from Username; nothing here copies one into the other.
        /// </summary>
        public string User_Name { get; set; }
        public string RoleName { get; set; }
        public string TenTinh { get; set; }
        public string TenKhuVuc { get; set; }

        public string TenTinh_Ma { get; set; }
        public string TenKhuVuc_Ma { get; set; }

        public bool IsSelected { get; set; }
    }
}
