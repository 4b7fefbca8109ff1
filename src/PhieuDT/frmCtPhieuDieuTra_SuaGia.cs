/*
 * Edits one price-survey detail row in a dialog. On load it fetches the row's current values from
 * the web API by year, period, point and product code, fills the editors and downloads the product
 * picture. The case combo decides which inputs are open: a normal product needs this month's
 * price, a product no longer present needs a replacement code, name and price, and switching cases
 * clears the fields that no longer apply. Saving checks the inputs for the chosen case and asks
 * the API whether the survey period is open for editing. It then copies the values into the detail
 * object and sends it with a history entry in one PUT, after which the parent form reloads its
 * list.
 */
using DevExpress.XtraEditors;
using GiaNongNghiep.WinClient.Globals;
using GiaNongNghiep.WinClient.Main;
using GiaNongNghiep.WinClient.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;

namespace GiaNongNghiep.WinClient.PhieuDT
{
    public partial class frmCtPhieuDieuTra_SuaGia : XtraForm
    {
        /// <summary>
        /// Parent form whose LoadData_CtPhieu is called after a successful save, so its list shows
        /// the new values.
        /// </summary>
        private frmCtPhieuDieuTra _frmCtPhieuDieuTra = null;
        /// <summary>
        /// Row being edited. Its Nam, Ky, MaDiem and MaMatHang form the API keys, and MaTinh
        /// selects the survey period. btnSave_Click writes the edited values into this same object,
        /// so the caller's instance is changed before the request is sent.
        /// </summary>
        private PhieuDieuTraChiTiet _ChiTietPhieu = null;

        /// <summary>
        /// Only stores the arguments; nothing is fetched until the Load event, after the controls
        /// exist.
        /// </summary>
        public frmCtPhieuDieuTra_SuaGia(frmCtPhieuDieuTra frm, PhieuDieuTraChiTiet obj)
        {
            InitializeComponent();
            _frmCtPhieuDieuTra = frm;
            _ChiTietPhieu = obj;
        }

        private void frmCtPhieuDieuTra_SuaGia_Load(object sender, EventArgs e)
        {
            // Puts the cursor on this month's price, the field being edited.
            this.ActiveControl = txtGiaKyNay;

            // With no detail object the form opens empty, and btnSave_Click does nothing.
            if (_ChiTietPhieu != null)
            {
                LoadData();
            }
        }

