/*
 * Checks what a signed-in session has loaded and that the main window opens each menu screen only
 * once, and in a second class, built with a null base argument, that Program.SignIn refuses bad
 * credentials and reports the server's message.
 */
using System.Linq;
using System.Windows.Forms;
using GiaNongNghiep.WinClient;
using GiaNongNghiep.WinClient.Globals.CacheData;
using GiaNongNghiep.WinClient.KyDT;
using GiaNongNghiep.WinClient.Main;
using Xunit;

namespace GiaNongNghiep.Tests
{
    public class StartTests : ClientTest
    {
        [Fact]
        public void SignIn_LoadsUserAndLists_AndMainWindowOpensEachScreenOnce()
        {
            // No sign-in call here: the base setup leaves a role-1 session with the 63-province
            // lists already cached.
            Assert.Equal((byte)1, frmMain.UserInfo.Role);
            Assert.Equal(63, CachedData.DsTinh.Count);
            Assert.Equal("01 - Hà Nội", CachedData.DsTinh_AddMa.Single(t => t.MaTinh == "01").TenTinh);
            Assert.Equal(63, CachedData.DsVungTinh.Count);

            var main = Show(new frmMain());
            foreach (var item in Get<MenuStrip>(main, "menuStrip").Items.Cast<ToolStripItem>().ToList())
                item.PerformClick();
            // The top-level menu items open seven distinct screen types.
            Assert.Equal(7, main.MdiChildren.Select(f => f.GetType()).Distinct().Count());
            main.ShowChildForm(typeof(frmKyDieuTra));
            // Asking for frmKyDieuTra again leaves the count at 7, so an already open screen is
            // reused rather than opened twice.
            Assert.Equal(7, main.MdiChildren.Length);
            Assert.Empty(Messages);
        }
    }

    public class SignInRefusedTests : ClientTest
    {
        public SignInRefusedTests() : base(null) { }

        [Theory]
        [InlineData("admin", "sai", "Tên đăng nhập hoặc mật khẩu không đúng !")]
        [InlineData("dtvkhoa", "dtv123", "Tài khoản đã bị khóa !")]
        public void SignIn_IsRefusedWithServersMessage(string user, string password, string message)
        {
            Assert.False(Program.SignIn(user, password));
            Assert.Equal(new[] { message }, Messages);
        }
    }
}
