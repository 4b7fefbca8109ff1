namespace GiaNongNghiep.WinClient.PhieuDT
{
    partial class frmCtPhieuDieuTra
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
            this.colMaMatHang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTenMatHang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDonViTinh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGiaKyTruoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGiaKyNay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaMatHangTT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatHangTT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGiaTT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGhiChu = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.grc.Size = new System.Drawing.Size(1178, 555);
            this.grc.TabIndex = 1;
            this.grc.UseEmbeddedNavigator = true;
            this.grc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv});
            // 
            // grv
            // 
            this.grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMaMatHang,
            this.colTenMatHang,
            this.colDonViTinh,
            this.colCase,
            this.colGiaKyTruoc,
            this.colGiaKyNay,
            this.colMaMatHangTT,
            this.colMatHangTT,
            this.colGiaTT,
            this.colGhiChu});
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
            this.grv.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.grv_CustomUnboundColumnData);
            this.grv.DoubleClick += new System.EventHandler(this.grv_DoubleClick);
            // 
            // colMaMatHang
            // 
            this.colMaMatHang.Caption = "Mã sản phẩm";
            this.colMaMatHang.FieldName = "MaMatHang";
            this.colMaMatHang.Name = "colMaMatHang";
            this.colMaMatHang.OptionsColumn.AllowEdit = false;
            this.colMaMatHang.Visible = true;
            this.colMaMatHang.VisibleIndex = 0;
            this.colMaMatHang.Width = 80;
            // 
            // colTenMatHang
            // 
            this.colTenMatHang.Caption = "Tên sản phẩm";
            this.colTenMatHang.FieldName = "TenMatHang";
            this.colTenMatHang.Name = "colTenMatHang";
            this.colTenMatHang.OptionsColumn.AllowEdit = false;
            this.colTenMatHang.Visible = true;
            this.colTenMatHang.VisibleIndex = 1;
            this.colTenMatHang.Width = 220;
            // 
            // colDonViTinh
            // 
            this.colDonViTinh.Caption = "Đơn vị tính";
            this.colDonViTinh.FieldName = "DonViTinh";
            this.colDonViTinh.Name = "colDonViTinh";
            this.colDonViTinh.OptionsColumn.AllowEdit = false;
            this.colDonViTinh.Visible = true;
            this.colDonViTinh.VisibleIndex = 2;
            this.colDonViTinh.Width = 80;
            // 
            // colCase
            // 
            this.colCase.AppearanceCell.Options.UseTextOptions = true;
            this.colCase.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCase.Caption = "Trường hợp";
            this.colCase.FieldName = "CaseU";
            this.colCase.Name = "colCase";
            this.colCase.OptionsColumn.AllowEdit = false;
            this.colCase.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colCase.Visible = true;
            this.colCase.VisibleIndex = 3;
            this.colCase.Width = 150;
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
            this.colGiaKyTruoc.VisibleIndex = 4;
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
            this.colGiaKyNay.VisibleIndex = 5;
            this.colGiaKyNay.Width = 90;
            // 
            // colMaMatHangTT
            // 
            this.colMaMatHangTT.Caption = "Mã sản phẩm TT";
            this.colMaMatHangTT.FieldName = "MaMatHangTT";
            this.colMaMatHangTT.Name = "colMaMatHangTT";
            this.colMaMatHangTT.OptionsColumn.AllowEdit = false;
            this.colMaMatHangTT.Visible = true;
            this.colMaMatHangTT.VisibleIndex = 6;
            this.colMaMatHangTT.Width = 80;
            // 
            // colMatHangTT
            // 
            this.colMatHangTT.Caption = "Tên sản phẩm thay thế";
            this.colMatHangTT.FieldName = "MatHangTT";
            this.colMatHangTT.Name = "colMatHangTT";
            this.colMatHangTT.OptionsColumn.AllowEdit = false;
            this.colMatHangTT.Visible = true;
            this.colMatHangTT.VisibleIndex = 7;
            this.colMatHangTT.Width = 150;
            // 
            // colGiaTT
            // 
            this.colGiaTT.Caption = "Giá TT";
            this.colGiaTT.DisplayFormat.FormatString = "n0";
            this.colGiaTT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGiaTT.FieldName = "GiaTT";
            this.colGiaTT.Name = "colGiaTT";
            this.colGiaTT.OptionsColumn.AllowEdit = false;
            this.colGiaTT.Visible = true;
            this.colGiaTT.VisibleIndex = 8;
            this.colGiaTT.Width = 70;
            // 
            // colGhiChu
            // 
            this.colGhiChu.Caption = "Ghi chú";
            this.colGhiChu.FieldName = "GhiChu";
            this.colGhiChu.Name = "colGhiChu";
            this.colGhiChu.OptionsColumn.AllowEdit = false;
            this.colGhiChu.Visible = true;
            this.colGhiChu.VisibleIndex = 9;
            this.colGhiChu.Width = 200;
            // 
            // frmCtPhieuDieuTra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 561);
            this.Controls.Add(this.grc);
            this.Name = "frmCtPhieuDieuTra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chi tiết phiếu điều tra";
            this.Load += new System.EventHandler(this.frmCtPhieuDieuTra_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grc;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private DevExpress.XtraGrid.Columns.GridColumn colMaMatHang;
        private DevExpress.XtraGrid.Columns.GridColumn colTenMatHang;
        private DevExpress.XtraGrid.Columns.GridColumn colDonViTinh;
        private DevExpress.XtraGrid.Columns.GridColumn colCase;
        private DevExpress.XtraGrid.Columns.GridColumn colGiaKyTruoc;
        private DevExpress.XtraGrid.Columns.GridColumn colGiaKyNay;
        private DevExpress.XtraGrid.Columns.GridColumn colMaMatHangTT;
        private DevExpress.XtraGrid.Columns.GridColumn colMatHangTT;
        private DevExpress.XtraGrid.Columns.GridColumn colGiaTT;
        private DevExpress.XtraGrid.Columns.GridColumn colGhiChu;
    }
}