        private void LoadData()
        {
            // Without a token no request is made and the form stays blank, with no message.
            if (ClientHelper.TokenKey == string.Empty)
            {
                return;
            }

            ClientHelper.GetClient(ClientHelper.TokenKey);
            // The key parts are joined into the URL path. .Result blocks the UI thread until the
            // response arrives.
            HttpResponseMessage response = ClientHelper.ApiClient.GetAsync("PhieuDieuTraChiTiet/GetDetail/" + _ChiTietPhieu.Nam + "/" + _ChiTietPhieu.Ky + "/" + _ChiTietPhieu.MaDiem + "/" + _ChiTietPhieu.MaMatHang).Result;

            if (response.IsSuccessStatusCode)
            {
                PhieuDieuTraChiTiet data = response.Content.ReadAsAsync<PhieuDieuTraChiTiet>().Result;

                txtMaMatHang.Text = data.MaMatHang;
                txtTenMatHang.Text = data.TenMatHang;
                txtDonViTinh.Text = data.DonViTinh;

                // Case is numbered from 1 and the combo index from 0, so Case 3 selects index 2.
                // Setting the index raises cboCase_SelectedIndexChanged, which clears the price
                // fields. It must therefore come before those fields are filled, or the loaded
                // values would be wiped. A detail with no case yet leaves the combo empty.
                cboCase.SelectedIndex = data.Case.GetValueOrDefault() - 1;

                // A missing price sets EditValue to null, so the masked editor shows an empty box
                // rather than a number.
                if (!data.GiaKyTruoc.HasValue)
                    txtGiaKyTruoc.EditValue = null;
                else
                    txtGiaKyTruoc.EditValue = data.GiaKyTruoc;

                if (!data.GiaKyNay.HasValue)
                    txtGiaKyNay.EditValue = null;
                else
                    txtGiaKyNay.EditValue = data.GiaKyNay;

                // Null or empty notes leave the memo empty; otherwise surrounding spaces are
                // dropped.
                if (string.IsNullOrEmpty(data.GhiChu))
                    txtGhiChu.EditValue = null;
                else
                    txtGhiChu.Text = data.GhiChu.Trim();

                if (string.IsNullOrEmpty(data.MaMatHangTT))
                    txtMaMatHangTT.EditValue = null;
                else
                    txtMaMatHangTT.EditValue = data.MaMatHangTT;

                if (string.IsNullOrEmpty(data.MatHangTT))
                    txtTenMatHangTT.EditValue = null;
                else
                    txtTenMatHangTT.EditValue = data.MatHangTT;

                if (!data.GiaTT.HasValue)
                    txtGiaTT.EditValue = null;
                else
                    txtGiaTT.EditValue = data.GiaTT;

                // The picture address is the configured base plus the product code and .jpg. For
                // example, base value B and code 123 give B123.jpg.
                string imgUrl = System.Configuration.ConfigurationManager.AppSettings["ProductImageUrl"];
                using (var webClient = new WebClient())
                {
                    try
                    {
                        //stream image from URL
                        using (var stream = webClient.OpenRead(imgUrl + txtMaMatHang.Text + ".jpg"))
                        {
                            //create image and set in picutre box 
                            picMatHang.EditValue = Image.FromStream(stream);
                        }
                    }
                    catch (WebException)
                    {
                        // A WebException, such as a missing file, only leaves the picture empty;
                        // the other editors are already filled.
                        picMatHang.EditValue = null;
                    }
                }
            }
            else
            {
                // A failed lookup shows the server's message and leaves the editors at their
                // designer defaults.
                XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (_ChiTietPhieu == null)
                return;

            // What is checked depends on the case. A normal product needs this month's price above
            // zero, and any other case goes straight on to the period check.
            if (cboCase.SelectedIndex + 1 == (byte)eMatHangPhieuCase.BINH_THUONG)
            {
                if (string.IsNullOrEmpty(txtGiaKyNay.Text.Trim()))
                {
                    XtraMessageBox.Show("Chưa nhập giá sản phẩm tháng này !", "Thông báo");
                    txtGiaKyNay.Focus();
                    return;
                }
                // The text is known to be non-empty here; a value of 0 or 0.00 is rejected.
                if (decimal.Parse(txtGiaKyNay.Text.Trim()) <= 0)
                {
                    XtraMessageBox.Show("Giá sản phẩm tháng này phải > 0 !", "Thông báo");
                    txtGiaKyNay.Focus();
                    return;
                }
            }
            else if (cboCase.SelectedIndex + 1 == (byte)eMatHangPhieuCase.KHONG_CON_XUAT_HIEN)
            {
                // A product no longer present needs all three replacement fields, and the
                // replacement price must also be above zero.
                if (string.IsNullOrEmpty(txtMaMatHangTT.Text.Trim()))
                {
                    XtraMessageBox.Show("Chưa nhập mã sản phẩm thay thế !", "Thông báo");
                    txtMaMatHangTT.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtTenMatHangTT.Text.Trim()))
                {
                    XtraMessageBox.Show("Chưa nhập tên sản phẩm thay thế !", "Thông báo");
                    txtTenMatHangTT.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtGiaTT.Text.Trim()))
                {
                    XtraMessageBox.Show("Chưa nhập giá sản phẩm thay thế !", "Thông báo");
                    txtGiaTT.Focus();
                    return;
                }
                if (decimal.Parse(txtGiaTT.Text.Trim()) <= 0)
                {
                    XtraMessageBox.Show("Giá sản phẩm thay thế phải > 0 !", "Thông báo");
                    txtGiaTT.Focus();
                    return;
                }
            }

