/*
 * Main MDI window that keeps the signed-in user, the chosen province and itself in static fields
 * for other screens to read. Load shows the user's name and shows the province lookup only to
 * roles up to GIAM_SAT_VIEN_VU. Each menu item opens its screen as a maximized child, one per form
 * type.
 */
using System;
using System.Windows.Forms;
using GiaNongNghiep.WinClient.BaoCao;
using GiaNongNghiep.WinClient.DanhMuc;
using GiaNongNghiep.WinClient.Globals;
using GiaNongNghiep.WinClient.Globals.CacheData;
using GiaNongNghiep.WinClient.Import;
using GiaNongNghiep.WinClient.KyDT;
using GiaNongNghiep.WinClient.Models;
using GiaNongNghiep.WinClient.PhieuDT;

namespace GiaNongNghiep.WinClient.Main
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Must be set before this form loads, since frmMain_Load reads its fields without a null
        /// check.
        /// </summary>
        public static User UserInfo;
        public static DmTinh TinhChon;
        public static frmMain MainForm;

        public frmMain()
        {
            InitializeComponent();
            MainForm = this;
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            lblUser.Text = "Người dùng: " + UserInfo.Username + " - " + UserInfo.Name;
            // Only roles 1 and 2 choose the province the screens open with.
            lueTinh.Properties.DataSource = CachedData.DsTinh_AddMa;
            lueTinh.Visible = lblTinh.Visible = UserInfo.Role <= (byte)eUserRole.GIAM_SAT_VIEN_VU;
        }

        private void lueTinh_EditValueChanged(object sender, EventArgs e)
        {
            // Looked up in DsTinh, so TinhChon carries the plain name, not the code-prefixed one
            // shown in the lookup. Find gives null when no code matches. frmDmUser reads it only
            // when it loads.
            TinhChon = CachedData.DsTinh.Find(t => t.MaTinh == (string)lueTinh.EditValue);
        }

        /// <summary>
        /// Shows a new child of that type, or brings forward the one already open.
        /// </summary>
        public void ShowChildForm(Type formType)
        {
            // Matches the exact type, so a second menu click brings the open screen forward
            // instead of opening a copy.
            foreach (Form child in MdiChildren)
            {
                if (child.GetType() == formType)
                {
                    child.Activate();
                    return;
                }
            }
            // Needs a public parameterless constructor, so each menu form type must have one.
            Form frm = (Form)Activator.CreateInstance(formType);
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        private void mnuKyDieuTra_Click(object sender, EventArgs e) => ShowChildForm(typeof(frmKyDieuTra));
        private void mnuGiaDieuTra_Click(object sender, EventArgs e) => ShowChildForm(typeof(frmGiaDieuTra));
        private void mnuSoSanhGia_Click(object sender, EventArgs e) => ShowChildForm(typeof(frmSoSanhGia));
        private void mnuGiatrisanxuat_Click(object sender, EventArgs e) => ShowChildForm(typeof(frmGiatrisanxuat));
        private void mnuDmMangLuoi_Click(object sender, EventArgs e) => ShowChildForm(typeof(frmDmMangLuoi));
        private void mnuImportMangLuoiUpdate_Click(object sender, EventArgs e) => ShowChildForm(typeof(frmImportMangLuoiUpdate));
        private void mnuDmUser_Click(object sender, EventArgs e) => ShowChildForm(typeof(frmDmUser));
    }
}
