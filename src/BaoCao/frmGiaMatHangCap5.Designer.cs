namespace GiaNongNghiep.WinClient.BaoCao
{
    partial class frmGiaMatHangCap5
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
            this.grc = new DevExpress.XtraGrid.GridControl();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMaDiem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTenDiem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaMatHang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTenMatHang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDonViTinh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGiaKyTruoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGiaKyNay = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            this.SuspendLayout();
            // 
            // grc
            // 
            this.grc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grc.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grc.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grc.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grc.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grc.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grc.Location = new System.Drawing.Point(3, 3);
            this.grc.MainView = this.grv;
            this.grc.Name = "grc";
            this.grc.Size = new System.Drawing.Size(878, 555);
            this.grc.TabIndex = 1;
            this.grc.UseEmbeddedNavigator = true;
            this.grc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv});
            // 
            // grv
            // 
            this.grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMaDiem,
            this.colTenDiem,
            this.colMaMatHang,
            this.colTenMatHang,
            this.colDonViTinh,
            this.colGiaKyTruoc,
            this.colGiaKyNay});
            this.grv.GridControl = this.grc;
            this.grv.Name = "grv";
            this.grv.OptionsFind.AlwaysVisible = true;
            this.grv.OptionsFind.FindNullPrompt = "Nhập từ khóa để tìm kiếm...";
            this.grv.OptionsFind.ShowClearButton = false;
            this.grv.OptionsFind.ShowCloseButton = false;
            this.grv.OptionsFind.ShowFindButton = false;
            this.grv.OptionsView.ColumnAutoWidth = false;
            this.grv.OptionsView.EnableAppearanceEvenRow = true;
            this.grv.OptionsView.EnableAppearanceOddRow = true;
            this.grv.OptionsView.ShowGroupPanel = false;
            // 
            // colMaDiem
            // 
            this.colMaDiem.Caption = "Mã điểm";
            this.colMaDiem.FieldName = "MaDiem";
            this.colMaDiem.Name = "colMaDiem";
            this.colMaDiem.OptionsColumn.AllowEdit = false;
            this.colMaDiem.Visible = true;
            this.colMaDiem.VisibleIndex = 0;
            this.colMaDiem.Width = 80;
            // 
            // colTenDiem
            // 
            this.colTenDiem.Caption = "Tên điểm";
            this.colTenDiem.FieldName = "TenDiem";
            this.colTenDiem.Name = "colTenDiem";
            this.colTenDiem.OptionsColumn.AllowEdit = false;
            this.colTenDiem.Visible = true;
            this.colTenDiem.VisibleIndex = 1;
            this.colTenDiem.Width = 200;
            // 
            // colMaMatHang
            // 
            this.colMaMatHang.Caption = "Mã sản phẩm";
            this.colMaMatHang.FieldName = "MaMatHang";
            this.colMaMatHang.Name = "colMaMatHang";
            this.colMaMatHang.OptionsColumn.AllowEdit = false;
            this.colMaMatHang.Visible = true;
            this.colMaMatHang.VisibleIndex = 2;
            this.colMaMatHang.Width = 80;
            // 
            // colTenMatHang
            // 
            this.colTenMatHang.Caption = "Tên sản phẩm";
            this.colTenMatHang.FieldName = "TenMatHang";
            this.colTenMatHang.Name = "colTenMatHang";
            this.colTenMatHang.OptionsColumn.AllowEdit = false;
            this.colTenMatHang.Visible = true;
            this.colTenMatHang.VisibleIndex = 3;
            this.colTenMatHang.Width = 220;
            // 
            // colDonViTinh
            // 
            this.colDonViTinh.Caption = "Đơn vị tính";
            this.colDonViTinh.FieldName = "DonViTinh";
            this.colDonViTinh.Name = "colDonViTinh";
            this.colDonViTinh.OptionsColumn.AllowEdit = false;
            this.colDonViTinh.Visible = true;
            this.colDonViTinh.VisibleIndex = 4;
            this.colDonViTinh.Width = 80;
            // 
            // colGiaKyTruoc
            // 
            this.colGiaKyTruoc.Caption = "Giá tháng trước";
            this.colGiaKyTruoc.DisplayFormat.FormatString = "n2";
            this.colGiaKyTruoc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGiaKyTruoc.FieldName = "GiaKyTruoc";
            this.colGiaKyTruoc.Name = "colGiaKyTruoc";
            this.colGiaKyTruoc.OptionsColumn.AllowEdit = false;
            this.colGiaKyTruoc.Visible = true;
            this.colGiaKyTruoc.VisibleIndex = 5;
            this.colGiaKyTruoc.Width = 90;
            // 
            // colGiaKyNay
            // 
            this.colGiaKyNay.Caption = "Giá tháng này";
            this.colGiaKyNay.DisplayFormat.FormatString = "n2";
            this.colGiaKyNay.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGiaKyNay.FieldName = "GiaKyNay";
            this.colGiaKyNay.Name = "colGiaKyNay";
            this.colGiaKyNay.OptionsColumn.AllowEdit = false;
            this.colGiaKyNay.Visible = true;
            this.colGiaKyNay.VisibleIndex = 6;
            this.colGiaKyNay.Width = 90;
            // 
            // frmGiaMatHangCap5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.grc);
            this.Name = "frmGiaMatHangCap5";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Giá điều tra sản phẩm";
            this.Load += new System.EventHandler(this.frmGiaMatHangCap5_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grc;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private DevExpress.XtraGrid.Columns.GridColumn colMaDiem;
        private DevExpress.XtraGrid.Columns.GridColumn colTenDiem;
        private DevExpress.XtraGrid.Columns.GridColumn colMaMatHang;
        private DevExpress.XtraGrid.Columns.GridColumn colTenMatHang;
        private DevExpress.XtraGrid.Columns.GridColumn colDonViTinh;
        private DevExpress.XtraGrid.Columns.GridColumn colGiaKyTruoc;
        private DevExpress.XtraGrid.Columns.GridColumn colGiaKyNay;
    }
}