            // Kiểm tra trạng thái kỳ ĐT có cho phép nhập
            if (!CheckStatusKyDieuTra())
                return;

            // This runs after the period check, which lets an empty token through, so without a
            // token the save stops here silently.
            if (ClientHelper.TokenKey == string.Empty)
            {
                return;
            }

            // Index 0 stores case 1; with nothing selected this writes 0.
            _ChiTietPhieu.Case = (byte)(cboCase.SelectedIndex + 1);

            // Price fields that the case handler disabled were also cleared there, so they arrive
            // empty and are sent as null.
            if (string.IsNullOrEmpty(txtGiaKyNay.Text.Trim()))
                _ChiTietPhieu.GiaKyNay = null;
            else
                _ChiTietPhieu.GiaKyNay = decimal.Parse(txtGiaKyNay.EditValue.ToString());

            if (string.IsNullOrEmpty(txtGhiChu.Text.Trim()))
                _ChiTietPhieu.GhiChu = null;
            else
                _ChiTietPhieu.GhiChu = txtGhiChu.Text.Trim();

            if (string.IsNullOrEmpty(txtMaMatHangTT.Text.Trim()))
                _ChiTietPhieu.MaMatHangTT = null;
            else
                _ChiTietPhieu.MaMatHangTT = txtMaMatHangTT.Text.Trim();

            if (string.IsNullOrEmpty(txtTenMatHangTT.Text.Trim()))
                _ChiTietPhieu.MatHangTT = null;
            else
                _ChiTietPhieu.MatHangTT = txtTenMatHangTT.Text.Trim();

            // The replacement price is tested by EditValue rather than Text; a null value sends no
            // price.
            if (txtGiaTT.EditValue == null)
                _ChiTietPhieu.GiaTT = null;
            else
                _ChiTietPhieu.GiaTT = decimal.Parse(txtGiaTT.EditValue.ToString());

            // Both the row and the history entry record the user name from the main form.
            _ChiTietPhieu.ModifiedBy = frmMain.UserInfo.Username;

            // The history entry is keyed like the row. Its note holds the product code, point,
            // last month's price text and the new price text as displayed.
            PhieuDieuTraHistory lsu = new PhieuDieuTraHistory();
            lsu.Nam = _ChiTietPhieu.Nam;
            lsu.Ky = _ChiTietPhieu.Ky;
            lsu.MaDiem = _ChiTietPhieu.MaDiem;
            lsu.MaMatHang = _ChiTietPhieu.MaMatHang;
            lsu.GhiChu = "Sửa giá: mã sản phẩm = " + txtMaMatHang.Text + ", mã điểm = " + _ChiTietPhieu.MaDiem + ", giá cũ = " + txtGiaKyTruoc.Text + ", giá mới = " + txtGiaKyNay.Text;
            lsu.CreatedBy = frmMain.UserInfo.Username;

            // Each object is serialized to a JSON string first, so the array holds two string
            // elements: the detail first and the history second.
            JArray ja = new JArray();
            ja.Add(JsonConvert.SerializeObject(_ChiTietPhieu));
            ja.Add(JsonConvert.SerializeObject(lsu));

            ClientHelper.GetClient(ClientHelper.TokenKey);
            HttpResponseMessage response = ClientHelper.ApiClient.PutAsJsonAsync("PhieuDieuTraChiTiet", ja).Result;

