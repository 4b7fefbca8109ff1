/*
 * Fetches a price-index comparison report from a web API and shows it in a read-only grid. The
 * user picks a survey year and month, a comparison year and month, and a province. The Xem button
 * relabels the last column and calls LoadData, which checks each choice, sends one GET with the
 * five values as path segments and binds the returned Bieu13 list. Changing any choice clears the
 * grid, and each year or month combo opens the next one's dropdown. Rows with five-character codes
 * are tinted and get a right-click item that opens a detail form, and Export Excel writes the grid
 * to a file and opens it.
 */
using System;
using System.Drawing;
using DevExpress.Utils;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Net.Http.Formatting;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using System.Net.Http;
using GiaNongNghiep.WinClient.Models;
using System.Collections.Generic;
using GiaNongNghiep.WinClient.Globals;
using GiaNongNghiep.WinClient.Main;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraSplashScreen;

namespace GiaNongNghiep.WinClient.BaoCao
{
    public class frmSoSanhGia : XtraForm
    {
        #region KhoiTao
        /// <summary>
        /// Created on the first grid right-click and reused for every popup menu after that.
        /// </summary>
        BarManager barManager;

        public frmSoSanhGia()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The province list is bound before the role checks run, so the province code they assign
        /// matches an item in the lookup.
        /// </summary>
        private void frmSoSanhGia_Load(object sender, EventArgs e)
        {
            ActiveControl = cboNam;
            InitCombobox();

            LoadData_DmTinh();

            LockControlsByUser();
            // Roles at or below GIAM_SAT_VIEN_VU may pick any province, and a province already
            // chosen in frmMain is preselected. Higher roles were pinned to their own province
            // just above.
            if (frmMain.UserInfo.Role <= (byte)eUserRole.GIAM_SAT_VIEN_VU && frmMain.TinhChon != null)
                lueTinh.EditValue = frmMain.TinhChon.MaTinh;
        }

        private void InitCombobox()
        {
            // Both pairs are filled by the same helpers, so survey and comparison periods offer
            // the same choices.
            Common.InitCombo_Nam(cboNam);
            Common.InitCombo_Ky(cboKy);

            Common.InitCombo_Nam(cboNamSS);
            Common.InitCombo_Ky(cboKySS);
        }

        private void LockControlsByUser()
        {
            // Roles above GIAM_SAT_VIEN_VU get a read-only lookup showing frmMain.UserInfo.MaTinh.
            if (frmMain.UserInfo.Role > (byte)eUserRole.GIAM_SAT_VIEN_VU)
            {
                lueTinh.Properties.ReadOnly = true;
                lueTinh.EditValue = frmMain.UserInfo.MaTinh;
            }
        }

        private void LoadData_DmTinh()
        {
            // MaTinh is the lookup's ValueMember, so lueTinh.EditValue holds the province code
            // that goes into the request path.
            lueTinh.Properties.DataSource = CacheData.CachedData.DsTinh_AddMa;
        }

        #endregion

