namespace GiaNongNghiep.WinClient.Import
{
    partial class frmImportMangLuoi
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportMangLuoi));
            this.grc = new DevExpress.XtraGrid.GridControl();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSTT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaTinh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaKhuVuc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colXa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTenDiem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiaChi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoaiHinh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repLoaiHinh = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colDieuTraVien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaMatHang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTenMatHang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDienThoai = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colThongBaoLoi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaDiem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repDiem_TenDiem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repMatHang = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repDiem_TaiKhoan = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repDiem_MaTinh = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repDiem_MaKhuVuc = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repDiem_MaXa = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.lueTinh = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnKiemTraMangLuoi = new DevExpress.XtraEditors.SimpleButton();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLoaiHinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDiem_TenDiem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMatHang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDiem_TaiKhoan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDiem_MaTinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDiem_MaKhuVuc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDiem_MaXa)).BeginInit();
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
            this.repDiem_TenDiem,
            this.repMatHang,
            this.repDiem_TaiKhoan,
            this.repDiem_MaTinh,
            this.repDiem_MaKhuVuc,
            this.repDiem_MaXa,
            this.repLoaiHinh});
            this.grc.Size = new System.Drawing.Size(1178, 564);
            this.grc.TabIndex = 0;
            this.grc.UseEmbeddedNavigator = true;
            this.grc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv});
            // 
            // grv
            // 
            this.grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSTT,
            this.colMaTinh,
            this.colMaKhuVuc,
            this.colXa,
            this.colTenDiem,
            this.colDiaChi,
            this.colLoaiHinh,
            this.colDieuTraVien,
            this.colMaMatHang,
            this.colTenMatHang,
            this.colDienThoai,
            this.colThongBaoLoi,
            this.colMaDiem});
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
            // colSTT
            // 
            this.colSTT.Caption = "STT";
            this.colSTT.FieldName = "STT";
            this.colSTT.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSTT.Name = "colSTT";
            this.colSTT.OptionsColumn.AllowEdit = false;
            this.colSTT.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colSTT.Visible = true;
            this.colSTT.VisibleIndex = 0;
            this.colSTT.Width = 40;
            // 
            // colMaTinh
            // 
            this.colMaTinh.Caption = "Mã Tỉnh";
            this.colMaTinh.FieldName = "MaTinh";
            this.colMaTinh.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colMaTinh.Name = "colMaTinh";
            this.colMaTinh.Visible = true;
            this.colMaTinh.VisibleIndex = 1;
            this.colMaTinh.Width = 50;
            // 
            // colMaKhuVuc
            // 
            this.colMaKhuVuc.Caption = "Mã Khu vực";
            this.colMaKhuVuc.FieldName = "MaKhuVuc";
            this.colMaKhuVuc.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colMaKhuVuc.Name = "colMaKhuVuc";
            this.colMaKhuVuc.Visible = true;
            this.colMaKhuVuc.VisibleIndex = 2;
            this.colMaKhuVuc.Width = 70;
            // 
            // colXa
            // 
            this.colXa.Caption = "Xã/ Phường";
            this.colXa.FieldName = "MaXa";
            this.colXa.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colXa.Name = "colXa";
            this.colXa.Visible = true;
            this.colXa.VisibleIndex = 3;
            this.colXa.Width = 80;
            // 
            // colTenDiem
            // 
            this.colTenDiem.Caption = "Tên điểm";
            this.colTenDiem.FieldName = "TenDiem";
            this.colTenDiem.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colTenDiem.Name = "colTenDiem";
            this.colTenDiem.Visible = true;
            this.colTenDiem.VisibleIndex = 4;
            this.colTenDiem.Width = 150;
            // 
            // colDiaChi
            // 
            this.colDiaChi.Caption = "Địa chỉ";
            this.colDiaChi.FieldName = "DiaChi";
            this.colDiaChi.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colDiaChi.Name = "colDiaChi";
            this.colDiaChi.Visible = true;
            this.colDiaChi.VisibleIndex = 5;
            this.colDiaChi.Width = 100;
            // 
            // colLoaiHinh
            // 
            this.colLoaiHinh.Caption = "Loại hình";
            this.colLoaiHinh.ColumnEdit = this.repLoaiHinh;
            this.colLoaiHinh.FieldName = "LoaiHinh";
            this.colLoaiHinh.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colLoaiHinh.Name = "colLoaiHinh";
            this.colLoaiHinh.Visible = true;
            this.colLoaiHinh.VisibleIndex = 6;
            this.colLoaiHinh.Width = 90;
            // 
            // repLoaiHinh
            // 
            this.repLoaiHinh.AutoHeight = false;
            this.repLoaiHinh.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repLoaiHinh.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("1.Hộ gia đình", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2.Gia trại", "2", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3.Trang trại", "3", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("4.Hợp tác xã", "4", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("5.Doanh nghiệp", "5", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("6.Khác", "6", -1)});
            this.repLoaiHinh.Name = "repLoaiHinh";
            // 
            // colDieuTraVien
            // 
            this.colDieuTraVien.Caption = "Điều tra viên";
            this.colDieuTraVien.FieldName = "Username";
            this.colDieuTraVien.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colDieuTraVien.Name = "colDieuTraVien";
            this.colDieuTraVien.Visible = true;
            this.colDieuTraVien.VisibleIndex = 7;
            this.colDieuTraVien.Width = 100;
            // 
            // colMaMatHang
            // 
            this.colMaMatHang.Caption = "Mã sản phẩm";
            this.colMaMatHang.FieldName = "MaMatHang";
            this.colMaMatHang.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colMaMatHang.Name = "colMaMatHang";
            this.colMaMatHang.Visible = true;
            this.colMaMatHang.VisibleIndex = 8;
            this.colMaMatHang.Width = 80;
            // 
            // colTenMatHang
            // 
            this.colTenMatHang.Caption = "Tên sản phẩm theo Tỉnh (địa phương)";
            this.colTenMatHang.FieldName = "TenMatHang";
            this.colTenMatHang.Name = "colTenMatHang";
            this.colTenMatHang.Visible = true;
            this.colTenMatHang.VisibleIndex = 9;
            this.colTenMatHang.Width = 220;
            // 
            // colDienThoai
            // 
            this.colDienThoai.Caption = "Điện thoại";
            this.colDienThoai.FieldName = "DienThoai";
            this.colDienThoai.Name = "colDienThoai";
            this.colDienThoai.Visible = true;
            this.colDienThoai.VisibleIndex = 10;
            this.colDienThoai.Width = 80;
            // 
            // colThongBaoLoi
            // 
            this.colThongBaoLoi.Caption = "MÔ TẢ LỖI";
            this.colThongBaoLoi.FieldName = "ThongBaoLoi";
            this.colThongBaoLoi.Name = "colThongBaoLoi";
            this.colThongBaoLoi.OptionsColumn.AllowEdit = false;
            this.colThongBaoLoi.Visible = true;
            this.colThongBaoLoi.VisibleIndex = 11;
            this.colThongBaoLoi.Width = 450;
            // 
            // colMaDiem
            // 
            this.colMaDiem.Caption = "Mã điểm";
            this.colMaDiem.FieldName = "MaDiem";
            this.colMaDiem.Name = "colMaDiem";
            // 
            // repDiem_TenDiem
            // 
            this.repDiem_TenDiem.AutoHeight = false;
            this.repDiem_TenDiem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDiem_TenDiem.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MaDiem", "MaDiem"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TenDiem", "TenDiem")});
            this.repDiem_TenDiem.DisplayMember = "TenDiem";
            this.repDiem_TenDiem.Name = "repDiem_TenDiem";
            this.repDiem_TenDiem.ValueMember = "MaDiem";
            // 
            // repMatHang
            // 
            this.repMatHang.AutoHeight = false;
            this.repMatHang.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repMatHang.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MaMatHang", "MaMatHang"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TenMatHang", "TenMatHang")});
            this.repMatHang.DisplayMember = "TenMatHang";
            this.repMatHang.Name = "repMatHang";
            this.repMatHang.ValueMember = "MaMatHang";
            // 
            // repDiem_TaiKhoan
            // 
            this.repDiem_TaiKhoan.AutoHeight = false;
            this.repDiem_TaiKhoan.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDiem_TaiKhoan.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MaDiem", "MaDiem"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Username", "Username")});
            this.repDiem_TaiKhoan.DisplayMember = "Username";
            this.repDiem_TaiKhoan.Name = "repDiem_TaiKhoan";
            this.repDiem_TaiKhoan.ValueMember = "MaDiem";
            // 
            // repDiem_MaTinh
            // 
            this.repDiem_MaTinh.AutoHeight = false;
            this.repDiem_MaTinh.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDiem_MaTinh.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MaDiem", "MaDiem"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MaTinh", "MaTinh")});
            this.repDiem_MaTinh.DisplayMember = "MaTinh";
            this.repDiem_MaTinh.Name = "repDiem_MaTinh";
            this.repDiem_MaTinh.ValueMember = "MaDiem";
            // 
            // repDiem_MaKhuVuc
            // 
            this.repDiem_MaKhuVuc.AutoHeight = false;
            this.repDiem_MaKhuVuc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDiem_MaKhuVuc.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MaDiem", "MaDiem"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MaKhuVuc", "MaKhuVuc")});
            this.repDiem_MaKhuVuc.DisplayMember = "MaKhuVuc";
            this.repDiem_MaKhuVuc.Name = "repDiem_MaKhuVuc";
            this.repDiem_MaKhuVuc.ValueMember = "MaDiem";
            // 
            // repDiem_MaXa
            // 
            this.repDiem_MaXa.AutoHeight = false;
            this.repDiem_MaXa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDiem_MaXa.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MaDiem", "MaDiem"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MaXa", "MaXa")});
            this.repDiem_MaXa.DisplayMember = "MaXa";
            this.repDiem_MaXa.Name = "repDiem_MaXa";
            this.repDiem_MaXa.ValueMember = "MaDiem";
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
            this.imageCollection1.InsertGalleryImage("walking_16x16.png", "images/maps/walking_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/maps/walking_16x16.png"), 3);
            this.imageCollection1.Images.SetKeyName(3, "walking_16x16.png");
            // 
            // btnImport
            // 
            this.btnImport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.ImageOptions.Image")));
            this.btnImport.Location = new System.Drawing.Point(387, 51);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(110, 35);
            this.btnImport.TabIndex = 1;
            this.btnImport.Text = "Dán (Ctrl + V)";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.ImageOptions.Image")));
            this.btnSave.Location = new System.Drawing.Point(516, 51);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 35);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Lưu";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.ImageOptions.Image")));
            this.btnRefresh.Location = new System.Drawing.Point(616, 51);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(80, 35);
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.Text = "Làm lại";
            this.btnRefresh.Click += new System.EventHandler(this.btnReset_Click);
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
            this.lueTinh.Properties.ReadOnly = true;
            this.lueTinh.Properties.ValueMember = "MaTinh";
            this.lueTinh.Size = new System.Drawing.Size(250, 20);
            this.lueTinh.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(6, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(78, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Tỉnh/ Thành phố";
            // 
            // btnKiemTraMangLuoi
            // 
            this.btnKiemTraMangLuoi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKiemTraMangLuoi.ImageOptions.Image")));
            this.btnKiemTraMangLuoi.Location = new System.Drawing.Point(718, 51);
            this.btnKiemTraMangLuoi.Name = "btnKiemTraMangLuoi";
            this.btnKiemTraMangLuoi.Size = new System.Drawing.Size(90, 35);
            this.btnKiemTraMangLuoi.TabIndex = 7;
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
            // btnExport
            // 
            this.btnExport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.ImageOptions.Image")));
            this.btnExport.Location = new System.Drawing.Point(830, 51);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(110, 35);
            this.btnExport.TabIndex = 16;
            this.btnExport.Text = "Export Excel";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // frmImportMangLuoi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 611);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.btnKiemTraMangLuoi);
            this.Controls.Add(this.lueTinh);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.grc);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmImportMangLuoi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Mạng lưới";
            this.Load += new System.EventHandler(this.frmImportMangLuoi_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmImportMangLuoi_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLoaiHinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDiem_TenDiem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMatHang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDiem_TaiKhoan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDiem_MaTinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDiem_MaKhuVuc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDiem_MaXa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTinh.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grc;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraGrid.Columns.GridColumn colDiaChi;
        private DevExpress.XtraGrid.Columns.GridColumn colTenDiem;
        private DevExpress.XtraGrid.Columns.GridColumn colMaMatHang;
        private DevExpress.XtraGrid.Columns.GridColumn colTenMatHang;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn colSTT;
        private DevExpress.XtraGrid.Columns.GridColumn colDieuTraVien;
        private DevExpress.XtraGrid.Columns.GridColumn colMaTinh;
        private DevExpress.XtraGrid.Columns.GridColumn colMaKhuVuc;
        private DevExpress.XtraGrid.Columns.GridColumn colXa;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repDiem_TenDiem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repMatHang;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repDiem_TaiKhoan;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repDiem_MaTinh;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repDiem_MaKhuVuc;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repDiem_MaXa;
        private DevExpress.XtraGrid.Columns.GridColumn colLoaiHinh;
        private DevExpress.XtraGrid.Columns.GridColumn colDienThoai;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repLoaiHinh;
        private DevExpress.XtraGrid.Columns.GridColumn colMaDiem;
        private DevExpress.XtraGrid.Columns.GridColumn colThongBaoLoi;
        private DevExpress.XtraEditors.LookUpEdit lueTinh;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnKiemTraMangLuoi;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraEditors.SimpleButton btnExport;
    }
}
