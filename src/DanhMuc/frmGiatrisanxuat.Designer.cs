namespace GiaNongNghiep.WinClient.DanhMuc
{
    partial class frmGiatrisanxuat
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGiatrisanxuat));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnTongHop = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cboNam = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grc = new DevExpress.XtraGrid.GridControl();
            this.grv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSTT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMaMatHang = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTenMatHang = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMaVCPA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCaNuoc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colVung1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVung2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVung3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVung4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVung5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVung6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVung7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colHaNoi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVinhPhuc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBacNinh = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQuangNinh = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colHaiDuong = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colHaiPhong = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colHungYen = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colThaiBinh = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colHaNam = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNamDinh = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNinhBinh = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colHaGiang = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCaoBang = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBacCan = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTuyenQuang = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLaoCai = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colYenBai = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colThaiNguyen = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLangSon = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBacGiang = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPhuTho = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDienBien = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLaiChau = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSonLa = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colHoaBinh = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colThanhHoa = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNgheAn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colHaTinh = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQuangBinh = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQuangTri = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colHue = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDaNang = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQuangNam = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQuangNgai = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBinhDinh = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPhuYen = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKhanhHoa = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNinhThuan = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBinhThuan = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colKonTum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colGiaLai = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDacLac = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDacNong = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLamDong = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBinhPhuoc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTayNinh = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBinhDuong = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDongNai = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBRVT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTPHCM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colLongAn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTienGiang = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBenTre = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTraVinh = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVinhLong = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDongThap = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAnGiang = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKienGiang = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCanTho = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colHauGiang = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSocTrang = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBacLieu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCaMau = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboNam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.btnTongHop);
            this.panelControl1.Controls.Add(this.btnExport);
            this.panelControl1.Controls.Add(this.btnDelete);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnReset);
            this.panelControl1.Controls.Add(this.btnImport);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cboNam);
            this.panelControl1.Location = new System.Drawing.Point(3, 4);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1258, 49);
            this.panelControl1.TabIndex = 12;
            // 
            // btnTongHop
            // 
            this.btnTongHop.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTongHop.ImageOptions.Image")));
            this.btnTongHop.Location = new System.Drawing.Point(188, 4);
            this.btnTongHop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTongHop.Name = "btnTongHop";
            this.btnTongHop.Size = new System.Drawing.Size(140, 43);
            this.btnTongHop.TabIndex = 16;
            this.btnTongHop.Text = "Tính quyền số";
            this.btnTongHop.Click += new System.EventHandler(this.btnTongHop_Click);
            // 
            // btnExport
            // 
            this.btnExport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.ImageOptions.Image")));
            this.btnExport.Location = new System.Drawing.Point(1104, 2);
            this.btnExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(128, 43);
            this.btnExport.TabIndex = 15;
            this.btnExport.Text = "Export Excel";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.Location = new System.Drawing.Point(1002, 2);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(87, 43);
            this.btnDelete.TabIndex = 14;
            this.btnDelete.Text = "Xóa";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.ImageOptions.Image")));
            this.btnSave.Location = new System.Drawing.Point(800, 2);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 43);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Lưu";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReset
            // 
            this.btnReset.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReset.ImageOptions.Image")));
            this.btnReset.Location = new System.Drawing.Point(901, 2);
            this.btnReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(87, 43);
            this.btnReset.TabIndex = 13;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnImport
            // 
            this.btnImport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.ImageOptions.Image")));
            this.btnImport.Location = new System.Drawing.Point(658, 2);
            this.btnImport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(128, 43);
            this.btnImport.TabIndex = 11;
            this.btnImport.Text = "Dán (Ctrl + V)";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 17);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(89, 17);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Năm quyền số";
            // 
            // cboNam
            // 
            this.cboNam.EnterMoveNextControl = true;
            this.cboNam.Location = new System.Drawing.Point(98, 12);
            this.cboNam.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboNam.Name = "cboNam";
            this.cboNam.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboNam.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.cboNam.Properties.Appearance.Options.UseBackColor = true;
            this.cboNam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboNam.Properties.NullText = "[Chọn]";
            this.cboNam.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboNam.Size = new System.Drawing.Size(70, 22);
            this.cboNam.TabIndex = 0;
            this.cboNam.SelectedIndexChanged += new System.EventHandler(this.cboNam_SelectedIndexChanged);
            // 
            // grc
            // 
            this.grc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grc.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grc.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grc.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grc.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grc.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grc.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grc.Location = new System.Drawing.Point(3, 57);
            this.grc.MainView = this.grv;
            this.grc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grc.Name = "grc";
            this.grc.Size = new System.Drawing.Size(1258, 692);
            this.grc.TabIndex = 13;
            this.grc.UseEmbeddedNavigator = true;
            this.grc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv});
            // 
            // grv
            // 
            this.grv.Appearance.BandPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.grv.Appearance.BandPanel.Options.UseFont = true;
            this.grv.Appearance.BandPanel.Options.UseTextOptions = true;
            this.grv.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grv.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grv.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand6,
            this.gridBand7,
            this.gridBand8,
            this.gridBand9,
            this.gridBand10});
            this.grv.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colSTT,
            this.colMaMatHang,
            this.colTenMatHang,
            this.colMaVCPA,
            this.colCaNuoc,
            this.colVung1,
            this.colVung2,
            this.colVung3,
            this.colVung4,
            this.colVung5,
            this.colVung6,
            this.colVung7,
            this.colHaNoi,
            this.colVinhPhuc,
            this.colBacNinh,
            this.colQuangNinh,
            this.colHaiDuong,
            this.colHaiPhong,
            this.colHungYen,
            this.colThaiBinh,
            this.colHaNam,
            this.colNamDinh,
            this.colNinhBinh,
            this.colHaGiang,
            this.colCaoBang,
            this.colBacCan,
            this.colTuyenQuang,
            this.colLaoCai,
            this.colYenBai,
            this.colThaiNguyen,
            this.colLangSon,
            this.colBacGiang,
            this.colPhuTho,
            this.colDienBien,
            this.colLaiChau,
            this.colSonLa,
            this.colHoaBinh,
            this.colThanhHoa,
            this.colNgheAn,
            this.colHaTinh,
            this.colQuangBinh,
            this.colQuangTri,
            this.colHue,
            this.colDaNang,
            this.colQuangNam,
            this.colQuangNgai,
            this.colBinhDinh,
            this.colPhuYen,
            this.colKhanhHoa,
            this.colNinhThuan,
            this.colBinhThuan,
            this.colKonTum,
            this.colGiaLai,
            this.colDacLac,
            this.colDacNong,
            this.colLamDong,
            this.colBinhPhuoc,
            this.colTayNinh,
            this.colBinhDuong,
            this.colDongNai,
            this.colBRVT,
            this.colTPHCM,
            this.colLongAn,
            this.colTienGiang,
            this.colBenTre,
            this.colTraVinh,
            this.colVinhLong,
            this.colDongThap,
            this.colAnGiang,
            this.colKienGiang,
            this.colCanTho,
            this.colHauGiang,
            this.colSocTrang,
            this.colBacLieu,
            this.colCaMau});
            this.grv.GridControl = this.grc;
            this.grv.Name = "grv";
            this.grv.OptionsFind.AlwaysVisible = true;
            this.grv.OptionsFind.FindNullPrompt = "Nhập từ khóa để tìm kiếm...";
            this.grv.OptionsFind.ShowClearButton = false;
            this.grv.OptionsFind.ShowCloseButton = false;
            this.grv.OptionsFind.ShowFindButton = false;
            this.grv.OptionsView.AllowHtmlDrawHeaders = true;
            this.grv.OptionsView.ColumnAutoWidth = false;
            this.grv.OptionsView.EnableAppearanceEvenRow = true;
            this.grv.OptionsView.EnableAppearanceOddRow = true;
            this.grv.OptionsView.ShowGroupPanel = false;
            this.grv.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.grv_CustomUnboundColumnData);
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Nhóm sản phẩm";
            this.gridBand1.Columns.Add(this.colSTT);
            this.gridBand1.Columns.Add(this.colMaMatHang);
            this.gridBand1.Columns.Add(this.colTenMatHang);
            this.gridBand1.Columns.Add(this.colMaVCPA);
            this.gridBand1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 490;
            // 
            // colSTT
            // 
            this.colSTT.Caption = "STT";
            this.colSTT.FieldName = "STT";
            this.colSTT.Name = "colSTT";
            this.colSTT.OptionsColumn.AllowEdit = false;
            this.colSTT.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colSTT.Visible = true;
            this.colSTT.Width = 40;
            // 
            // colMaMatHang
            // 
            this.colMaMatHang.Caption = "Mã nhóm sản phẩm";
            this.colMaMatHang.FieldName = "MaMatHang";
            this.colMaMatHang.Name = "colMaMatHang";
            this.colMaMatHang.OptionsColumn.AllowEdit = false;
            this.colMaMatHang.Visible = true;
            this.colMaMatHang.Width = 100;
            // 
            // colTenMatHang
            // 
            this.colTenMatHang.Caption = "Tên nhóm sản phẩm";
            this.colTenMatHang.FieldName = "TenMatHang";
            this.colTenMatHang.Name = "colTenMatHang";
            this.colTenMatHang.OptionsColumn.AllowEdit = false;
            this.colTenMatHang.Visible = true;
            this.colTenMatHang.Width = 250;
            // 
            // colMaVCPA
            // 
            this.colMaVCPA.Caption = "Mã ngành SP";
            this.colMaVCPA.FieldName = "MaVCPA";
            this.colMaVCPA.Name = "colMaVCPA";
            this.colMaVCPA.OptionsColumn.AllowEdit = false;
            this.colMaVCPA.Visible = true;
            this.colMaVCPA.Width = 100;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "CẢ NƯỚC";
            this.gridBand2.Columns.Add(this.colCaNuoc);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 110;
            // 
            // colCaNuoc
            // 
            this.colCaNuoc.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colCaNuoc.AppearanceCell.Options.UseBackColor = true;
            this.colCaNuoc.AppearanceCell.Options.UseTextOptions = true;
            this.colCaNuoc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCaNuoc.Caption = " ";
            this.colCaNuoc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCaNuoc.FieldName = "CaNuoc";
            this.colCaNuoc.Name = "colCaNuoc";
            this.colCaNuoc.Visible = true;
            this.colCaNuoc.Width = 110;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "VÙNG";
            this.gridBand3.Columns.Add(this.colVung1);
            this.gridBand3.Columns.Add(this.colVung2);
            this.gridBand3.Columns.Add(this.colVung3);
            this.gridBand3.Columns.Add(this.colVung4);
            this.gridBand3.Columns.Add(this.colVung5);
            this.gridBand3.Columns.Add(this.colVung6);
            this.gridBand3.Columns.Add(this.colVung7);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 770;
            // 
            // colVung1
            // 
            this.colVung1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colVung1.AppearanceCell.Options.UseBackColor = true;
            this.colVung1.Caption = "V1.Đồng bằng<br>Sông Hồng";
            this.colVung1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVung1.FieldName = "Vung1";
            this.colVung1.Name = "colVung1";
            this.colVung1.Visible = true;
            this.colVung1.Width = 110;
            // 
            // colVung2
            // 
            this.colVung2.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colVung2.AppearanceCell.Options.UseBackColor = true;
            this.colVung2.Caption = "V2.Trung du và<br>miền núi phía Bắc";
            this.colVung2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVung2.FieldName = "Vung2";
            this.colVung2.Name = "colVung2";
            this.colVung2.Visible = true;
            this.colVung2.Width = 110;
            // 
            // colVung3
            // 
            this.colVung3.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colVung3.AppearanceCell.Options.UseBackColor = true;
            this.colVung3.Caption = "V3.1.Bắc Trung Bộ";
            this.colVung3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVung3.FieldName = "Vung3";
            this.colVung3.Name = "colVung3";
            this.colVung3.Visible = true;
            this.colVung3.Width = 110;
            // 
            // colVung4
            // 
            this.colVung4.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colVung4.AppearanceCell.Options.UseBackColor = true;
            this.colVung4.Caption = "V3.2.Duyên hải miền Trung";
            this.colVung4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVung4.FieldName = "Vung4";
            this.colVung4.Name = "colVung4";
            this.colVung4.Visible = true;
            this.colVung4.Width = 110;
            // 
            // colVung5
            // 
            this.colVung5.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colVung5.AppearanceCell.Options.UseBackColor = true;
            this.colVung5.Caption = "V4.Tây Nguyên";
            this.colVung5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVung5.FieldName = "Vung5";
            this.colVung5.Name = "colVung5";
            this.colVung5.Visible = true;
            this.colVung5.Width = 110;
            // 
            // colVung6
            // 
            this.colVung6.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colVung6.AppearanceCell.Options.UseBackColor = true;
            this.colVung6.Caption = "V5.Đông Nam Bộ";
            this.colVung6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVung6.FieldName = "Vung6";
            this.colVung6.Name = "colVung6";
            this.colVung6.Visible = true;
            this.colVung6.Width = 110;
            // 
            // colVung7
            // 
            this.colVung7.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colVung7.AppearanceCell.Options.UseBackColor = true;
            this.colVung7.Caption = "V6.Đồng bằng Sông Cửu Long";
            this.colVung7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVung7.FieldName = "Vung7";
            this.colVung7.Name = "colVung7";
            this.colVung7.Visible = true;
            this.colVung7.Width = 110;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "V1.Đồng bằng Sông Hồng";
            this.gridBand4.Columns.Add(this.colHaNoi);
            this.gridBand4.Columns.Add(this.colVinhPhuc);
            this.gridBand4.Columns.Add(this.colBacNinh);
            this.gridBand4.Columns.Add(this.colQuangNinh);
            this.gridBand4.Columns.Add(this.colHaiDuong);
            this.gridBand4.Columns.Add(this.colHaiPhong);
            this.gridBand4.Columns.Add(this.colHungYen);
            this.gridBand4.Columns.Add(this.colThaiBinh);
            this.gridBand4.Columns.Add(this.colHaNam);
            this.gridBand4.Columns.Add(this.colNamDinh);
            this.gridBand4.Columns.Add(this.colNinhBinh);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 1210;
            // 
            // colHaNoi
            // 
            this.colHaNoi.Caption = "Hà Nội";
            this.colHaNoi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHaNoi.FieldName = "01";
            this.colHaNoi.Name = "colHaNoi";
            this.colHaNoi.Visible = true;
            this.colHaNoi.Width = 110;
            // 
            // colVinhPhuc
            // 
            this.colVinhPhuc.Caption = "Vĩnh Phúc";
            this.colVinhPhuc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVinhPhuc.FieldName = "26";
            this.colVinhPhuc.Name = "colVinhPhuc";
            this.colVinhPhuc.Visible = true;
            this.colVinhPhuc.Width = 110;
            // 
            // colBacNinh
            // 
            this.colBacNinh.Caption = "Bắc Ninh";
            this.colBacNinh.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBacNinh.FieldName = "27";
            this.colBacNinh.Name = "colBacNinh";
            this.colBacNinh.Visible = true;
            this.colBacNinh.Width = 110;
            // 
            // colQuangNinh
            // 
            this.colQuangNinh.Caption = "Quảng Ninh";
            this.colQuangNinh.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuangNinh.FieldName = "22";
            this.colQuangNinh.Name = "colQuangNinh";
            this.colQuangNinh.Visible = true;
            this.colQuangNinh.Width = 110;
            // 
            // colHaiDuong
            // 
            this.colHaiDuong.Caption = "Hải Dương";
            this.colHaiDuong.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHaiDuong.FieldName = "30";
            this.colHaiDuong.Name = "colHaiDuong";
            this.colHaiDuong.Visible = true;
            this.colHaiDuong.Width = 110;
            // 
            // colHaiPhong
            // 
            this.colHaiPhong.Caption = "Hải Phòng";
            this.colHaiPhong.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHaiPhong.FieldName = "31";
            this.colHaiPhong.Name = "colHaiPhong";
            this.colHaiPhong.Visible = true;
            this.colHaiPhong.Width = 110;
            // 
            // colHungYen
            // 
            this.colHungYen.Caption = "Hưng Yên";
            this.colHungYen.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHungYen.FieldName = "33";
            this.colHungYen.Name = "colHungYen";
            this.colHungYen.Visible = true;
            this.colHungYen.Width = 110;
            // 
            // colThaiBinh
            // 
            this.colThaiBinh.Caption = "Thái Bình";
            this.colThaiBinh.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colThaiBinh.FieldName = "34";
            this.colThaiBinh.Name = "colThaiBinh";
            this.colThaiBinh.Visible = true;
            this.colThaiBinh.Width = 110;
            // 
            // colHaNam
            // 
            this.colHaNam.Caption = "Hà Nam";
            this.colHaNam.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHaNam.FieldName = "35";
            this.colHaNam.Name = "colHaNam";
            this.colHaNam.Visible = true;
            this.colHaNam.Width = 110;
            // 
            // colNamDinh
            // 
            this.colNamDinh.Caption = "Nam Định";
            this.colNamDinh.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNamDinh.FieldName = "36";
            this.colNamDinh.Name = "colNamDinh";
            this.colNamDinh.Visible = true;
            this.colNamDinh.Width = 110;
            // 
            // colNinhBinh
            // 
            this.colNinhBinh.Caption = "Ninh Bình";
            this.colNinhBinh.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNinhBinh.FieldName = "37";
            this.colNinhBinh.Name = "colNinhBinh";
            this.colNinhBinh.Visible = true;
            this.colNinhBinh.Width = 110;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "V2.Trung du và miền núi phía Bắc";
            this.gridBand5.Columns.Add(this.colHaGiang);
            this.gridBand5.Columns.Add(this.colCaoBang);
            this.gridBand5.Columns.Add(this.colBacCan);
            this.gridBand5.Columns.Add(this.colTuyenQuang);
            this.gridBand5.Columns.Add(this.colLaoCai);
            this.gridBand5.Columns.Add(this.colYenBai);
            this.gridBand5.Columns.Add(this.colThaiNguyen);
            this.gridBand5.Columns.Add(this.colLangSon);
            this.gridBand5.Columns.Add(this.colBacGiang);
            this.gridBand5.Columns.Add(this.colPhuTho);
            this.gridBand5.Columns.Add(this.colDienBien);
            this.gridBand5.Columns.Add(this.colLaiChau);
            this.gridBand5.Columns.Add(this.colSonLa);
            this.gridBand5.Columns.Add(this.colHoaBinh);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 4;
            this.gridBand5.Width = 1540;
            // 
            // colHaGiang
            // 
            this.colHaGiang.Caption = "Hà Giang";
            this.colHaGiang.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHaGiang.FieldName = "02";
            this.colHaGiang.Name = "colHaGiang";
            this.colHaGiang.Visible = true;
            this.colHaGiang.Width = 110;
            // 
            // colCaoBang
            // 
            this.colCaoBang.Caption = "Cao Bằng";
            this.colCaoBang.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCaoBang.FieldName = "04";
            this.colCaoBang.Name = "colCaoBang";
            this.colCaoBang.Visible = true;
            this.colCaoBang.Width = 110;
            // 
            // colBacCan
            // 
            this.colBacCan.Caption = "Bắc Cạn";
            this.colBacCan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBacCan.FieldName = "06";
            this.colBacCan.Name = "colBacCan";
            this.colBacCan.Visible = true;
            this.colBacCan.Width = 110;
            // 
            // colTuyenQuang
            // 
            this.colTuyenQuang.Caption = "Tuyên Quang";
            this.colTuyenQuang.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTuyenQuang.FieldName = "08";
            this.colTuyenQuang.Name = "colTuyenQuang";
            this.colTuyenQuang.Visible = true;
            this.colTuyenQuang.Width = 110;
            // 
            // colLaoCai
            // 
            this.colLaoCai.Caption = "Lào Cai";
            this.colLaoCai.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLaoCai.FieldName = "10";
            this.colLaoCai.Name = "colLaoCai";
            this.colLaoCai.Visible = true;
            this.colLaoCai.Width = 110;
            // 
            // colYenBai
            // 
            this.colYenBai.Caption = "Yên Bái";
            this.colYenBai.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colYenBai.FieldName = "15";
            this.colYenBai.Name = "colYenBai";
            this.colYenBai.Visible = true;
            this.colYenBai.Width = 110;
            // 
            // colThaiNguyen
            // 
            this.colThaiNguyen.Caption = "Thái Nguyên";
            this.colThaiNguyen.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colThaiNguyen.FieldName = "19";
            this.colThaiNguyen.Name = "colThaiNguyen";
            this.colThaiNguyen.Visible = true;
            this.colThaiNguyen.Width = 110;
            // 
            // colLangSon
            // 
            this.colLangSon.Caption = "Lạng Sơn";
            this.colLangSon.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLangSon.FieldName = "20";
            this.colLangSon.Name = "colLangSon";
            this.colLangSon.Visible = true;
            this.colLangSon.Width = 110;
            // 
            // colBacGiang
            // 
            this.colBacGiang.Caption = "Bắc Giang";
            this.colBacGiang.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBacGiang.FieldName = "24";
            this.colBacGiang.Name = "colBacGiang";
            this.colBacGiang.Visible = true;
            this.colBacGiang.Width = 110;
            // 
            // colPhuTho
            // 
            this.colPhuTho.Caption = "Phú Thọ";
            this.colPhuTho.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPhuTho.FieldName = "25";
            this.colPhuTho.Name = "colPhuTho";
            this.colPhuTho.Visible = true;
            this.colPhuTho.Width = 110;
            // 
            // colDienBien
            // 
            this.colDienBien.Caption = "Điện Biên";
            this.colDienBien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDienBien.FieldName = "11";
            this.colDienBien.Name = "colDienBien";
            this.colDienBien.Visible = true;
            this.colDienBien.Width = 110;
            // 
            // colLaiChau
            // 
            this.colLaiChau.Caption = "Lai Châu";
            this.colLaiChau.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLaiChau.FieldName = "12";
            this.colLaiChau.Name = "colLaiChau";
            this.colLaiChau.Visible = true;
            this.colLaiChau.Width = 110;
            // 
            // colSonLa
            // 
            this.colSonLa.Caption = "Sơn La";
            this.colSonLa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSonLa.FieldName = "14";
            this.colSonLa.Name = "colSonLa";
            this.colSonLa.Visible = true;
            this.colSonLa.Width = 110;
            // 
            // colHoaBinh
            // 
            this.colHoaBinh.Caption = "Hoà Bình";
            this.colHoaBinh.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHoaBinh.FieldName = "17";
            this.colHoaBinh.Name = "colHoaBinh";
            this.colHoaBinh.Visible = true;
            this.colHoaBinh.Width = 110;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "V3.1.Bắc Trung Bộ";
            this.gridBand6.Columns.Add(this.colThanhHoa);
            this.gridBand6.Columns.Add(this.colNgheAn);
            this.gridBand6.Columns.Add(this.colHaTinh);
            this.gridBand6.Columns.Add(this.colQuangBinh);
            this.gridBand6.Columns.Add(this.colQuangTri);
            this.gridBand6.Columns.Add(this.colHue);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 5;
            this.gridBand6.Width = 660;
            // 
            // colThanhHoa
            // 
            this.colThanhHoa.Caption = "Thanh Hoá";
            this.colThanhHoa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colThanhHoa.FieldName = "38";
            this.colThanhHoa.Name = "colThanhHoa";
            this.colThanhHoa.Visible = true;
            this.colThanhHoa.Width = 110;
            // 
            // colNgheAn
            // 
            this.colNgheAn.Caption = "Nghệ An";
            this.colNgheAn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNgheAn.FieldName = "40";
            this.colNgheAn.Name = "colNgheAn";
            this.colNgheAn.Visible = true;
            this.colNgheAn.Width = 110;
            // 
            // colHaTinh
            // 
            this.colHaTinh.Caption = "Hà Tĩnh";
            this.colHaTinh.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHaTinh.FieldName = "42";
            this.colHaTinh.Name = "colHaTinh";
            this.colHaTinh.Visible = true;
            this.colHaTinh.Width = 110;
            // 
            // colQuangBinh
            // 
            this.colQuangBinh.Caption = "Quảng Bình";
            this.colQuangBinh.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuangBinh.FieldName = "44";
            this.colQuangBinh.Name = "colQuangBinh";
            this.colQuangBinh.Visible = true;
            this.colQuangBinh.Width = 110;
            // 
            // colQuangTri
            // 
            this.colQuangTri.Caption = "Quảng Trị";
            this.colQuangTri.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuangTri.FieldName = "45";
            this.colQuangTri.Name = "colQuangTri";
            this.colQuangTri.Visible = true;
            this.colQuangTri.Width = 110;
            // 
            // colHue
            // 
            this.colHue.Caption = "Thừa Thiên Huế";
            this.colHue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHue.FieldName = "46";
            this.colHue.Name = "colHue";
            this.colHue.Visible = true;
            this.colHue.Width = 110;
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = "V3.2.Duyên hải miền Trung";
            this.gridBand7.Columns.Add(this.colDaNang);
            this.gridBand7.Columns.Add(this.colQuangNam);
            this.gridBand7.Columns.Add(this.colQuangNgai);
            this.gridBand7.Columns.Add(this.colBinhDinh);
            this.gridBand7.Columns.Add(this.colPhuYen);
            this.gridBand7.Columns.Add(this.colKhanhHoa);
            this.gridBand7.Columns.Add(this.colNinhThuan);
            this.gridBand7.Columns.Add(this.colBinhThuan);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 6;
            this.gridBand7.Width = 880;
            // 
            // colDaNang
            // 
            this.colDaNang.Caption = "Đà Nẵng";
            this.colDaNang.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDaNang.FieldName = "48";
            this.colDaNang.Name = "colDaNang";
            this.colDaNang.Visible = true;
            this.colDaNang.Width = 110;
            // 
            // colQuangNam
            // 
            this.colQuangNam.Caption = "Quảng Nam";
            this.colQuangNam.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuangNam.FieldName = "49";
            this.colQuangNam.Name = "colQuangNam";
            this.colQuangNam.Visible = true;
            this.colQuangNam.Width = 110;
            // 
            // colQuangNgai
            // 
            this.colQuangNgai.Caption = "Quảng Ngãi";
            this.colQuangNgai.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuangNgai.FieldName = "51";
            this.colQuangNgai.Name = "colQuangNgai";
            this.colQuangNgai.Visible = true;
            this.colQuangNgai.Width = 110;
            // 
            // colBinhDinh
            // 
            this.colBinhDinh.Caption = "Bình Định";
            this.colBinhDinh.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBinhDinh.FieldName = "52";
            this.colBinhDinh.Name = "colBinhDinh";
            this.colBinhDinh.Visible = true;
            this.colBinhDinh.Width = 110;
            // 
            // colPhuYen
            // 
            this.colPhuYen.Caption = "Phú Yên";
            this.colPhuYen.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPhuYen.FieldName = "54";
            this.colPhuYen.Name = "colPhuYen";
            this.colPhuYen.Visible = true;
            this.colPhuYen.Width = 110;
            // 
            // colKhanhHoa
            // 
            this.colKhanhHoa.Caption = "Khánh Hoà";
            this.colKhanhHoa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKhanhHoa.FieldName = "56";
            this.colKhanhHoa.Name = "colKhanhHoa";
            this.colKhanhHoa.Visible = true;
            this.colKhanhHoa.Width = 110;
            // 
            // colNinhThuan
            // 
            this.colNinhThuan.Caption = "Ninh Thuận";
            this.colNinhThuan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNinhThuan.FieldName = "58";
            this.colNinhThuan.Name = "colNinhThuan";
            this.colNinhThuan.Visible = true;
            this.colNinhThuan.Width = 110;
            // 
            // colBinhThuan
            // 
            this.colBinhThuan.Caption = "Bình Thuận";
            this.colBinhThuan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBinhThuan.FieldName = "60";
            this.colBinhThuan.Name = "colBinhThuan";
            this.colBinhThuan.Visible = true;
            this.colBinhThuan.Width = 110;
            // 
            // gridBand8
            // 
            this.gridBand8.Caption = "V4.Tây Nguyên";
            this.gridBand8.Columns.Add(this.colKonTum);
            this.gridBand8.Columns.Add(this.colGiaLai);
            this.gridBand8.Columns.Add(this.colDacLac);
            this.gridBand8.Columns.Add(this.colDacNong);
            this.gridBand8.Columns.Add(this.colLamDong);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 7;
            this.gridBand8.Width = 550;
            // 
            // colKonTum
            // 
            this.colKonTum.Caption = "Kon Tum";
            this.colKonTum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKonTum.FieldName = "62";
            this.colKonTum.Name = "colKonTum";
            this.colKonTum.Visible = true;
            this.colKonTum.Width = 110;
            // 
            // colGiaLai
            // 
            this.colGiaLai.Caption = "Gia Lai";
            this.colGiaLai.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGiaLai.FieldName = "64";
            this.colGiaLai.Name = "colGiaLai";
            this.colGiaLai.Visible = true;
            this.colGiaLai.Width = 110;
            // 
            // colDacLac
            // 
            this.colDacLac.Caption = "Đắc Lắc";
            this.colDacLac.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDacLac.FieldName = "66";
            this.colDacLac.Name = "colDacLac";
            this.colDacLac.Visible = true;
            this.colDacLac.Width = 110;
            // 
            // colDacNong
            // 
            this.colDacNong.Caption = "Đắc Nông";
            this.colDacNong.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDacNong.FieldName = "67";
            this.colDacNong.Name = "colDacNong";
            this.colDacNong.Visible = true;
            this.colDacNong.Width = 110;
            // 
            // colLamDong
            // 
            this.colLamDong.Caption = "Lâm Đồng";
            this.colLamDong.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLamDong.FieldName = "68";
            this.colLamDong.Name = "colLamDong";
            this.colLamDong.Visible = true;
            this.colLamDong.Width = 110;
            // 
            // gridBand9
            // 
            this.gridBand9.Caption = "V5.Đông Nam Bộ";
            this.gridBand9.Columns.Add(this.colBinhPhuoc);
            this.gridBand9.Columns.Add(this.colTayNinh);
            this.gridBand9.Columns.Add(this.colBinhDuong);
            this.gridBand9.Columns.Add(this.colDongNai);
            this.gridBand9.Columns.Add(this.colBRVT);
            this.gridBand9.Columns.Add(this.colTPHCM);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 8;
            this.gridBand9.Width = 660;
            // 
            // colBinhPhuoc
            // 
            this.colBinhPhuoc.Caption = "Bình Phước";
            this.colBinhPhuoc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBinhPhuoc.FieldName = "70";
            this.colBinhPhuoc.Name = "colBinhPhuoc";
            this.colBinhPhuoc.Visible = true;
            this.colBinhPhuoc.Width = 110;
            // 
            // colTayNinh
            // 
            this.colTayNinh.Caption = "Tây Ninh";
            this.colTayNinh.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTayNinh.FieldName = "72";
            this.colTayNinh.Name = "colTayNinh";
            this.colTayNinh.Visible = true;
            this.colTayNinh.Width = 110;
            // 
            // colBinhDuong
            // 
            this.colBinhDuong.Caption = "Bình Dương";
            this.colBinhDuong.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBinhDuong.FieldName = "74";
            this.colBinhDuong.Name = "colBinhDuong";
            this.colBinhDuong.Visible = true;
            this.colBinhDuong.Width = 110;
            // 
            // colDongNai
            // 
            this.colDongNai.Caption = "Đồng Nai";
            this.colDongNai.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDongNai.FieldName = "75";
            this.colDongNai.Name = "colDongNai";
            this.colDongNai.Visible = true;
            this.colDongNai.Width = 110;
            // 
            // colBRVT
            // 
            this.colBRVT.Caption = "Bà Rịa - Vũng Tàu";
            this.colBRVT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBRVT.FieldName = "77";
            this.colBRVT.Name = "colBRVT";
            this.colBRVT.Visible = true;
            this.colBRVT.Width = 110;
            // 
            // colTPHCM
            // 
            this.colTPHCM.Caption = "TP Hồ Chí Minh";
            this.colTPHCM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTPHCM.FieldName = "79";
            this.colTPHCM.Name = "colTPHCM";
            this.colTPHCM.Visible = true;
            this.colTPHCM.Width = 110;
            // 
            // gridBand10
            // 
            this.gridBand10.Caption = "V6.Đồng bằng Sông Cửu Long";
            this.gridBand10.Columns.Add(this.colLongAn);
            this.gridBand10.Columns.Add(this.colTienGiang);
            this.gridBand10.Columns.Add(this.colBenTre);
            this.gridBand10.Columns.Add(this.colTraVinh);
            this.gridBand10.Columns.Add(this.colVinhLong);
            this.gridBand10.Columns.Add(this.colDongThap);
            this.gridBand10.Columns.Add(this.colAnGiang);
            this.gridBand10.Columns.Add(this.colKienGiang);
            this.gridBand10.Columns.Add(this.colCanTho);
            this.gridBand10.Columns.Add(this.colHauGiang);
            this.gridBand10.Columns.Add(this.colSocTrang);
            this.gridBand10.Columns.Add(this.colBacLieu);
            this.gridBand10.Columns.Add(this.colCaMau);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 9;
            this.gridBand10.Width = 1430;
            // 
            // colLongAn
            // 
            this.colLongAn.Caption = "Long An";
            this.colLongAn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLongAn.FieldName = "80";
            this.colLongAn.Name = "colLongAn";
            this.colLongAn.Visible = true;
            this.colLongAn.Width = 110;
            // 
            // colTienGiang
            // 
            this.colTienGiang.Caption = "Tiền Giang";
            this.colTienGiang.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTienGiang.FieldName = "82";
            this.colTienGiang.Name = "colTienGiang";
            this.colTienGiang.Visible = true;
            this.colTienGiang.Width = 110;
            // 
            // colBenTre
            // 
            this.colBenTre.Caption = "Bến Tre";
            this.colBenTre.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBenTre.FieldName = "83";
            this.colBenTre.Name = "colBenTre";
            this.colBenTre.Visible = true;
            this.colBenTre.Width = 110;
            // 
            // colTraVinh
            // 
            this.colTraVinh.Caption = "Trà Vinh";
            this.colTraVinh.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTraVinh.FieldName = "84";
            this.colTraVinh.Name = "colTraVinh";
            this.colTraVinh.Visible = true;
            this.colTraVinh.Width = 110;
            // 
            // colVinhLong
            // 
            this.colVinhLong.Caption = "Vĩnh Long";
            this.colVinhLong.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVinhLong.FieldName = "86";
            this.colVinhLong.Name = "colVinhLong";
            this.colVinhLong.Visible = true;
            this.colVinhLong.Width = 110;
            // 
            // colDongThap
            // 
            this.colDongThap.Caption = "Đồng Tháp";
            this.colDongThap.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDongThap.FieldName = "87";
            this.colDongThap.Name = "colDongThap";
            this.colDongThap.Visible = true;
            this.colDongThap.Width = 110;
            // 
            // colAnGiang
            // 
            this.colAnGiang.Caption = "An Giang";
            this.colAnGiang.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAnGiang.FieldName = "89";
            this.colAnGiang.Name = "colAnGiang";
            this.colAnGiang.Visible = true;
            this.colAnGiang.Width = 110;
            // 
            // colKienGiang
            // 
            this.colKienGiang.Caption = "Kiên Giang";
            this.colKienGiang.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKienGiang.FieldName = "91";
            this.colKienGiang.Name = "colKienGiang";
            this.colKienGiang.Visible = true;
            this.colKienGiang.Width = 110;
            // 
            // colCanTho
            // 
            this.colCanTho.Caption = "Cần Thơ";
            this.colCanTho.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCanTho.FieldName = "92";
            this.colCanTho.Name = "colCanTho";
            this.colCanTho.Visible = true;
            this.colCanTho.Width = 110;
            // 
            // colHauGiang
            // 
            this.colHauGiang.Caption = "Hậu Giang";
            this.colHauGiang.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHauGiang.FieldName = "93";
            this.colHauGiang.Name = "colHauGiang";
            this.colHauGiang.Visible = true;
            this.colHauGiang.Width = 110;
            // 
            // colSocTrang
            // 
            this.colSocTrang.Caption = "Sóc Trăng";
            this.colSocTrang.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSocTrang.FieldName = "94";
            this.colSocTrang.Name = "colSocTrang";
            this.colSocTrang.Visible = true;
            this.colSocTrang.Width = 110;
            // 
            // colBacLieu
            // 
            this.colBacLieu.Caption = "Bạc Liêu";
            this.colBacLieu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBacLieu.FieldName = "95";
            this.colBacLieu.Name = "colBacLieu";
            this.colBacLieu.Visible = true;
            this.colBacLieu.Width = 110;
            // 
            // colCaMau
            // 
            this.colCaMau.Caption = "Cà Mau";
            this.colCaMau.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCaMau.FieldName = "96";
            this.colCaMau.Name = "colCaMau";
            this.colCaMau.Visible = true;
            this.colCaMau.Width = 110;
            // 
            // frmGiatrisanxuat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1265, 752);
            this.Controls.Add(this.grc);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmGiatrisanxuat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GO Cả nước - Vùng - Tỉnh";
            this.Load += new System.EventHandler(this.frmGiatrisanxuat_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGiatrisanxuat_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboNam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cboNam;
        private DevExpress.XtraGrid.GridControl grc;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSTT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMaMatHang;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTenMatHang;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMaVCPA;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCaNuoc;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVung1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVung2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVung3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVung4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVung5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVung6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVung7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHaNoi;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVinhPhuc;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBacNinh;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQuangNinh;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHaiDuong;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHaiPhong;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHungYen;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colThaiBinh;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHaNam;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNamDinh;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNinhBinh;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHaGiang;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCaoBang;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBacCan;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTuyenQuang;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLaoCai;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colYenBai;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colThaiNguyen;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLangSon;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBacGiang;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPhuTho;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDienBien;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLaiChau;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSonLa;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHoaBinh;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colThanhHoa;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNgheAn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHaTinh;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQuangBinh;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQuangTri;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHue;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDaNang;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQuangNam;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQuangNgai;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBinhDinh;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPhuYen;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKhanhHoa;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNinhThuan;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKonTum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGiaLai;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDacLac;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDacNong;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLamDong;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBinhPhuoc;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTayNinh;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBinhDuong;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDongNai;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBRVT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTPHCM;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLongAn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTienGiang;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBenTre;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTraVinh;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVinhLong;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDongThap;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAnGiang;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKienGiang;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCanTho;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHauGiang;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSocTrang;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCaMau;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBinhThuan;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBacLieu;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraEditors.SimpleButton btnTongHop;
    }
}
