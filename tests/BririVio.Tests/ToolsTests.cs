extern alias server;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Views;
using Android.Widget;
using server::DispatchServer;
using Xunit;

namespace BririVio.Tests
{
    /// <summary>Clock on/off and its history, warranty lookup, identity check, fee guide, fault password, QR code.</summary>
    public class ToolsTests
    {
        static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAACAAAAAUCAIAAABj86gYAAAAIElEQVR4nGM4YWNDU8QwasGoBaMWjFowasGoBaMWEIMAV0sgLg4WW3QAAAAASUVORK5CYII=");

        static List<string> Texts(string id) => Host.Invoke(() =>
        {
            var list = new List<string>();
            void Walk(View v) { if (v is TextView t) list.Add(t.Text); if (v is ViewGroup g) foreach (var c in g.Children) Walk(c); }
            Walk(Host.FindView(id));
            return list;
        });

        static void Touch(AppFixture app, string id, MotionEventActions action, params float[] xy) =>
            app.Ui(() => Host.Touch(Host.FindView(id), new MotionEvent(action, xy.Where((_, i) => i % 2 == 0).ToArray(), xy.Where((_, i) => i % 2 == 1).ToArray())));

        static void Item(AppFixture app, string list, int n) =>
            app.Ui(() => { var l = (AdapterView)Host.FindView(list); l.PerformItemClick(l.Rows().ElementAt(n), n, n); });

        static string Log(DutyLog l) => (l.OnDutyOrOff ? "上班：" : "下班：") + l.Time;

        [Fact]
        public void ClockOnAndOffSendTheShownAddressAndTheHistoryListsThem()
        {
            using (var app = new AppFixture())
            {
                Host.LocationLatLng = new[] { 23.1291, 113.2644 };
                Host.LocationAddress = new[] { "广东省", "广州市", "天河区", "天河路385号" };
                app.LoginAs("zhangsan", "abc12345");
                app.Click("签到");
                Assert.Equal("上班未打卡", app.Text("txt_Onduty"));
                var address = app.Text("txt_QiandaoAddress");
                app.Click("上班签到");
                Assert.Equal("地址：" + address, Host.CurrentDialog.Message);
                app.Dialog("确定");
                app.Click("下班签到");
                app.Dialog("打卡");
                Assert.Equal(new[] { "上班打卡成功", "下班打卡成功" }, Host.Toasts.Skip(Host.Toasts.Count - 2));
                Assert.Equal("上班已打卡", app.Text("txt_Onduty"));
                Assert.Equal("下班已打卡", app.Text("txt_Offduty"));
                var today = app.Server.Data.DutyLogs.Where(l => l.UserID == "zhangsan" && l.SignTime != null).ToList();
                Assert.Equal(new[] { true, false }, today.Select(l => l.OnDutyOrOff));
                Assert.All(today, l => Assert.Equal(address, l.Address));

                app.Click("查看");
                Assert.Equal(new[] { Log(today[1]), address, Log(today[0]), address }, Texts("L_Log").Take(4));
            }
        }

        [Fact]
        public void HistoryGroupsByCalendarDayAndTheFilterShowsOneDayWithin30Days()
        {
            using (var app = new AppFixture())
            {
                var lateYesterday = DateTime.Today.AddSeconds(-1);
                app.Server.Data.DutyLogs.Add(new DutyLog { UserID = "zhangsan", Address = "深夜下班", SignTime = lateYesterday });
                app.LoginAs("zhangsan", "abc12345");
                app.Click("签到");
                app.Click("查看");
                var log = Texts("L_Log");
                Assert.Equal(lateYesterday.ToString("yyyy年M月d日"), log[log.IndexOf("下班：" + lateYesterday) - 1]);

                Touch(app, "Check_time", MotionEventActions.Down, 5, 5);
                app.Ui(() => app.View<DatePicker>("date_picker").DateTime = DateTime.Today.AddDays(-31));
                app.Dialog("确定");
                Assert.Equal("只允许查询30天内的签到信息,请重新选择时间", Host.CurrentDialog.Message);
                app.Dialog("确定");
                Touch(app, "Check_time", MotionEventActions.Down, 5, 5);
                app.Ui(() => app.View<DatePicker>("date_picker").DateTime = DateTime.Today.AddDays(-1));
                app.Dialog("确定");
                app.Click("查询");
                var yesterday = app.Server.Data.DutyLogs.Where(l => l.UserID == "zhangsan" && l.Time.Date == lateYesterday.Date).OrderByDescending(l => l.Time);
                Assert.Equal(yesterday.SelectMany(l => new[] { Log(l), l.Address }), Texts("L_Log"));

                app.Back();   // the history opened while the server is down, queried once it is back
                var port = new Uri(app.Server.Url).Port;
                app.Server.Stop();
                app.Click("查看");
                Assert.Equal("网络异常", Host.Toasts.Last());
                app.Server.Start(port);
                app.Click("查询");
                Assert.Equal(new[] { "签到记录" }, Texts("L_Top"));
            }
        }

