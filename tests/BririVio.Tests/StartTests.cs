using Android.App;
using Android.Widget;
using Xunit;

namespace BririVio.Tests
{
    public class StartTests
    {
        [Fact]
        public void LauncherShowsSplashThenLoginWithRememberedAccount()
        {
            using (var app = new AppFixture())
            {
                app.Remember("U_N_T", "zhangsan", "P_W_T", "abc12345", "J_D_T", "True");
                Host.Launch(typeof(Resource).Assembly);
                Host.RunUntilIdle(waitDelayed: false);
                Assert.IsType<splashScreen>(Host.Current);
                app.Idle();
                Assert.IsType<DengLu>(Host.Current);
                Assert.Equal("zhangsan", app.View<EditText>("dl_telphone_number").Text);
                Assert.Equal("abc12345", app.View<EditText>("dl_tel_password").Text);
                Assert.True(app.View<CheckBox>("checkBox1").Checked);
                Assert.Empty(Host.Errors);
            }
        }

        [Fact]
        public void ServerDownShowsNetworkToast()
        {
            using (var app = new AppFixture())
            {
                app.Remember("U_N_T", "zhangsan", "J_D_T", "False");
                app.Server.Stop();
                app.Launch();
                Assert.Contains("网络异常，请检查您的设备网络", Host.Toasts);
                Assert.Equal("zhangsan", app.View<EditText>("dl_telphone_number").Text);
            }
        }
    }
}
