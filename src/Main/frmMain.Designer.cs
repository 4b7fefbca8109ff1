namespace GiaNongNghiep.WinClient.Main
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mnuKyDieuTra = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGiaDieuTra = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSoSanhGia = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGiatrisanxuat = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDmMangLuoi = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportMangLuoiUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDmUser = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblUser = new DevExpress.XtraEditors.LabelControl();
            this.lblTinh = new DevExpress.XtraEditors.LabelControl();
            this.lueTinh = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTinh.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuKyDieuTra,
            this.mnuGiaDieuTra,
            this.mnuSoSanhGia,
            this.mnuGiatrisanxuat,
            this.mnuDmMangLuoi,
            this.mnuImportMangLuoiUpdate,
            this.mnuDmUser});
            this.menuStrip.Name = "menuStrip";
            this.mnuKyDieuTra.Text = "Kỳ điều tra";
            this.mnuKyDieuTra.Click += new System.EventHandler(this.mnuKyDieuTra_Click);
            this.mnuGiaDieuTra.Text = "Giá điều tra";
            this.mnuGiaDieuTra.Click += new System.EventHandler(this.mnuGiaDieuTra_Click);
            this.mnuSoSanhGia.Text = "So sánh giá";
            this.mnuSoSanhGia.Click += new System.EventHandler(this.mnuSoSanhGia_Click);
            this.mnuGiatrisanxuat.Text = "Giá trị sản xuất";
            this.mnuGiatrisanxuat.Click += new System.EventHandler(this.mnuGiatrisanxuat_Click);
            this.mnuDmMangLuoi.Text = "Mạng lưới";
            this.mnuDmMangLuoi.Click += new System.EventHandler(this.mnuDmMangLuoi_Click);
            this.mnuImportMangLuoiUpdate.Text = "Cập nhật mạng lưới";
            this.mnuImportMangLuoiUpdate.Click += new System.EventHandler(this.mnuImportMangLuoiUpdate_Click);
            this.mnuDmUser.Text = "Người dùng";
            this.mnuDmUser.Click += new System.EventHandler(this.mnuDmUser_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblUser);
            this.panelControl1.Controls.Add(this.lblTinh);
            this.panelControl1.Controls.Add(this.lueTinh);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1000, 40);
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(12, 12);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(300, 16);
            // 
            // lblTinh
            // 
            this.lblTinh.Location = new System.Drawing.Point(400, 12);
            this.lblTinh.Name = "lblTinh";
            this.lblTinh.Text = "Tỉnh/ Thành phố:";
            // 
            // lueTinh
            // 
            this.lueTinh.Location = new System.Drawing.Point(510, 9);
            this.lueTinh.Name = "lueTinh";
            this.lueTinh.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueTinh.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TenTinh", "Tỉnh/ Thành phố")});
            this.lueTinh.Properties.DisplayMember = "TenTinh";
            this.lueTinh.Properties.NullText = "[Tất cả]";
            this.lueTinh.Properties.ValueMember = "MaTinh";
            this.lueTinh.Size = new System.Drawing.Size(200, 22);
            this.lueTinh.EditValueChanged += new System.EventHandler(this.lueTinh_EditValueChanged);
            // 
            // frmMain
            // 
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "frmMain";
            this.Text = "Điều tra giá nông nghiệp";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lueTinh.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem mnuKyDieuTra;
        private System.Windows.Forms.ToolStripMenuItem mnuGiaDieuTra;
        private System.Windows.Forms.ToolStripMenuItem mnuSoSanhGia;
        private System.Windows.Forms.ToolStripMenuItem mnuGiatrisanxuat;
        private System.Windows.Forms.ToolStripMenuItem mnuDmMangLuoi;
        private System.Windows.Forms.ToolStripMenuItem mnuImportMangLuoiUpdate;
        private System.Windows.Forms.ToolStripMenuItem mnuDmUser;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblUser;
        private DevExpress.XtraEditors.LabelControl lblTinh;
        private DevExpress.XtraEditors.LookUpEdit lueTinh;
    }
}
