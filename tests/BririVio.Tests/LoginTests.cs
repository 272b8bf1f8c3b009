extern alias server;
using System.IO;
using System.Linq;
using Android.App;
using Android.Widget;
using BririVio.Actity;
using Xunit;

namespace BririVio.Tests
{
    public class LoginTests
    {
        static byte[] Jpeg()
        {
            using (var bmp = new System.Drawing.Bitmap(64, 48))
            using (var ms = new MemoryStream()) { bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg); return ms.ToArray(); }
        }

        [Fact]
        public void AccountLoginOpensMenuAndRemembersPassword()
        {
            using (var app = new AppFixture())
            {
                app.Launch();
                app.Type("dl_telphone_number", "zhangsan");
                app.Type("dl_tel_password", "abc12345");
                app.Click("记住密码");
                app.Click("登录");
                Assert.IsType<GDGL>(Host.Current);
                Assert.Equal("张三，欢迎登录", app.Text("GDGL__Text1"));
                app.Launch();
                Assert.Equal("zhangsan", app.Text("dl_telphone_number"));
                Assert.Equal("abc12345", app.Text("dl_tel_password"));
                app.Click("记住密码");
                app.Click("登录");
                Assert.IsType<GDGL>(Host.Current);
                Assert.Equal("", new Activity().GetSharedPreferences("DengLu", Android.Content.FileCreationMode.Private).GetString("P_W_T", null));
            }
        }

        [Fact]
        public void RefusedLoginsStayOnLoginScreen()
        {
            using (var app = new AppFixture())
            {
                app.Launch();
                app.Type("dl_telphone_number", "zhangsan");
                app.Type("dl_tel_password", "wrong123a");
                app.Click("登录");
                Assert.Equal("用户名或者密码错误", Host.Toasts.Last());
                app.Type("dl_telphone_number", "nobody");
                app.Click("登录");
                Assert.Equal("用户名或者密码错误", Host.Toasts.Last());
                app.Type("dl_telphone_number", "sunqi");
                app.Type("dl_tel_password", "sun12345");
                app.Click("登录");
                Assert.Equal("系统功能限制，请联系区域公司处理", Host.Toasts.Last());
                Assert.IsType<DengLu>(Host.Current);
            }
        }

        [Fact]
        public void WeakPasswordWarnsThenLogsIn()
        {
            using (var app = new AppFixture())
            {
                app.Launch();
                app.Type("dl_telphone_number", "lisi");
                app.Type("dl_tel_password", "123456");
                app.Click("登录");
                Assert.Equal("注意", Host.CurrentDialog.Title);
                app.Dialog("确认");
                Assert.IsType<GDGL>(Host.Current);
            }
        }

        [Fact]
        public void MobileNumberLogsInByItself()
        {
            using (var app = new AppFixture())
            {
                app.Launch();
                app.Type("dl_telphone_number", "13800000001");
                Assert.IsType<GDGL>(Host.Current);
            }
        }

        [Fact]
        public void SharedMobileChoosesAccountFromSpinner()
        {
            using (var app = new AppFixture())
            {
                app.Launch();
                app.Type("dl_telphone_number", "13800000002");
                var spinner = app.View<Spinner>("spinner1");
                Assert.Equal(2, spinner.Count);
                app.Ui(() => spinner.SetSelection(1));
                app.Click("登录");
                app.Dialog("确认");
                Assert.IsType<GDGL>(Host.Current);
                Assert.Equal("赵六，欢迎登录", app.Text("GDGL__Text1"));
            }
        }