            // On success the parent list is reloaded before this dialog closes. On failure the
            // dialog stays open with the edits still in place.
            if (response.IsSuccessStatusCode)
            {
                XtraMessageBox.Show("Sửa giá sản phẩm thành công !", "Thông báo");
                _frmCtPhieuDieuTra.LoadData_CtPhieu();
                this.Close();
            }
            else
            {
                XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtGiaKyNay_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace get through, so a decimal separator
            // or minus sign cannot be typed into this month's price.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private bool CheckStatusKyDieuTra()
        {
            // Returns true when there is no token, leaving btnSave_Click's own token check to stop
            // the save.
            if (ClientHelper.TokenKey == string.Empty)
            {
                return true;
            }

            ClientHelper.GetClient(ClientHelper.TokenKey);
            // The period status is looked up by year, period and province code taken from the row.
            HttpResponseMessage response = ClientHelper.ApiClient.GetAsync("QuanLyKyDieuTra/GetStatusKyDieuTra/" + _ChiTietPhieu.Nam + "/" + _ChiTietPhieu.Ky + "/" + _ChiTietPhieu.MaTinh).Result;

            if (response.IsSuccessStatusCode)
            {
                QuanLyKyDieuTra data = response.Content.ReadAsAsync<QuanLyKyDieuTra>().Result;

                // Editing is allowed only when the status equals MO_SUA_PHIEU, while a period the
                // API does not return counts as open.
                if (data != null)
                {
                    if (data.Status != (byte)eQuanLyKyDieuTraStatus.MO_SUA_PHIEU)
                    {
                        XtraMessageBox.Show("Không thể sửa phiếu do kỳ điều tra này không ở trạng thái [MỞ SỬA PHIẾU] !", "Thông báo");
                        return false;
                    }
                }
                else
                {
                    // Không có kỳ điều tra => cho phép sửa
                    return true;
                }
            }
            else
            {
                // A failed request blocks the save and shows the server's message.
                XtraMessageBox.Show(Common.GetResponMessage(response), "Thông báo (S)");
                return false;
            }

            return true;
        }

        private void cboCase_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Turns the zero-based index into the case number. Any value outside the three cases
            // leaves the editors unchanged.
            switch (cboCase.SelectedIndex + 1)
            {
                // For a normal product, this month's price is enabled and highlighted. The
                // replacement fields are disabled, greyed and emptied, and an already typed price
                // is kept.
                case (byte)eMatHangPhieuCase.BINH_THUONG:
                    txtGiaKyNay.Enabled = true;
                    txtMaMatHangTT.Enabled = false;
                    txtTenMatHangTT.Enabled = false;
                    txtGiaTT.Enabled = false;

                    txtMaMatHangTT.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
                    txtTenMatHangTT.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
                    txtGiaTT.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
                    txtGiaKyNay.Properties.Appearance.BackColor = Color.LemonChiffon;

                    txtMaMatHangTT.EditValue = null;
                    txtTenMatHangTT.EditValue = null;
                    txtGiaTT.EditValue = null;
                    break;
                // For a temporarily absent product nothing is entered, so this month's price and
                // every replacement field are disabled and cleared.
                case (byte)eMatHangPhieuCase.TAM_THOI_KHONG_XUAT_HIEN:
                    txtGiaKyNay.Enabled = false;
                    txtMaMatHangTT.Enabled = false;
                    txtTenMatHangTT.Enabled = false;
                    txtGiaTT.Enabled = false;

                    txtMaMatHangTT.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
                    txtTenMatHangTT.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
                    txtGiaTT.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
                    txtGiaKyNay.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;

                    txtGiaKyNay.EditValue = null;
                    txtMaMatHangTT.EditValue = null;
                    txtTenMatHangTT.EditValue = null;
                    txtGiaTT.EditValue = null;
                    break;
                // For a product no longer present, the replacement fields are enabled and
                // highlighted, and this month's price is disabled and cleared. Replacement values
                // already shown are kept.
                case (byte)eMatHangPhieuCase.KHONG_CON_XUAT_HIEN:
                    txtGiaKyNay.Enabled = false;
                    txtMaMatHangTT.Enabled = true;
                    txtTenMatHangTT.Enabled = true;
                    txtGiaTT.Enabled = true;

                    txtMaMatHangTT.Properties.Appearance.BackColor = Color.LemonChiffon;
                    txtTenMatHangTT.Properties.Appearance.BackColor = Color.LemonChiffon;
                    txtGiaTT.Properties.Appearance.BackColor = Color.LemonChiffon;
                    txtGiaKyNay.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;

                    txtGiaKyNay.EditValue = null;
                    break;
            }
        }
    }
}