        [Fact]
        public void PhotoViewerShowsTheFileAndHidesRetakeWhenOnlyViewing()
        {
            using (var app = new AppFixture())
            {
                var path = Path.Combine(Host.DataDir, "photo.png");
                Directory.CreateDirectory(Host.DataDir);
                File.WriteAllBytes(path, Png);
                app.Launch();
                app.Start("BitPhoto", "dh", path);
                Assert.Equal(32, app.View<ImageView>("BitImage").Bitmap.Width);
                Assert.Equal("重拍", app.Text("Bit_Chongpai"));
                app.Back();
                app.Start("BitPhoto", "dh", path, "isyc", "1");
                Assert.Equal(ViewStates.Gone, Host.Invoke(() => Host.Current.FindViewById<Button>(Resource.Id.Bit_Chongpai).Visibility));
            }
        }

        static void Query(AppFixture app)
        {
            Thread.Sleep(2050);   // the button takes one tap per 2 seconds
            app.Click("查询");
        }

        [Fact]
        public void WarrantyOfAScannedCodeShowsProductAndExtendedWarranty()
        {
            using (var app = new AppFixture())
            {
                app.LoginAs("zhangsan", "abc12345");
                app.Click("保修查询");
                Host.ScanText = "KFR35GW0A1234";
                app.Click("PW_TiaomaScan");
                Query(app);
                Assert.Contains("商品名称：分体挂壁式空调 KFR-35GW\n购买时间：", app.Text("PW_TextView"));
                Assert.EndsWith("安装网点名称：广州天河服务网点\n省：广东省\n市：广州市\n县区：天河区", app.Text("PW_TextView"));
                Assert.StartsWith("是否延保：是\n延保购买渠道：格力官方商城\n延保类型：整机延保3年\n", app.Text("PW_TextView1"));
            }
        }

        [Fact]
        public void WarrantyRefusesAWrongLengthAndShowsBlanksForAnUnknownCode()
        {
            using (var app = new AppFixture())
            {
                app.LoginAs("zhangsan", "abc12345");
                app.Click("保修查询");
                app.Type("PW_Tiaoma", "KFR35GW0A123");
                Query(app);
                Assert.Equal("请输入正确的条码查询", Host.Toasts.Last());
                app.Type("PW_Tiaoma", "ABCDEFGHIJ123");
                Query(app);
                Assert.Equal("商品名称：\n购买时间：\n保修到期时间：\n安装网点编号：\n安装网点名称：\n省：\n市：\n县区：", app.Text("PW_TextView"));
                Assert.StartsWith("是否延保：否", app.Text("PW_TextView1"));
            }
        }

        static void TakeThreePhotos(AppFixture app)
        {
            Host.Picture = Png;
            foreach (var id in new[] { "SFRG_SFZZM", "SFRG_SFZFM", "SFRG_SFGRTX" }) app.Click(id);
        }

        [Fact]
        public void IdentityCheckUploadsThreePhotosAndConfirmsTheIdentity()
        {
            using (var app = new AppFixture())
            {
                app.LoginAs("zhangsan", "abc12345");
                app.Click("身份认证");
                Assert.Equal("姓名：张三\n身份证：440106199001011234", app.Text("SFRG_TextView"));
                Assert.Equal(20, app.View<ImageView>("SFRG_SFGRTX").Bitmap.Width);   // the stored picture
                TakeThreePhotos(app);
                app.Click("验证");
                Assert.Equal("身份认证成功", Host.Toasts.Last());
                Assert.IsType<GDGL>(Host.Current);
                Assert.Equal("手工一致", app.Server.Data.FindUser("zhangsan").IdentityMatchStatus);
                var images = app.Server.Data.IdentityImages.Where(i => i.UserID == "zhangsan").OrderBy(i => i.Index).ToList();
                Assert.Equal(new[] { 0, 1, 2 }, images.Select(i => i.Index));
                Assert.All(images, i => Assert.Equal(32, Android.Graphics.BitmapFactory.DecodeByteArray(i.Data, 0, i.Data.Length).Width));
            }
        }

        [Fact]
        public void IdentityCheckWantsAllPhotosAndRecordsADenial()
        {
            using (var app = new AppFixture())
            {
                app.LoginAs("zhangsan", "abc12345");
                app.Click("身份认证");
                app.Click("验证");
                Assert.Equal("上传及更新身份信息需重新拍摄照片  请拍摄本人头像照片\n请拍摄身份证正面照片\n请拍摄身份证反面照片\n", Host.Toasts.Last());
                TakeThreePhotos(app);
                app.Click("不一致");
                app.Click("验证");
                Assert.Equal("身份信息认证失败  请联系网点修改正确的身份证信息", Host.Toasts.Last());
                Assert.IsType<Actity.SFXXQR>(Host.Current);
                Assert.Equal("手工不一致", app.Server.Data.FindUser("zhangsan").IdentityMatchStatus);
                app.LoginAs("zhangsan", "abc12345");
                app.Click("身份认证");
                Assert.Equal(new[] { false, true }, new[] { "SFRG_yz", "SFRG_byz" }.Select(id => app.View<RadioButton>(id).Checked));
            }
        }