        [Fact]
        public void SmsActivationChecksCodeThenReturnsWithNumber()
        {
            using (var app = new AppFixture())
            {
                app.Launch();
                app.Type("dl_telphone_number", "13800000007");
                app.Click("登录");
                app.Dialog("确认");
                Assert.Equal("手机验证", Host.CurrentDialog.Title);
                app.Dialog("激活");
                Assert.IsType<Confirmation>(Host.Current);
                app.Type("number", "000000");
                app.Click("buttonconfirmation");
                Assert.Equal("验证失败，请重试", Host.CurrentDialog.Message);
                app.Dialog("确定");
                app.Type("number", "123456");
                app.Click("buttonconfirmation");
                Assert.Contains("验证成功", Host.Toasts);
                Assert.Single(Host.Stack.OfType<DengLu>());
                Assert.IsType<GDGL>(Host.Current);
            }
        }

        [Fact]
        public void NewerVersionOffersDownloadAndInstall()
        {
            using (var app = new AppFixture())
            {
                app.Server.Data.Version.LatestVersion = "1.9.9";
                app.Remember("U_N_T", "zhangsan", "J_D_T", "False");
                app.Launch();
                Assert.Equal("版本更新提醒", Host.CurrentDialog.Title);
                app.Dialog("否");
                Assert.Equal("zhangsan", app.Text("dl_telphone_number"));
                app.Launch();
                app.Dialog("确定");
                var install = Host.ExternalIntents.Single();
                Assert.Equal("application/vnd.android.package-archive", install.Type);
                Assert.True(File.Exists(install.Data.Path));
                System.Environment.SetEnvironmentVariable("APK_URL", System.Environment.GetEnvironmentVariable("APK_URL") + ".missing");
                app.Launch();
                app.Dialog("确定");
                Assert.Null(Host.CurrentDialog);
                Assert.StartsWith("下载失败", Host.Toasts.Last());
            }
        }

        [Fact]
        public void RequiredVersionForcesUpdate()
        {
            using (var app = new AppFixture())
            {
                app.Server.Data.Version.MiniRequiredVersion = "2.0.0";
                app.Launch();
                Assert.Equal(new[] { "确定" }, Host.CurrentDialog.Choices);
                Assert.False(Host.CurrentDialog.Cancelable);
            }
        }

        [Fact]
        public void FaceRegistrationThenFaceLogin()
        {
            using (var app = new AppFixture())
            {
                Host.Picture = Jpeg();
                app.Launch();
                app.Type("dl_telphone_number", "chenyi");
                app.Click("人脸注册");
                Assert.Contains("人脸注册中", Host.Toasts);
                Assert.NotNull(app.Server.Data.FindUser("chenyi").Face);
                app.Type("dl_telphone_number", "wujiu");
                app.Click("登录");
                Assert.IsType<GDGL>(Host.Current);
                Assert.Equal("吴九，欢迎登录", app.Text("GDGL__Text1"));
                Assert.Empty(Directory.GetFiles(Host.DataDir, "*.jpg", SearchOption.AllDirectories));
            }
        }

        [Fact]
        public void SettingsShowVersionChangePasswordAndLogOut()
        {
            using (var app = new AppFixture())
            {
                app.LoginAs("zhangsan", "abc12345");
                app.Click("GDGL_Setting");
                Assert.Equal("当前版本:1.9.8已是最新版", app.Text("tvBanben"));
                app.Click("修改密码");
                app.Type("Old", "abc12345");
                app.Type("New", "new12345");
                app.Type("NewAgain", "new12399");
                app.Click("提交");
                Assert.Equal("两次密码输入不一致", Host.Toasts.Last());
                app.Type("NewAgain", "new12345");
                app.Click("提交");
                Assert.Equal("密码修改成功", Host.Toasts.Last());
                Assert.IsType<Intercalate>(Host.Current);
                app.Click("退出登录");
                Assert.IsType<DengLu>(Host.Current);
                app.Type("dl_telphone_number", "zhangsan");
                app.Type("dl_tel_password", "abc12345");
                app.Click("登录");
                Assert.IsType<DengLu>(Host.Current);
                app.Type("dl_tel_password", "new12345");
                app.Click("登录");
                Assert.IsType<GDGL>(Host.Current);
            }
        }
    }
}
