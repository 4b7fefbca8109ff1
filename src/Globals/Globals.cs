/*
 * Byte-backed enums for the client's status codes, roles, survey-point kinds and code lengths.
 * Each member has an explicit value, so the number, not the member's position, is what a value
 * carries.
 */
namespace GiaNongNghiep.WinClient.Globals
{
    public enum eButtonTask : byte
    {
        NONE = 0,
        INSERT = 1,
        UPDATE = 2,
    }

    public enum eDiemDieuTraStatus : byte
    {
        LOCK=0,
        ACTIVE=1,
    }

    public enum eKyDieuTraStatus : byte
    {
        CLOSE_CAPI = 0,
        OPEN_CAPI = 1,
        APPROVED = 2,
    }

    /// <summary>
    /// MaDiem and MaMatHang are both 8, so a value of 8 does not show which was meant, and
    /// converting it back to a name yields only one of them.
    /// </summary>
    public enum eLength : byte
    {
        MaTinh = 2,
        MaKhuVuc = 4,
        MaDiem = 8,
        MaMatHang = 8,
    }

    /// <summary>
    /// Values start at 1, so default(eLoaiHinhDiemDieuTra), which is 0, names no member.
    /// </summary>
    public enum eLoaiHinhDiemDieuTra : byte
    {
        HO_GIA_DINH = 1,
        GIA_TRAI = 2,
        TRANG_TRAI = 3,
        HOP_TAC_XA = 4,
        DOANH_NGHIEP = 5,
        KHAC = 6,
    }

    public enum eMangLuoiStatus : byte
    {
        LOCK = 0,
        ACTIVE = 1,
    }

    public enum eMatHangPhieuCase : byte
    {
        BINH_THUONG = 1,
        TAM_THOI_KHONG_XUAT_HIEN = 2,
        KHONG_CON_XUAT_HIEN = 3,
        DUYET_THAY_THE = 4,
        DA_THAY_THE = 5,
    }

    /// <summary>
    /// DUYET_KHONG_DAT and DUYET_DAT have different numbers here than in ePhieuDieuTraStatus, so
    /// the two types' raw values cannot be compared directly.
    /// </summary>
    public enum eMatHangPhieuStatus : byte
    {
        XOA = 0,
        DUYET_KHONG_DAT = 1,
        DUYET_DAT = 2,
    }

    public enum eMatHangStatus : byte
    {
        LOCK = 0,
        ACTIVE = 1
    }

    public enum ePhieuDieuTraStatus : byte
    {
        XOA = 0,
        CHUA_DUYET = 1,
        DUYET_KHONG_DAT = 2,
        DUYET_DAT = 3,
    }

    public enum eQuanLyKyDieuTraStatus : byte
    {
        MO_KYDT = 1,
        MO_CAPI = 2,
        MO_SUA_PHIEU = 3,
        KHOA_THBIEU = 4,
        KET_THUC = 5,
    }

    public enum eTinhTrangNamGoc : byte
    {
        MO = 1,
        DONG = 2,
        CHUAN_BI = 3,
    }

    public enum eTinhtrangCNML : byte
    {
        CHUA_CAP_NHAT = 0,
        TINH_CAP_NHAT = 1,
        TINH_HOAN_THANH = 2,
        TINH_HOAN_THANH_KHONG_CAP_NHAT = 3,
        TW_DA_DUYET = 4,
    }

    public enum eUserRole : byte
    {
        QUAN_TRI=1,
        GIAM_SAT_VIEN_VU = 2,
        GIAM_SAT_VIEN_TINH=3,
        GIAM_SAT_VIEN_KV=4,
        DIEU_TRA_VIEN=5,
    }

    public enum eUserStatus : byte
    {
        LOCK = 0,
        ACTIVE = 1,
    }
}