        public void LoadData()
        {
            // Checks follow the screen order and stop at the first empty choice, focusing it, so
            // one click shows at most one message.
            if (cboNam.SelectedIndex == -1)
            {
                XtraMessageBox.Show("Chưa chọn năm điều tra !", "Thông báo");
                cboNam.Focus();
                return;
            }
            else if (cboKy.SelectedIndex == -1)
            {
                XtraMessageBox.Show("Chưa chọn kỳ điều tra !", "Thông báo");
                cboKy.Focus();
                return;
            }
            else if (cboNamSS.SelectedIndex == -1)
            {
                XtraMessageBox.Show("Chưa chọn năm so sánh điều tra !", "Thông báo");
                cboNamSS.Focus();
                return;
            }
            else if (cboKySS.SelectedIndex == -1)
            {
                XtraMessageBox.Show("Chưa chọn kỳ so sánh điều tra !", "Thông báo");
                cboKySS.Focus();
                return;
            }
            else if (lueTinh.EditValue == null)
            {
                XtraMessageBox.Show("Chưa chọn tỉnh điều tra !", "Thông báo");
                lueTinh.Focus();
                return;
            }
            // With no token nothing is requested and the grid keeps its current contents.
            if (ClientHelper.TokenKey == string.Empty)
            {
                return;
            }
            // Both .Result calls below block the UI thread until the response and its body arrive.
            ClientHelper.GetClient(ClientHelper.TokenKey);
            // Segment order is province, survey year, survey month, comparison year, comparison
            // month, followed by a trailing slash.
            var response = ClientHelper.ApiClient.GetAsync($"BieuBC/SoSanhGia/{lueTinh.EditValue}/{cboNam.EditValue}/{cboKy.EditValue}/" +
                                                                                                          $"{cboNamSS.EditValue}/{cboKySS.EditValue}/").Result;
            if (response.IsSuccessStatusCode)
            {
                // The grid columns read TenMatHang, MaVCPA, MaMatHang, DonViTinh, csGia1 and
                // csGia2 from these items.
                grc.DataSource = response.Content.ReadAsAsync<List<Bieu13>>().Result;
            }
            else
            {
                // The grid is emptied so no earlier report stays on screen beside the error text
                // built from the response.
                grc.DataSource = null;
                XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
            }
        }

        #region ==========  Events  ==========
        private void btnView_Click(object sender, EventArgs e)
        {
            // Set before loading from the comparison combos' text; for example, month 6 and year
            // 2022 give "Chỉ số giá so với tháng 6 năm 2022".
            colChiSoGiaSoThangNam.Caption = "Chỉ số giá so với tháng " + cboKySS.Text + " năm " + cboNamSS.Text;
            LoadData();
        }

        private void grv_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;
            // STT is an unbound, computed column, so writes are ignored.
            if (e.IsSetData) return;

            // Numbering uses the index in the data source plus one, so after sorting the numbers
            // follow the list order, not the visible order.
            if (e.Column.FieldName == "STT")
                e.Value = e.ListSourceRowIndex + 1;
        }

