namespace GiaNongNghiep.WinClient.KyDT
{
    partial class frmThongKePhieuDieuTra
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
            this.colDiaChi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKhuVuc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBinhThuong = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGanGia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colThayThe = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.grc.Size = new System.Drawing.Size(978, 555);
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
            this.colDiaChi,
            this.colKhuVuc,
            this.colStatus,
            this.colBinhThuong,
            this.colGanGia,
            this.colThayThe});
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
            // colDiaChi
            // 
            this.colDiaChi.Caption = "Địa chỉ";
            this.colDiaChi.FieldName = "DiaChi";
            this.colDiaChi.Name = "colDiaChi";
            this.colDiaChi.OptionsColumn.AllowEdit = false;
            this.colDiaChi.Visible = true;
            this.colDiaChi.VisibleIndex = 2;
            this.colDiaChi.Width = 200;
            // 
            // colKhuVuc
            // 
            this.colKhuVuc.Caption = "Khu vực";
            this.colKhuVuc.FieldName = "TenKhuVuc";
            this.colKhuVuc.Name = "colKhuVuc";
            this.colKhuVuc.OptionsColumn.AllowEdit = false;
            this.colKhuVuc.Visible = true;
            this.colKhuVuc.VisibleIndex = 3;
            this.colKhuVuc.Width = 120;
            // 
            // colStatus
            // 
            this.colStatus.AppearanceCell.Options.UseTextOptions = true;
            this.colStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colStatus.Caption = "Trạng thái";
            this.colStatus.FieldName = "StatusU";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 4;
            this.colStatus.Width = 100;
            // 
            // colBinhThuong
            // 
            this.colBinhThuong.Caption = "Bình thường";
            this.colBinhThuong.FieldName = "BinhThuong";
            this.colBinhThuong.Name = "colBinhThuong";
            this.colBinhThuong.OptionsColumn.AllowEdit = false;
            this.colBinhThuong.Visible = true;
            this.colBinhThuong.VisibleIndex = 5;
            this.colBinhThuong.Width = 80;
            // 
            // colGanGia
            // 
            this.colGanGia.Caption = "Gán giá";
            this.colGanGia.FieldName = "GanGia";
            this.colGanGia.Name = "colGanGia";
            this.colGanGia.OptionsColumn.AllowEdit = false;
            this.colGanGia.Visible = true;
            this.colGanGia.VisibleIndex = 6;
            this.colGanGia.Width = 80;
            // 
            // colThayThe
            // 
            this.colThayThe.Caption = "Thay thế";
            this.colThayThe.FieldName = "ThayThe";
            this.colThayThe.Name = "colThayThe";
            this.colThayThe.OptionsColumn.AllowEdit = false;
            this.colThayThe.Visible = true;
            this.colThayThe.VisibleIndex = 7;
            this.colThayThe.Width = 80;
            // 
            // frmThongKePhieuDieuTra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.grc);
            this.Name = "frmThongKePhieuDieuTra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thống kê phiếu điều tra";
            this.Load += new System.EventHandler(this.frmThongKePhieuDieuTra_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grc;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private DevExpress.XtraGrid.Columns.GridColumn colMaDiem;
        private DevExpress.XtraGrid.Columns.GridColumn colTenDiem;
        private DevExpress.XtraGrid.Columns.GridColumn colDiaChi;
        private DevExpress.XtraGrid.Columns.GridColumn colKhuVuc;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colBinhThuong;
        private DevExpress.XtraGrid.Columns.GridColumn colGanGia;
        private DevExpress.XtraGrid.Columns.GridColumn colThayThe;
    }
}
