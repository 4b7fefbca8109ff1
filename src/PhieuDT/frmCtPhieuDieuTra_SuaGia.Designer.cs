using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;

namespace GiaNongNghiep.WinClient.PhieuDT
{
    partial class frmCtPhieuDieuTra_SuaGia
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCtPhieuDieuTra_SuaGia));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtGiaTT = new DevExpress.XtraEditors.TextEdit();
            this.txtMaMatHangTT = new DevExpress.XtraEditors.TextEdit();
            this.txtTenMatHangTT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cboCase = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtGhiChu = new DevExpress.XtraEditors.MemoEdit();
            this.picMatHang = new DevExpress.XtraEditors.PictureEdit();
            this.txtMaMatHang = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtTenMatHang = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtGiaKyTruoc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtGiaKyNay = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtDonViTinh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGiaTT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaMatHangTT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenMatHangTT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGhiChu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMatHang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaMatHang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenMatHang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGiaKyTruoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGiaKyNay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDonViTinh.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.btnClose);
            this.panelControl2.Controls.Add(this.btnSave);
            this.panelControl2.Location = new System.Drawing.Point(2, 316);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(480, 52);
            this.panelControl2.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.Location = new System.Drawing.Point(243, 15);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Thoát";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.ImageOptions.Image")));
            this.btnSave.Location = new System.Drawing.Point(162, 15);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Lưu";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.txtGiaTT);
            this.panelControl1.Controls.Add(this.txtMaMatHangTT);
            this.panelControl1.Controls.Add(this.txtTenMatHangTT);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.cboCase);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.txtGhiChu);
            this.panelControl1.Controls.Add(this.picMatHang);
            this.panelControl1.Controls.Add(this.txtMaMatHang);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtTenMatHang);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtGiaKyTruoc);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtGiaKyNay);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txtDonViTinh);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Location = new System.Drawing.Point(2, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(480, 310);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(10, 284);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(59, 13);
            this.labelControl10.TabIndex = 15;
            this.labelControl10.Text = "Giá thay thế";
            // 
            // txtGiaTT
            // 
            this.txtGiaTT.EditValue = "";
            this.txtGiaTT.EnterMoveNextControl = true;
            this.txtGiaTT.Location = new System.Drawing.Point(94, 281);
            this.txtGiaTT.Name = "txtGiaTT";
            this.txtGiaTT.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGiaTT.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtGiaTT.Properties.Appearance.Options.UseBackColor = true;
            this.txtGiaTT.Properties.Appearance.Options.UseFont = true;
            this.txtGiaTT.Properties.Mask.EditMask = "n0";
            this.txtGiaTT.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtGiaTT.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtGiaTT.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGiaTT.Size = new System.Drawing.Size(250, 20);
            this.txtGiaTT.TabIndex = 16;
            // 
            // txtMaMatHangTT
            // 
            this.txtMaMatHangTT.EditValue = "";
            this.txtMaMatHangTT.EnterMoveNextControl = true;
            this.txtMaMatHangTT.Location = new System.Drawing.Point(94, 231);
            this.txtMaMatHangTT.Name = "txtMaMatHangTT";
            this.txtMaMatHangTT.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMaMatHangTT.Properties.Appearance.Options.UseBackColor = true;
            this.txtMaMatHangTT.Size = new System.Drawing.Size(250, 20);
            this.txtMaMatHangTT.TabIndex = 11;
            // 
            // txtTenMatHangTT
            // 
            this.txtTenMatHangTT.EditValue = "";
            this.txtTenMatHangTT.EnterMoveNextControl = true;
            this.txtTenMatHangTT.Location = new System.Drawing.Point(94, 256);
            this.txtTenMatHangTT.Name = "txtTenMatHangTT";
            this.txtTenMatHangTT.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTenMatHangTT.Properties.Appearance.Options.UseBackColor = true;
            this.txtTenMatHangTT.Size = new System.Drawing.Size(250, 20);
            this.txtTenMatHangTT.TabIndex = 12;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(10, 259);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(82, 13);
            this.labelControl8.TabIndex = 13;
            this.labelControl8.Text = "Tên sản phẩm TT";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(10, 234);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(78, 13);
            this.labelControl9.TabIndex = 14;
            this.labelControl9.Text = "Mã sản phẩm TT";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 91);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(56, 13);
            this.labelControl7.TabIndex = 10;
            this.labelControl7.Text = "Trường hợp";
            // 
            // cboCase
            // 
            this.cboCase.EnterMoveNextControl = true;
            this.cboCase.Location = new System.Drawing.Point(94, 87);
            this.cboCase.Name = "cboCase";
            this.cboCase.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboCase.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.cboCase.Properties.Appearance.Options.UseBackColor = true;
            this.cboCase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCase.Properties.Items.AddRange(new object[] {
            "1.Có trên thị trường",
            "2.Tạm thời không xuất hiện",
            "3.Không còn xuất hiện"});
            this.cboCase.Properties.NullText = "[Chọn]";
            this.cboCase.Properties.PopupSizeable = true;
            this.cboCase.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboCase.Size = new System.Drawing.Size(250, 20);
            this.cboCase.TabIndex = 9;
            this.cboCase.SelectedIndexChanged += new System.EventHandler(this.cboCase_SelectedIndexChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(10, 182);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(35, 13);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "Ghi chú";
            // 
            // txtGhiChu
            // 
            this.txtGhiChu.Location = new System.Drawing.Point(94, 161);
            this.txtGhiChu.Name = "txtGhiChu";
            this.txtGhiChu.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGhiChu.Properties.Appearance.Options.UseBackColor = true;
            this.txtGhiChu.Size = new System.Drawing.Size(376, 65);
            this.txtGhiChu.TabIndex = 7;
            // 
            // picMatHang
            // 
            this.picMatHang.Cursor = System.Windows.Forms.Cursors.Default;
            this.picMatHang.Location = new System.Drawing.Point(350, 12);
            this.picMatHang.Name = "picMatHang";
            this.picMatHang.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picMatHang.Size = new System.Drawing.Size(120, 120);
            this.picMatHang.TabIndex = 6;
            // 
            // txtMaMatHang
            // 
            this.txtMaMatHang.EditValue = "";
            this.txtMaMatHang.EnterMoveNextControl = true;
            this.txtMaMatHang.Location = new System.Drawing.Point(94, 12);
            this.txtMaMatHang.Name = "txtMaMatHang";
            this.txtMaMatHang.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtMaMatHang.Properties.Appearance.Options.UseBackColor = true;
            this.txtMaMatHang.Size = new System.Drawing.Size(250, 20);
            this.txtMaMatHang.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 65);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 13);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "Đơn vị tính";
            // 
            // txtTenMatHang
            // 
            this.txtTenMatHang.EditValue = "";
            this.txtTenMatHang.EnterMoveNextControl = true;
            this.txtTenMatHang.Location = new System.Drawing.Point(94, 37);
            this.txtTenMatHang.Name = "txtTenMatHang";
            this.txtTenMatHang.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtTenMatHang.Properties.Appearance.Options.UseBackColor = true;
            this.txtTenMatHang.Size = new System.Drawing.Size(250, 20);
            this.txtTenMatHang.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 140);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(67, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Giá tháng này";
            // 
            // txtGiaKyTruoc
            // 
            this.txtGiaKyTruoc.EditValue = "";
            this.txtGiaKyTruoc.EnterMoveNextControl = true;
            this.txtGiaKyTruoc.Location = new System.Drawing.Point(94, 112);
            this.txtGiaKyTruoc.Name = "txtGiaKyTruoc";
            this.txtGiaKyTruoc.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtGiaKyTruoc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtGiaKyTruoc.Properties.Appearance.Options.UseBackColor = true;
            this.txtGiaKyTruoc.Properties.Appearance.Options.UseFont = true;
            this.txtGiaKyTruoc.Properties.Mask.EditMask = "n2";
            this.txtGiaKyTruoc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtGiaKyTruoc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtGiaKyTruoc.Properties.ReadOnly = true;
            this.txtGiaKyTruoc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGiaKyTruoc.Size = new System.Drawing.Size(250, 20);
            this.txtGiaKyTruoc.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 115);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(75, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Giá tháng trước";
            // 
            // txtGiaKyNay
            // 
            this.txtGiaKyNay.EditValue = "";
            this.txtGiaKyNay.EnterMoveNextControl = true;
            this.txtGiaKyNay.Location = new System.Drawing.Point(94, 137);
            this.txtGiaKyNay.Name = "txtGiaKyNay";
            this.txtGiaKyNay.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtGiaKyNay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtGiaKyNay.Properties.Appearance.Options.UseBackColor = true;
            this.txtGiaKyNay.Properties.Appearance.Options.UseFont = true;
            this.txtGiaKyNay.Properties.Mask.EditMask = "n2";
            this.txtGiaKyNay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtGiaKyNay.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtGiaKyNay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGiaKyNay.Size = new System.Drawing.Size(250, 20);
            this.txtGiaKyNay.TabIndex = 5;
            this.txtGiaKyNay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGiaKyNay_KeyPress);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 40);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(67, 13);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "Tên sản phẩm";
            // 
            // txtDonViTinh
            // 
            this.txtDonViTinh.EditValue = "";
            this.txtDonViTinh.EnterMoveNextControl = true;
            this.txtDonViTinh.Location = new System.Drawing.Point(94, 62);
            this.txtDonViTinh.Name = "txtDonViTinh";
            this.txtDonViTinh.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtDonViTinh.Properties.Appearance.Options.UseBackColor = true;
            this.txtDonViTinh.Size = new System.Drawing.Size(250, 20);
            this.txtDonViTinh.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Mã sản phẩm";
            // 
            // frmCtPhieuDieuTra_SuaGia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 371);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCtPhieuDieuTra_SuaGia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sửa giá sản phẩm điều tra";
            this.Load += new System.EventHandler(this.frmCtPhieuDieuTra_SuaGia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGiaTT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaMatHangTT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenMatHangTT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGhiChu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMatHang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaMatHang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenMatHang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGiaKyTruoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGiaKyNay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDonViTinh.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PanelControl panelControl2;
        private SimpleButton btnClose;
        private SimpleButton btnSave;
        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private TextEdit txtGiaKyTruoc;
        private TextEdit txtDonViTinh;
        private LabelControl labelControl5;
        private TextEdit txtMaMatHang;
        private LabelControl labelControl4;
        private TextEdit txtTenMatHang;
        private LabelControl labelControl3;
        private TextEdit txtGiaKyNay;
        private PictureEdit picMatHang;
        private LabelControl labelControl6;
        private MemoEdit txtGhiChu;
        private ComboBoxEdit cboCase;
        private LabelControl labelControl7;
        private LabelControl labelControl10;
        private TextEdit txtGiaTT;
        private TextEdit txtMaMatHangTT;
        private TextEdit txtTenMatHangTT;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
    }
}