        private void cboNam_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing stops the grid from showing a report for other choices; the opened dropdown
            // leads the user to the next field.
            grc.DataSource = null;
            cboKy.ShowPopup();
        }

        private void cboKy_SelectedIndexChanged(object sender, EventArgs e)
        {
            grc.DataSource = null;
            cboNamSS.ShowPopup();
        }
        private void cboNamSS_SelectedIndexChanged(object sender, EventArgs e)
        {
            grc.DataSource = null;
            cboKySS.ShowPopup();
        }

        /// <summary>
        /// Last combo in the chain, so it only clears the grid.
        /// </summary>
        private void cboKySS_SelectedIndexChanged(object sender, EventArgs e)
        {
            grc.DataSource = null;
        }

        //Highlight cell
        private void grv_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            string maMatHang = view.GetRowCellValue(e.RowHandle, view.Columns["MaMatHang"]).ToString();
            // Five-character codes mark the rows that are tinted here and that get the drill-down
            // menu.
            if (maMatHang.Length == 5)
                e.Appearance.BackColor = Color.LemonChiffon;
        }

        //For view menu on rightclick
        private void grv_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (barManager == null)
            {
                barManager = new BarManager();
                barManager.Form = this;
            }
            // Only a focused row with a five-character code gets the menu; other rows get none.
            Bieu13 item = (Bieu13)grv.GetFocusedRow();
            if (item != null)
            {
                if (item.MaMatHang.Length == 5)
                    ShowPopupMenu();
            }
        }

        private void ShowPopupMenu()
        {
            try
            {
                // A new menu and item are built on each right-click, attached to the shared
                // barManager.
                PopupMenu menu = new PopupMenu(barManager);
                BarButtonItem barItem_ViewPrice = new BarButtonItem(barManager, "Xem dữ liệu giá điều tra");
                barItem_ViewPrice.ItemClick += onClickViewPrice;
                menu.AddItem(barItem_ViewPrice);
                menu.ShowPopup(Cursor.Position);
            }
            catch (Exception ex)
            {
                // The exception is rethrown as a plain Exception that carries only the message.
                throw new Exception(ex.Message);
            }
        }

        private void onClickViewPrice(object sender, ItemClickEventArgs e)
        {
            try
            {
                Bieu13 item = (Bieu13)grv.GetFocusedRow();
                if (item != null)
                {
                    // Passes the survey month and year text, the province code and the row's code
                    // and name; the comparison period is not passed. The form is disposed once the
                    // modal closes.
                    frmGiaMatHangCap5 frm = new frmGiaMatHangCap5(cboKy.Text, cboNam.Text, lueTinh.EditValue.ToString(), item.MaMatHang, item.TenMatHang);
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                // The .xlsx entry comes first, so it is the default filter.
                sfd.Filter = "Excel (2010) (.xlsx)|*.xlsx|" +
                             "Excel (2003)(.xls)|*.xls";
                if (sfd.ShowDialog() != DialogResult.Cancel)
                {
                    //Set up path and export file type
                    string fileName = sfd.FileName;
                    string fileExtenstion = new FileInfo(fileName).Extension;
                    // The extension picks the format. Any other extension writes nothing, so the
                    // File.Exists check reports failure unless a file by that name already exists.
                    switch (fileExtenstion)
                    {
                        case ".xls":
                            grv.ExportToXls(fileName);
                            break;
                        case ".xlsx":
                            grv.ExportToXlsx(fileName);
                            break;
                        default:
                            break;
                    }

                    //Check file exists
                    if (File.Exists(fileName))
                    {
                        try
                        {
                            // Opens the file in the program the shell associates with it. A
                            // failure to open is reported separately from a failure to save.
                            System.Diagnostics.Process.Start(fileName);
                        }
                        catch
                        {
                            string msg = "The file could not be opened." + Environment.NewLine + Environment.NewLine + "Path: " + fileName;
                            MessageBox.Show(msg, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        string msg = "The file could not be saved." + Environment.NewLine + Environment.NewLine + "Path: " + fileName;
                        MessageBox.Show(msg, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        private void lueTinh_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the province invalidates the loaded report.
            grc.DataSource = null;
        }

        #endregion

        #region ==========  Designer  ==========
        /// <summary>
        /// Holds designer-created components so Dispose can release them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private GridControl grc;
        private GridView grv;
        private PanelControl panelControl1;
        private SimpleButton btnExport;
        private SimpleButton btnView;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LookUpEdit lueTinh;
        private ComboBoxEdit cboNam;
        private LabelControl labelControl3;
        private ComboBoxEdit cboKy;
        /// <summary>
        /// Bound to csGia2; it is the only column whose caption changes at runtime.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colChiSoGiaSoThangNam;
        private DevExpress.XtraGrid.Columns.GridColumn colSTT;
        private DevExpress.XtraGrid.Columns.GridColumn colTenMatHang;
        private DevExpress.XtraGrid.Columns.GridColumn colMaVCPA;
        private DevExpress.XtraGrid.Columns.GridColumn colMaMatHang;
        private DevExpress.XtraGrid.Columns.GridColumn colDonViTinh;
        /// <summary>
        /// Bound to csGia1 and shown with four decimals.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colChiSoGiaSoGoc;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private ComboBoxEdit cboNamSS;
        private ComboBoxEdit cboKySS;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this sets the grid to non-editable with an always-visible find panel and
        /// wires the Load, SelectedIndexChanged, EditValueChanged, RowCellStyle, PopupMenuShowing
        /// and CustomUnboundColumnData handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSoSanhGia));
            this.grc = new GridControl();
            this.grv = new GridView();
            this.colSTT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTenMatHang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaVCPA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaMatHang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDonViTinh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChiSoGiaSoGoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChiSoGiaSoThangNam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new PanelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.cboNamSS = new ComboBoxEdit();
            this.cboKySS = new ComboBoxEdit();
            this.btnExport = new SimpleButton();
            this.btnView = new SimpleButton();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.lueTinh = new LookUpEdit();
            this.cboNam = new ComboBoxEdit();
            this.labelControl3 = new LabelControl();
            this.cboKy = new ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboNamSS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboKySS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTinh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboKy.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grc
            // 
            this.grc.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grc.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grc.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grc.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grc.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grc.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grc.Location = new Point(3, 49);
            this.grc.MainView = this.grv;
            this.grc.Name = "grc";
            this.grc.Size = new Size(1078, 509);
            this.grc.TabIndex = 1;
            this.grc.UseEmbeddedNavigator = true;
            this.grc.ViewCollection.AddRange(new BaseView[] {
            this.grv});
            // 
            // grv
            // 
            this.grv.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.grv.Appearance.HeaderPanel.Options.UseFont = true;
            this.grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSTT,
            this.colTenMatHang,
            this.colMaVCPA,
            this.colMaMatHang,
            this.colDonViTinh,
            this.colChiSoGiaSoGoc,
            this.colChiSoGiaSoThangNam});
            this.grv.GridControl = this.grc;
            this.grv.Name = "grv";
            this.grv.OptionsBehavior.Editable = false;
            this.grv.OptionsFind.AlwaysVisible = true;
            this.grv.OptionsFind.FindNullPrompt = "Nhập từ khóa để tìm kiếm...";
            this.grv.OptionsFind.ShowClearButton = false;
            this.grv.OptionsFind.ShowCloseButton = false;
            this.grv.OptionsFind.ShowFindButton = false;
            this.grv.OptionsView.EnableAppearanceEvenRow = true;
            this.grv.OptionsView.EnableAppearanceOddRow = true;
            this.grv.OptionsView.ShowGroupPanel = false;
            this.grv.RowCellStyle += new RowCellStyleEventHandler(this.grv_RowCellStyle);
            this.grv.PopupMenuShowing += new PopupMenuShowingEventHandler(this.grv_PopupMenuShowing);
            this.grv.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.grv_CustomUnboundColumnData);
            // 
            // colSTT
            // 
            this.colSTT.Caption = "STT";
            this.colSTT.FieldName = "STT";
            this.colSTT.Name = "colSTT";
            this.colSTT.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colSTT.Visible = true;
            this.colSTT.VisibleIndex = 0;
            this.colSTT.Width = 49;
            // 
            // colTenMatHang
            // 
            this.colTenMatHang.Caption = "Nhóm sản phẩm";
            this.colTenMatHang.FieldName = "TenMatHang";
            this.colTenMatHang.Name = "colTenMatHang";
            this.colTenMatHang.Visible = true;
            this.colTenMatHang.VisibleIndex = 2;
            this.colTenMatHang.Width = 349;
            // 
            // colMaVCPA
            // 
            this.colMaVCPA.Caption = "Mã VCPA";
            this.colMaVCPA.FieldName = "MaVCPA";
            this.colMaVCPA.Name = "colMaVCPA";
            this.colMaVCPA.Visible = true;
            this.colMaVCPA.VisibleIndex = 3;
            this.colMaVCPA.Width = 79;
            // 
            // colMaMatHang
            // 
            this.colMaMatHang.Caption = "Mã số";
            this.colMaMatHang.FieldName = "MaMatHang";
            this.colMaMatHang.Name = "colMaMatHang";
            this.colMaMatHang.Visible = true;
            this.colMaMatHang.VisibleIndex = 1;
            this.colMaMatHang.Width = 79;
            // 
            // colDonViTinh
            // 
            this.colDonViTinh.Caption = "Đơn vị tính";
            this.colDonViTinh.FieldName = "DonViTinh";
            this.colDonViTinh.Name = "colDonViTinh";
            this.colDonViTinh.Visible = true;
            this.colDonViTinh.VisibleIndex = 4;
            this.colDonViTinh.Width = 79;
            // 
            // colChiSoGiaSoGoc
            // 
            this.colChiSoGiaSoGoc.Caption = "Chỉ số so với gốc";
            this.colChiSoGiaSoGoc.DisplayFormat.FormatString = "n4";
            this.colChiSoGiaSoGoc.DisplayFormat.FormatType = FormatType.Numeric;
            this.colChiSoGiaSoGoc.FieldName = "csGia1";
            this.colChiSoGiaSoGoc.Name = "colChiSoGiaSoGoc";
            this.colChiSoGiaSoGoc.Visible = true;
            this.colChiSoGiaSoGoc.VisibleIndex = 5;
            this.colChiSoGiaSoGoc.Width = 120;
            // 
            // colChiSoGiaSoThangNam
            // 
            this.colChiSoGiaSoThangNam.Caption = "Chỉ số giá so với tháng năm";
            this.colChiSoGiaSoThangNam.DisplayFormat.FormatString = "n4";
            this.colChiSoGiaSoThangNam.DisplayFormat.FormatType = FormatType.Numeric;
            this.colChiSoGiaSoThangNam.FieldName = "csGia2";
            this.colChiSoGiaSoThangNam.Name = "colChiSoGiaSoThangNam";
            this.colChiSoGiaSoThangNam.Visible = true;
            this.colChiSoGiaSoThangNam.VisibleIndex = 6;
            this.colChiSoGiaSoThangNam.Width = 325;
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.cboNamSS);
            this.panelControl1.Controls.Add(this.cboKySS);
            this.panelControl1.Controls.Add(this.btnExport);
            this.panelControl1.Controls.Add(this.btnView);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.lueTinh);
            this.panelControl1.Controls.Add(this.cboNam);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cboKy);
            this.panelControl1.Location = new Point(3, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(1078, 40);
            this.panelControl1.TabIndex = 13;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(309, 14);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(79, 13);
            this.labelControl4.TabIndex = 27;
            this.labelControl4.Text = "So sánh với Năm";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new Point(470, 14);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(30, 13);
            this.labelControl5.TabIndex = 26;
            this.labelControl5.Text = "Tháng";
            // 
            // cboNamSS
            // 
            this.cboNamSS.EnterMoveNextControl = true;
            this.cboNamSS.Location = new Point(395, 10);
            this.cboNamSS.Name = "cboNamSS";
            this.cboNamSS.Properties.AllowNullInput = DefaultBoolean.True;
            this.cboNamSS.Properties.Appearance.BackColor = Color.LemonChiffon;
            this.cboNamSS.Properties.Appearance.Options.UseBackColor = true;
            this.cboNamSS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboNamSS.Properties.NullText = "[Chọn]";
            this.cboNamSS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboNamSS.Size = new Size(60, 20);
            this.cboNamSS.TabIndex = 24;
            this.cboNamSS.SelectedIndexChanged += new EventHandler(this.cboNamSS_SelectedIndexChanged);
            // 
            // cboKySS
            // 
            this.cboKySS.EnterMoveNextControl = true;
            this.cboKySS.Location = new Point(506, 10);
            this.cboKySS.Name = "cboKySS";
            this.cboKySS.Properties.AllowNullInput = DefaultBoolean.True;
            this.cboKySS.Properties.Appearance.BackColor = Color.LemonChiffon;
            this.cboKySS.Properties.Appearance.Options.UseBackColor = true;
            this.cboKySS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboKySS.Properties.NullText = "[Chọn]";
            this.cboKySS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboKySS.Size = new Size(60, 20);
            this.cboKySS.TabIndex = 25;
            this.cboKySS.SelectedIndexChanged += new EventHandler(this.cboKySS_SelectedIndexChanged);
            // 
            // btnExport
            // 
            this.btnExport.ImageOptions.Image = ((Image)(resources.GetObject("btnExport.ImageOptions.Image")));
            this.btnExport.Location = new Point(956, 2);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(110, 35);
            this.btnExport.TabIndex = 15;
            this.btnExport.Text = "Export Excel";
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // btnView
            // 
            this.btnView.ImageOptions.Image = ((Image)(resources.GetObject("btnView.ImageOptions.Image")));
            this.btnView.Location = new Point(848, 2);
            this.btnView.Name = "btnView";
            this.btnView.Size = new Size(100, 35);
            this.btnView.TabIndex = 11;
            this.btnView.Text = "Xem";
            this.btnView.Click += new EventHandler(this.btnView_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(13, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(61, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Năm điều tra";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(155, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(70, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Tháng điều tra";
            // 
            // lueTinh
            // 
            this.lueTinh.EnterMoveNextControl = true;
            this.lueTinh.Location = new Point(668, 10);
            this.lueTinh.Name = "lueTinh";
            this.lueTinh.Properties.AllowNullInput = DefaultBoolean.True;
            this.lueTinh.Properties.Appearance.BackColor = Color.LemonChiffon;
            this.lueTinh.Properties.Appearance.Options.UseBackColor = true;
            this.lueTinh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTinh.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MaTinh", "Mã tỉnh", 50, FormatType.None, "", false, HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TenTinh", 100, "Tên tỉnh")});
            this.lueTinh.Properties.DisplayMember = "TenTinh";
            this.lueTinh.Properties.NullText = "[Chọn]";
            this.lueTinh.Properties.ValueMember = "MaTinh";
            this.lueTinh.Size = new Size(160, 20);
            this.lueTinh.TabIndex = 2;
            this.lueTinh.EditValueChanged += new EventHandler(this.lueTinh_EditValueChanged);
            // 
            // cboNam
            // 
            this.cboNam.EnterMoveNextControl = true;
            this.cboNam.Location = new Point(80, 10);
            this.cboNam.Name = "cboNam";
            this.cboNam.Properties.AllowNullInput = DefaultBoolean.True;
            this.cboNam.Properties.Appearance.BackColor = Color.LemonChiffon;
            this.cboNam.Properties.Appearance.Options.UseBackColor = true;
            this.cboNam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboNam.Properties.NullText = "[Chọn]";
            this.cboNam.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboNam.Size = new Size(60, 20);
            this.cboNam.TabIndex = 0;
            this.cboNam.SelectedIndexChanged += new EventHandler(this.cboNam_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(584, 14);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(78, 13);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Tỉnh/ Thành phố";
            // 
            // cboKy
            // 
            this.cboKy.EnterMoveNextControl = true;
            this.cboKy.Location = new Point(231, 10);
            this.cboKy.Name = "cboKy";
            this.cboKy.Properties.AllowNullInput = DefaultBoolean.True;
            this.cboKy.Properties.Appearance.BackColor = Color.LemonChiffon;
            this.cboKy.Properties.Appearance.Options.UseBackColor = true;
            this.cboKy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboKy.Properties.NullText = "[Chọn]";
            this.cboKy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboKy.Size = new Size(60, 20);
            this.cboKy.TabIndex = 1;
            this.cboKy.SelectedIndexChanged += new EventHandler(this.cboKy_SelectedIndexChanged);
            // 
            // frmSoSanhGia
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1084, 561);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.grc);
            this.Name = "frmSoSanhGia";
            this.Text = "So sánh giá và Chỉ số giá";
            this.Load += new EventHandler(this.frmSoSanhGia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboNamSS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboKySS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTinh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboKy.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