        [Fact]
        public void IdentityCheckRefusesAnAccountFoundUnmatched()
        {
            using (var app = new AppFixture())
            {
                app.LoginAs("zhaoliu", "zhao12345");
                app.Click("身份认证");
                Assert.True(app.View<RadioButton>("SFRG_byz").Checked);
                Assert.False(app.View<RadioGroup>("SFRG_rg").Enabled);
                app.Click("验证");
                Assert.Equal("身份信息认证失败  身份信息不一致请联系网点修改正确的身份证信息", Host.Toasts.Last());
                Assert.Equal("不一致", app.Server.Data.FindUser("zhaoliu").IdentityMatchStatus);
            }
        }

        [Fact]
        public void FeeGuideOpensItsPictureWhichDragsAndZoomsUpToTwice()
        {
            using (var app = new AppFixture())
            {
                app.LoginAs("zhangsan", "abc12345");
                app.Click("收费标准");
                Item(app, "listViewzdj", 0);
                var image = app.View<ImageView>("image");
                Assert.NotNull(image.Bitmap);
                Touch(app, "image", MotionEventActions.Down, 100, 100);
                Touch(app, "image", MotionEventActions.Move, 160, 140);
                Touch(app, "image", MotionEventActions.Up, 160, 140);
                Assert.Equal("(zoom 1x1 move 60,40)", image.ImageMatrix.ToString());
                Touch(app, "image", MotionEventActions.Down, 100, 100);
                Touch(app, "image", MotionEventActions.PointerDown, 100, 100, 105, 100);   // fingers too close to zoom from
                Touch(app, "image", MotionEventActions.Move, 0, 100, 600, 100);
                Touch(app, "image", MotionEventActions.Up, 0, 100);
                Assert.StartsWith("(zoom 1x1 ", image.ImageMatrix.ToString());
                Touch(app, "image", MotionEventActions.PointerDown, 100, 100, 300, 100);
                Touch(app, "image", MotionEventActions.Move, 0, 100, 600, 100);
                Assert.StartsWith("(zoom 2x2 ", image.ImageMatrix.ToString());
            }
        }

        [Fact]
        public void GuidePictureFromTheServerIsFetchedWithTheSavedLogin()
        {
            using (var app = new AppFixture())
            {
                app.LoginAs("zhangsan", "abc12345");
                app.Start("ZYZDS", "source", "server", "imgIndex", "1");
                Assert.Null(Host.CurrentDialog);
                Assert.Equal(1075, app.View<ImageView>("image").Bitmap.Width);   // the screen's width less 5
            }
        }

        [Fact]
        public void FaultPasswordFromABarcodeOrAnAsciiCodeAndTheFaultItem()
        {
            using (var app = new AppFixture())
            {
                app.LoginAs("zhangsan", "abc12345");
                app.Click("开机密码");
                Assert.Equal("E1 高压保护", app.View<Spinner>("zdgz").SelectedItem.ToString());
                app.Type("zdtm", "1234567890123");
                app.Click("获取密码");
                Assert.Equal("密码", Host.CurrentDialog.Title);
                Assert.Equal("33563", Host.CurrentDialog.Message);   // "8901" ^ "A1A", hex
                app.Dialog("关闭");
                app.Ui(() => app.View<Spinner>("zdgz").SetSelection(1));
                app.Type("zdASCII", "414243444546474849303132333435");
                app.Click("获取密码");
                Assert.Equal("02841", Host.CurrentDialog.Message);   // "0123" ^ "A3A", five digits
            }
        }

        [Fact]
        public void FaultPasswordRefusesWrongLengths()
        {
            using (var app = new AppFixture())
            {
                app.LoginAs("zhangsan", "abc12345");
                app.Click("开机密码");
                app.Type("zdtm", "123456789012");
                app.Click("获取密码");
                Assert.Equal("请输入正确的条码", Host.Toasts.Last());
                app.Type("zdASCII", "4142434445464748493031323");
                app.Click("获取密码");
                Assert.Equal("请输入正确的ASCII码条码", Host.Toasts.Last());
                app.Type("zdASCII", "4142434445464748493G3132333435");   // a letter where a digit's code is read
                app.Click("获取密码");
                Assert.Equal(2, Host.Toasts.Count(t => t == "请输入正确的ASCII码条码"));
                Assert.Null(Host.CurrentDialog);
            }
        }

        [Fact]
        public void QrCodeShowsItsImageAndGoesBack()
        {
            using (var app = new AppFixture())
            {
                app.LoginAs("zhangsan", "abc12345");
                app.Start("QRCode");
                Assert.Contains(Resource.Drawable.QRCode, Host.Invoke(() => Host.ShownViews().OfType<ImageView>().Select(v => v.ImageResource).ToList()));
                app.Click("PG_return");
                Assert.IsType<GDGL>(Host.Current);
            }
        }
    }
}
