using GiaNongNghiep.WinClient.Globals;

namespace GiaNongNghiep.WinClient.PhieuDT
{
    /// <summary>
    /// Lists the province's items already replaced (case 5); the ticked ones go back to case 4.
    /// </summary>
    public class frmCtHuyThayTheMatHang : frmCtThayTheMatHang
    {
        public frmCtHuyThayTheMatHang(frmGiaDieuTra frm, short nam, byte ky, string maTinh)
            : base(frm, nam, ky, maTinh, (byte)eMatHangPhieuCase.DA_THAY_THE, "PhieuDieuTra/HuyThayThe", "hủy thay thế")
        {
            Text = "Hủy sản phẩm thay thế";
            btnThayThe.Text = "Hủy thay thế";
        }
    }
}
