/*
 * Holds one flat row: identifying codes and details, a matching set of fields suffixed Moi, a
 * note, audit fields and thongbaoloi, with no validation.
 */
namespace GiaNongNghiep.WinClient.Models
{
    public class DmMangLuoi_Excel
    {
        public short Nam { get; set; }
        public byte Ky { get; set; }
        public string MaTinh { get; set; }
        public string MaKhuVuc { get; set; }
        public string MaXa { get; set; }
        public string MaDiem { get; set; }
        public string TenDiem { get; set; }
        public string DiaChi { get; set; }
        public string DienThoai { get; set; }
        public byte? LoaiHinh { get; set; }
        public string Username { get; set; }
        public string MaMatHang { get; set; }
        public string TenMatHang { get; set; }
        public byte Trangthai_Sanpham { get; set; }
        /// <summary>
        /// Tinhtrang_Thaythe_Diemcu is byte? while Trangthai_Sanpham and Tinhtrang_Diemthaythe are
        /// plain byte, so only it can be null.
        /// </summary>
        public byte? Tinhtrang_Thaythe_Diemcu { get; set; }
        public byte Tinhtrang_Diemthaythe { get; set; }
        public string MaXaMoi { get; set; }
        public string MaDiemMoi { get; set; }
        public string TenDiemMoi { get; set; }
        public string DiaChiMoi { get; set; }
        public string DienThoaiMoi { get; set; }
        /// <summary>
        /// LoaiHinhMoi is a plain byte even though LoaiHinh above is byte?.
        /// </summary>
        public byte LoaiHinhMoi { get; set; }
        public string UsernameMoi { get; set; }
        public string GhiChu { get; set; }
        /// <summary>
        /// CreatedDate is a non-nullable DateTime, so an unset row carries DateTime.MinValue, not
        /// null.
        /// </summary>
        public System.DateTime CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public string thongbaoloi { get; set; }
    }
}
