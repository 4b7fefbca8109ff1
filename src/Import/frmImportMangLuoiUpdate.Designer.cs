namespace GiaNongNghiep.WinClient.Import
{
    partial class frmImportMangLuoiUpdate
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportMangLuoiUpdate));
            this.grc = new DevExpress.XtraGrid.GridControl();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaDiem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaMatHang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTenMatHang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repRole = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.lueTinh = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnKiemTraMangLuoi = new DevExpress.XtraEditors.SimpleButton();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.colThongBaoLoi = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTinh.Properties)).BeginInit();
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
            this.grc.Location = new System.Drawing.Point(3, 44);
            this.grc.MainView = this.grv;
            this.grc.Name = "grc";
            this.grc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repRole});
            this.grc.Size = new System.Drawing.Size(978, 564);
            this.grc.TabIndex = 1;
            this.grc.UseEmbeddedNavigator = true;
            this.grc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv});
            // 
            // grv
            // 
            this.grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colMaDiem,
            this.colMaMatHang,
            this.colTenMatHang,
            this.colAction,
            this.colThongBaoLoi});
            this.grv.GridControl = this.grc;
            this.grv.Name = "grv";
            this.grv.OptionsCustomization.AllowSort = false;
            this.grv.OptionsFind.AlwaysVisible = true;
            this.grv.OptionsFind.FindNullPrompt = "Nhập từ khóa để tìm kiếm...";
            this.grv.OptionsFind.ShowClearButton = false;
            this.grv.OptionsFind.ShowCloseButton = false;
            this.grv.OptionsFind.ShowFindButton = false;
            this.grv.OptionsView.ColumnAutoWidth = false;
            this.grv.OptionsView.EnableAppearanceEvenRow = true;
            this.grv.OptionsView.EnableAppearanceOddRow = true;
            this.grv.OptionsView.ShowGroupPanel = false;
            this.grv.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grv_RowCellStyle);
            this.grv.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.grv_CustomUnboundColumnData);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "STT";
            this.gridColumn1.FieldName = "STT";
            this.gridColumn1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 50;
            // 
            // colMaDiem
            // 
            this.colMaDiem.Caption = "Mã điểm";
            this.colMaDiem.FieldName = "MaDiem";
            this.colMaDiem.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colMaDiem.Name = "colMaDiem";
            this.colMaDiem.Visible = true;
            this.colMaDiem.VisibleIndex = 2;
            this.colMaDiem.Width = 100;
            // 
            // colMaMatHang
            // 
            this.colMaMatHang.Caption = "Mã sản phẩm";
            this.colMaMatHang.FieldName = "MaMatHang";
            this.colMaMatHang.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colMaMatHang.Name = "colMaMatHang";
            this.colMaMatHang.Visible = true;
            this.colMaMatHang.VisibleIndex = 3;
            this.colMaMatHang.Width = 100;
            // 
            // colTenMatHang
            // 
            this.colTenMatHang.Caption = "Tên sản phẩm theo Tỉnh (địa phương)";
            this.colTenMatHang.FieldName = "TenMatHang";
            this.colTenMatHang.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colTenMatHang.Name = "colTenMatHang";
            this.colTenMatHang.Visible = true;
            this.colTenMatHang.VisibleIndex = 4;
            this.colTenMatHang.Width = 300;
            // 
            // colAction
            // 
            this.colAction.Caption = "Hành động (Thêm, xóa, sửa)";
            this.colAction.ColumnEdit = this.repRole;
            this.colAction.FieldName = "Action";
            this.colAction.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colAction.Name = "colAction";
            this.colAction.Visible = true;
            this.colAction.VisibleIndex = 1;
            this.colAction.Width = 150;
            // 
            // repRole
            // 
            this.repRole.AutoHeight = false;
            this.repRole.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repRole.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("1.Thêm", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2.Xóa", "2", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3.Sửa", "3", -1)});
            this.repRole.Name = "repRole";
            this.repRole.SmallImages = this.imageCollection1;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertGalleryImage("role_16x16.png", "images/people/role_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/people/role_16x16.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "role_16x16.png");
            this.imageCollection1.InsertGalleryImage("bouser_16x16.png", "images/business%20objects/bouser_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/business%20objects/bouser_16x16.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "bouser_16x16.png");
            this.imageCollection1.InsertGalleryImage("bocustomer_16x16.png", "images/business%20objects/bocustomer_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/business%20objects/bocustomer_16x16.png"), 2);
            this.imageCollection1.Images.SetKeyName(2, "bocustomer_16x16.png");
            this.imageCollection1.InsertGalleryImage("customer_16x16.png", "images/people/customer_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/people/customer_16x16.png"), 3);
            this.imageCollection1.Images.SetKeyName(3, "customer_16x16.png");
            this.imageCollection1.InsertGalleryImage("walking_16x16.png", "images/maps/walking_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/maps/walking_16x16.png"), 4);
            this.imageCollection1.Images.SetKeyName(4, "walking_16x16.png");
            // 
            // lueTinh
            // 
            this.lueTinh.EnterMoveNextControl = true;
            this.lueTinh.Location = new System.Drawing.Point(90, 12);
            this.lueTinh.Name = "lueTinh";
            this.lueTinh.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueTinh.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.lueTinh.Properties.Appearance.Options.UseBackColor = true;
            this.lueTinh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTinh.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MaTinh", "Mã tỉnh", 50, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TenTinh", 100, "Tên tỉnh")});
            this.lueTinh.Properties.DisplayMember = "TenTinh";
            this.lueTinh.Properties.NullText = "[Chọn]";
            this.lueTinh.Properties.ValueMember = "MaTinh";
            this.lueTinh.Size = new System.Drawing.Size(250, 20);
            this.lueTinh.TabIndex = 0;
            this.lueTinh.EditValueChanged += new System.EventHandler(this.lueTinh_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(6, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(78, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Tỉnh/ Thành phố";
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.ImageOptions.Image")));
            this.btnSave.Location = new System.Drawing.Point(516, 51);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 35);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Lưu";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReset
            // 
            this.btnReset.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReset.ImageOptions.Image")));
            this.btnReset.Location = new System.Drawing.Point(616, 51);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(80, 35);
            this.btnReset.TabIndex = 6;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnImport
            // 
            this.btnImport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.ImageOptions.Image")));
            this.btnImport.Location = new System.Drawing.Point(387, 51);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(110, 35);
            this.btnImport.TabIndex = 4;
            this.btnImport.Text = "Dán (Ctrl + V)";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnKiemTraMangLuoi
            // 
            this.btnKiemTraMangLuoi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKiemTraMangLuoi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKiemTraMangLuoi.ImageOptions.Image")));
            this.btnKiemTraMangLuoi.Location = new System.Drawing.Point(885, 51);
            this.btnKiemTraMangLuoi.Name = "btnKiemTraMangLuoi";
            this.btnKiemTraMangLuoi.Size = new System.Drawing.Size(90, 35);
            this.btnKiemTraMangLuoi.TabIndex = 8;
            this.btnKiemTraMangLuoi.Text = "Kiểm tra";
            this.btnKiemTraMangLuoi.Click += new System.EventHandler(this.btnKiemTraMangLuoi_Click);
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(287, 51);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(80, 35);
            this.btnView.Text = "Xem";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // colThongBaoLoi
            // 
            this.colThongBaoLoi.Caption = "MÔ TẢ LỖI";
            this.colThongBaoLoi.FieldName = "ThongBaoLoi";
            this.colThongBaoLoi.Name = "colThongBaoLoi";
            this.colThongBaoLoi.Visible = true;
            this.colThongBaoLoi.VisibleIndex = 5;
            this.colThongBaoLoi.Width = 439;
            // 
            // frmImportMangLuoiUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 611);
            this.Controls.Add(this.btnKiemTraMangLuoi);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.lueTinh);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.grc);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmImportMangLuoiUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Cập nhật mạng lưới điều tra";
            this.Load += new System.EventHandler(this.frmImportMangLuoiUpdate_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmImportMangLuoiUpdate_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTinh.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grc;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private DevExpress.XtraGrid.Columns.GridColumn colTenMatHang;
        private DevExpress.XtraGrid.Columns.GridColumn colAction;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repRole;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colMaDiem;
        private DevExpress.XtraEditors.LookUpEdit lueTinh;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraGrid.Columns.GridColumn colMaMatHang;
        private DevExpress.XtraEditors.SimpleButton btnKiemTraMangLuoi;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraGrid.Columns.GridColumn colThongBaoLoi;
    }
}
