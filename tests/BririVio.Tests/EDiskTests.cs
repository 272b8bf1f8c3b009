using Android.App;
using Xunit;

namespace BririVio.Tests
{
    public class EDiskTests
    {
        static void Query(AppFixture app, string code, string mode = "普通")
        {
            app.LoginAs("zhangsan", "abc12345");
            app.Start("WeixiuCheck", "dh", "GD0001");
            app.Click("E盘");
            app.Click(mode);
            app.Type(mode == "普通" ? "EdtCode" : "EdtDaima", code);
            app.Click("查询");
        }

        [Fact]
        public void ImageIsWrittenAndVerified()
        {
            using (var app = new AppFixture())
            {
                Query(app, "W3N1230012345");
                Assert.Contains("请烧录16K E盘", app.Text("txtMessage"));
                app.Click("写入");
                Assert.Equal("烧录成功\n", app.Text("txtWarning"));
                Assert.Equal(app.Server.Data.EDisks[0].Data, Host.Eeprom);
            }
        }

        [Fact]
        public void SpecialQueryTakesTheBurnCodeOnly()
        {
            using (var app = new AppFixture())
            {
                Query(app, "E08-KFR26W-02", "特殊");
                Assert.Null(Host.CurrentDialog);
                Assert.Contains("E盘编码：EP08-0026", app.Text("txtMessage"));
                app.Click("写入");
                Assert.Contains("8K  E盘", app.Text("txtWarning"));
            }
        }

        [Fact]
        public void WrongDiskFailsVerificationAndNoDeviceAsksForIt()
        {
            using (var app = new AppFixture())
            {
                Query(app, "W3N1230067890");
                Assert.Contains("请烧录8K E盘", app.Text("txtMessage"));
                app.Click("写入");
                Assert.Contains("8K  E盘", app.Text("txtWarning"));
                Host.UsbAttached = false;
                Query(app, "W3N1230012345");
                app.Click("写入");
                Assert.Equal("请插入E盘", Host.Toasts[Host.Toasts.Count - 1]);
            }
        }
    }
}
