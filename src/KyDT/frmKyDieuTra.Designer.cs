namespace GiaNongNghiep.WinClient.KyDT
{
    partial class frmKyDieuTra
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKyDieuTra));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            this.grc = new DevExpress.XtraGrid.GridControl();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSTT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnThongKePhieu = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colNam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colThang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTinh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrangthai = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTinhtrangCNML = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTongsophieu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDadieutra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTyle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuyetdat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuyetkhongdat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChuaduyet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNguoitao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colThoigiantao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNguoisua = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colThoigiansua = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnKhoaKyDieuTra = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnTinhCSG = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnDuyetCSG = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.lueTinh = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.cboKy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboNam = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblHoanThanh = new DevExpress.XtraEditors.LabelControl();
            this.lblChuaHoanThanh = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnThongKePhieu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKhoaKyDieuTra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTinhCSG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDuyetCSG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueTinh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboKy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNam.Properties)).BeginInit();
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
            this.grc.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grc.Location = new System.Drawing.Point(3, 57);
            this.grc.MainView = this.grv;
            this.grc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grc.Name = "grc";
            this.grc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnKhoaKyDieuTra,
            this.btnThongKePhieu,
            this.btnTinhCSG,
            this.btnDuyetCSG});
            this.grc.Size = new System.Drawing.Size(1258, 692);
            this.grc.TabIndex = 1;
            this.grc.UseEmbeddedNavigator = true;
            this.grc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv});
            // 
            // grv
            // 
            this.grv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grv.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSTT,
            this.gridColumn3,
            this.colNam,
            this.colThang,
            this.colTinh,
            this.colTrangthai,
            this.colTinhtrangCNML,
            this.colTongsophieu,
            this.colDadieutra,
            this.colTyle,
            this.colDuyetdat,
            this.colDuyetkhongdat,
            this.colChuaduyet,
            this.colNguoitao,
            this.colThoigiantao,
            this.colNguoisua,
            this.colThoigiansua});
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
            this.grv.OptionsView.ShowFooter = true;
            this.grv.OptionsView.ShowGroupPanel = false;
            this.grv.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grv_CustomDrawCell);
            this.grv.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.grv_PopupMenuShowing);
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
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Thống kê khối lượng phiếu điều tra";
            this.gridColumn3.ColumnEdit = this.btnThongKePhieu;
            this.gridColumn3.FieldName = "gridColumn3";
            this.gridColumn3.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ShowCaption = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 25;
            // 
            // btnThongKePhieu
            // 
            this.btnThongKePhieu.AutoHeight = false;
            editorButtonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions5.Image")));
            this.btnThongKePhieu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Thống kê khối lượng phiếu điều tra")});
            this.btnThongKePhieu.Name = "btnThongKePhieu";
            this.btnThongKePhieu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnThongKePhieu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnThongKePhieu_ButtonClick);
            // 
            // colNam
            // 
            this.colNam.Caption = "Năm";
            this.colNam.FieldName = "Nam";
            this.colNam.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colNam.Name = "colNam";
            this.colNam.OptionsColumn.AllowEdit = false;
            this.colNam.Visible = true;
            this.colNam.VisibleIndex = 2;
            this.colNam.Width = 50;
            // 
            // colThang
            // 
            this.colThang.Caption = "Tháng";
            this.colThang.FieldName = "Ky";
            this.colThang.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colThang.Name = "colThang";
            this.colThang.OptionsColumn.AllowEdit = false;
            this.colThang.Visible = true;
            this.colThang.VisibleIndex = 3;
            this.colThang.Width = 50;
            // 
            // colTinh
            // 
            this.colTinh.Caption = "Tỉnh/ Thành phố";
            this.colTinh.FieldName = "TenTinh";
            this.colTinh.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colTinh.Name = "colTinh";
            this.colTinh.OptionsColumn.AllowEdit = false;
            this.colTinh.Visible = true;
            this.colTinh.VisibleIndex = 4;
            this.colTinh.Width = 150;
            // 
            // colTrangthai
            // 
            this.colTrangthai.AppearanceCell.Options.UseTextOptions = true;
            this.colTrangthai.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTrangthai.Caption = "Trạng thái";
            this.colTrangthai.FieldName = "StatusU";
            this.colTrangthai.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colTrangthai.Name = "colTrangthai";
            this.colTrangthai.OptionsColumn.AllowEdit = false;
            this.colTrangthai.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colTrangthai.Visible = true;
            this.colTrangthai.VisibleIndex = 5;
            this.colTrangthai.Width = 80;
            // 
            // colTinhtrangCNML
            // 
            this.colTinhtrangCNML.Caption = "Tình trạng<br>cập nhật mạng lưới";
            this.colTinhtrangCNML.FieldName = "Tinhtrang";
            this.colTinhtrangCNML.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colTinhtrangCNML.Name = "colTinhtrangCNML";
            this.colTinhtrangCNML.OptionsColumn.AllowEdit = false;
            this.colTinhtrangCNML.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colTinhtrangCNML.Visible = true;
            this.colTinhtrangCNML.VisibleIndex = 6;
            this.colTinhtrangCNML.Width = 150;
            // 
            // colTongsophieu
            // 
            this.colTongsophieu.Caption = "Tổng số phiếu";
            this.colTongsophieu.FieldName = "TongSoPhieu";
            this.colTongsophieu.Name = "colTongsophieu";
            this.colTongsophieu.OptionsColumn.AllowEdit = false;
            this.colTongsophieu.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TongSoPhieu", "Tổng = {0}")});
            this.colTongsophieu.Visible = true;
            this.colTongsophieu.VisibleIndex = 7;
            this.colTongsophieu.Width = 80;
            // 
            // colDadieutra
            // 
            this.colDadieutra.Caption = "Đã điều tra";
            this.colDadieutra.FieldName = "TongSoPhieuDaDieuTra";
            this.colDadieutra.Name = "colDadieutra";
            this.colDadieutra.OptionsColumn.AllowEdit = false;
            this.colDadieutra.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TongSoPhieuDaDieuTra", "Tổng = {0}")});
            this.colDadieutra.Visible = true;
            this.colDadieutra.VisibleIndex = 8;
            this.colDadieutra.Width = 80;
            // 
            // colTyle
            // 
            this.colTyle.AppearanceCell.Options.UseTextOptions = true;
            this.colTyle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTyle.Caption = "Tỷ lệ(%)";
            this.colTyle.DisplayFormat.FormatString = "n2";
            this.colTyle.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTyle.FieldName = "TyLeDaDieuTra";
            this.colTyle.Name = "colTyle";
            this.colTyle.OptionsColumn.AllowEdit = false;
            this.colTyle.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colTyle.Visible = true;
            this.colTyle.VisibleIndex = 9;
            this.colTyle.Width = 60;
            // 
            // colDuyetdat
            // 
            this.colDuyetdat.Caption = "Duyệt đạt";
            this.colDuyetdat.FieldName = "DuyetDat";
            this.colDuyetdat.Name = "colDuyetdat";
            this.colDuyetdat.OptionsColumn.AllowEdit = false;
            this.colDuyetdat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DuyetDat", "Tổng = {0}")});
            this.colDuyetdat.Visible = true;
            this.colDuyetdat.VisibleIndex = 10;
            this.colDuyetdat.Width = 80;
            // 
            // colDuyetkhongdat
            // 
            this.colDuyetkhongdat.Caption = "Duyệt không đạt";
            this.colDuyetkhongdat.FieldName = "DuyetKhongDat";
            this.colDuyetkhongdat.Name = "colDuyetkhongdat";
            this.colDuyetkhongdat.OptionsColumn.AllowEdit = false;
            this.colDuyetkhongdat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DuyetKhongDat", "Tổng = {0}")});
            this.colDuyetkhongdat.Visible = true;
            this.colDuyetkhongdat.VisibleIndex = 11;
            this.colDuyetkhongdat.Width = 80;
            // 
            // colChuaduyet
            // 
            this.colChuaduyet.Caption = "Chưa duyệt";
            this.colChuaduyet.FieldName = "ChuaDuyet";
            this.colChuaduyet.Name = "colChuaduyet";
            this.colChuaduyet.OptionsColumn.AllowEdit = false;
            this.colChuaduyet.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ChuaDuyet", "Tổng = {0}")});
            this.colChuaduyet.Visible = true;
            this.colChuaduyet.VisibleIndex = 12;
            this.colChuaduyet.Width = 80;
            // 
            // colNguoitao
            // 
            this.colNguoitao.Caption = "Người tạo";
            this.colNguoitao.FieldName = "CreatedBy";
            this.colNguoitao.Name = "colNguoitao";
            this.colNguoitao.OptionsColumn.AllowEdit = false;
            this.colNguoitao.Visible = true;
            this.colNguoitao.VisibleIndex = 13;
            this.colNguoitao.Width = 120;
            // 
            // colThoigiantao
            // 
            this.colThoigiantao.Caption = "Thời gian tạo";
            this.colThoigiantao.DisplayFormat.FormatString = "dd/MM/yyyy hh:mm:ss tt";
            this.colThoigiantao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colThoigiantao.FieldName = "CreatedDate";
            this.colThoigiantao.Name = "colThoigiantao";
            this.colThoigiantao.OptionsColumn.AllowEdit = false;
            this.colThoigiantao.Visible = true;
            this.colThoigiantao.VisibleIndex = 14;
            this.colThoigiantao.Width = 140;
            // 
            // colNguoisua
            // 
            this.colNguoisua.Caption = "Người sửa";
            this.colNguoisua.FieldName = "ModifiedBy";
            this.colNguoisua.Name = "colNguoisua";
            this.colNguoisua.OptionsColumn.AllowEdit = false;
            this.colNguoisua.Visible = true;
            this.colNguoisua.VisibleIndex = 15;
            this.colNguoisua.Width = 120;
            // 
            // colThoigiansua
            // 
            this.colThoigiansua.Caption = "Thời gian sửa";
            this.colThoigiansua.DisplayFormat.FormatString = "dd/MM/yyyy hh:mm:ss tt";
            this.colThoigiansua.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colThoigiansua.FieldName = "ModifiedDate";
            this.colThoigiansua.Name = "colThoigiansua";
            this.colThoigiansua.OptionsColumn.AllowEdit = false;
            this.colThoigiansua.Visible = true;
            this.colThoigiansua.VisibleIndex = 16;
            this.colThoigiansua.Width = 140;
            // 
            // btnKhoaKyDieuTra
            // 
            this.btnKhoaKyDieuTra.AutoHeight = false;
            editorButtonImageOptions6.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions6.Image")));
            this.btnKhoaKyDieuTra.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Khóa/ Mở CAPI tháng điều tra")});
            this.btnKhoaKyDieuTra.Name = "btnKhoaKyDieuTra";
            this.btnKhoaKyDieuTra.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnKhoaKyDieuTra.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnKhoaKyDieuTra_ButtonClick);
            // 
            // btnTinhCSG
            // 
            this.btnTinhCSG.AutoHeight = false;
            this.btnTinhCSG.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Tính chỉ số giá tháng điều tra")});
            this.btnTinhCSG.Name = "btnTinhCSG";
            this.btnTinhCSG.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btnDuyetCSG
            // 
            this.btnDuyetCSG.AutoHeight = false;
            this.btnDuyetCSG.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Duyệt chỉ số giá tháng điều tra")});
            this.btnDuyetCSG.Name = "btnDuyetCSG";
            this.btnDuyetCSG.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.btnExport);
            this.panelControl1.Controls.Add(this.btnView);
            this.panelControl1.Controls.Add(this.lueTinh);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnReset);
            this.panelControl1.Controls.Add(this.cboKy);
            this.panelControl1.Controls.Add(this.cboNam);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Location = new System.Drawing.Point(3, 4);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1258, 49);
            this.panelControl1.TabIndex = 0;
            // 
            // btnExport
            // 
            this.btnExport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.ImageOptions.Image")));
            this.btnExport.Location = new System.Drawing.Point(894, 4);
            this.btnExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(122, 43);
            this.btnExport.TabIndex = 17;
            this.btnExport.Text = "Export Excel";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnView
            // 
            this.btnView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnView.ImageOptions.Image")));
            this.btnView.Location = new System.Drawing.Point(658, 2);
            this.btnView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(117, 43);
            this.btnView.TabIndex = 12;
            this.btnView.Text = "Xem";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // lueTinh
            // 
            this.lueTinh.EnterMoveNextControl = true;
            this.lueTinh.Location = new System.Drawing.Point(455, 12);
            this.lueTinh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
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
            this.lueTinh.Properties.NullText = "[Tất cả]";
            this.lueTinh.Properties.ValueMember = "MaTinh";
            this.lueTinh.Size = new System.Drawing.Size(187, 22);
            this.lueTinh.TabIndex = 2;
            this.lueTinh.EditValueChanged += new System.EventHandler(this.lueTinh_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(357, 17);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(102, 17);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Tỉnh/ Thành phố";
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.ImageOptions.Image")));
            this.btnSave.Location = new System.Drawing.Point(1029, 4);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(152, 43);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Mở tháng điều tra";
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReset
            // 
            this.btnReset.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReset.ImageOptions.Image")));
            this.btnReset.Location = new System.Drawing.Point(786, 2);
            this.btnReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(93, 43);
            this.btnReset.TabIndex = 4;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // cboKy
            // 
            this.cboKy.EnterMoveNextControl = true;
            this.cboKy.Location = new System.Drawing.Point(269, 12);
            this.cboKy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboKy.Name = "cboKy";
            this.cboKy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboKy.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.cboKy.Properties.Appearance.Options.UseBackColor = true;
            this.cboKy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboKy.Properties.NullText = "[Chọn]";
            this.cboKy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboKy.Size = new System.Drawing.Size(70, 22);
            this.cboKy.TabIndex = 1;
            this.cboKy.SelectedIndexChanged += new System.EventHandler(this.cboKy_SelectedIndexChanged);
            this.cboKy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboKy_KeyPress);
            // 
            // cboNam
            // 
            this.cboNam.EnterMoveNextControl = true;
            this.cboNam.Location = new System.Drawing.Point(93, 12);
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
            this.cboNam.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboNam_KeyPress);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(181, 17);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(89, 17);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Tháng điều tra";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 17);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Năm điều tra";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(470, 80);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(113, 17);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Tỉnh/Thành phố";
            // 
            // lblHoanThanh
            // 
            this.lblHoanThanh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblHoanThanh.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblHoanThanh.Appearance.Options.UseFont = true;
            this.lblHoanThanh.Appearance.Options.UseForeColor = true;
            this.lblHoanThanh.Location = new System.Drawing.Point(583, 80);
            this.lblHoanThanh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblHoanThanh.Name = "lblHoanThanh";
            this.lblHoanThanh.Size = new System.Drawing.Size(100, 17);
            this.lblHoanThanh.TabIndex = 2;
            this.lblHoanThanh.Text = "Hoàn thành: 0";
            // 
            // lblChuaHoanThanh
            // 
            this.lblChuaHoanThanh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblChuaHoanThanh.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblChuaHoanThanh.Appearance.Options.UseFont = true;
            this.lblChuaHoanThanh.Appearance.Options.UseForeColor = true;
            this.lblChuaHoanThanh.Location = new System.Drawing.Point(691, 80);
            this.lblChuaHoanThanh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblChuaHoanThanh.Name = "lblChuaHoanThanh";
            this.lblChuaHoanThanh.Size = new System.Drawing.Size(139, 17);
            this.lblChuaHoanThanh.TabIndex = 2;
            this.lblChuaHoanThanh.Text = "Chưa hoàn thành: 0";
            // 
            // frmKyDieuTra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1265, 752);
            this.Controls.Add(this.lblChuaHoanThanh);
            this.Controls.Add(this.lblHoanThanh);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.grc);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmKyDieuTra";
            this.Text = "Tháng điều tra";
            this.Load += new System.EventHandler(this.frmKyDieuTra_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnThongKePhieu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKhoaKyDieuTra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTinhCSG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDuyetCSG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueTinh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboKy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNam.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraGrid.GridControl grc;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private DevExpress.XtraGrid.Columns.GridColumn colSTT;
        private DevExpress.XtraGrid.Columns.GridColumn colNam;
        private DevExpress.XtraGrid.Columns.GridColumn colThang;
        private DevExpress.XtraGrid.Columns.GridColumn colTinh;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraGrid.Columns.GridColumn colTrangthai;
        private DevExpress.XtraGrid.Columns.GridColumn colNguoitao;
        private DevExpress.XtraGrid.Columns.GridColumn colThoigiantao;
        private DevExpress.XtraGrid.Columns.GridColumn colNguoisua;
        private DevExpress.XtraGrid.Columns.GridColumn colThoigiansua;
        private DevExpress.XtraGrid.Columns.GridColumn colDadieutra;
        private DevExpress.XtraGrid.Columns.GridColumn colDuyetdat;
        private DevExpress.XtraGrid.Columns.GridColumn colDuyetkhongdat;
        private DevExpress.XtraEditors.LookUpEdit lueTinh;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cboKy;
        private DevExpress.XtraEditors.ComboBoxEdit cboNam;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnKhoaKyDieuTra;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnThongKePhieu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnTinhCSG;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDuyetCSG;
        private DevExpress.XtraGrid.Columns.GridColumn colChuaduyet;
        private DevExpress.XtraGrid.Columns.GridColumn colTinhtrangCNML;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraGrid.Columns.GridColumn colTongsophieu;
        private DevExpress.XtraGrid.Columns.GridColumn colTyle;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblHoanThanh;
        private DevExpress.XtraEditors.LabelControl lblChuaHoanThanh;
        private DevExpress.XtraEditors.SimpleButton btnExport;
    }
}
