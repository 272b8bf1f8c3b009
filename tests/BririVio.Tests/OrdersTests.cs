extern alias server;
using System;
using System.Linq;
using Android.App;
using Android.Widget;
using BririVio.Actity;
using Xunit;
using Order = server::DispatchServer.Order;

namespace BririVio.Tests
{
    /// <summary>Work orders: the hub, the pending, received and completed lists, statistics, the order
    /// detail with its jobs, and fixing photos, against the seed orders of zhangsan.</summary>
    public class OrdersTests
    {
        const string Install = "(安装工单)AZ2026120501[S001]", Changed = "(安装工单)AZ2026120602[S001]", Deliver = "(配送工单)PS2026120603[S001]";

        static Order O(AppFixture app, string dh) => app.Server.Data.FindOrder(dh);

        /// <summary>Logs in, opens 工单管理 and taps the tiles or rows given.</summary>
        static AppFixture Open(params string[] taps)
        {
            var app = new AppFixture();
            Locate("广东省", "广州市", "天河区", "天河路385号");
            app.LoginAs("zhangsan", "abc12345");
            app.Click("工单管理");
            foreach (var t in taps) app.Click(t);
            return app;
        }

        /// <summary>The Baidu stand-in's next fix, as if the 30 s since the last one had passed.</summary>
        static void Locate(params string[] address)
        {
            Host.LocationLatLng = new[] { 23.13, 113.32 };
            Host.LocationAddress = address;
            var type = typeof(Resource).Assembly.GetType("BririVio.Class.BaiDuAddress");
            var field = type.GetField("lastClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            field.SetValue(type.GetField("baiDuAddress").GetValue(null), 0L);
        }

        static bool Shown(string idOrText) => Host.Invoke(() => Host.ShownViews().Any(v => v.IdName == idOrText || (v as TextView)?.Text == idOrText));

        static void PickDate(AppFixture app, DateTime date) => app.Ui(() => ((DatePicker)Host.FindView("datePicker")).DateTime = date);

        /// <summary>Taps a view while the server holds its answer back (a slow network): the UI thread must stay free.</summary>
        static void TapWhileServerIsSlow(AppFixture app, string view, string frozen)
        {
            lock (app.Server.Service)
            {
                Host.Post(() => Host.Tap(Host.FindView(view)));
                var answered = new System.Threading.ManualResetEventSlim();
                Host.Post(answered.Set);
                Assert.True(answered.Wait(3000), frozen);
            }
            app.Idle();
        }

        /// <summary>完结 checks on a background task; waits for the dialog it shows.</summary>
        static string Complete(AppFixture app)
        {
            app.Click("完结");
            for (int i = 0; i < 100 && Host.CurrentDialog == null; i++) System.Threading.Thread.Sleep(50);
            app.Idle();
            return Host.CurrentDialog.Title + "|" + Host.CurrentDialog.Message;
        }

        [Fact]
        public void HubShowsBannerCountsAndMachinePassword()
        {
            using (var app = Open())
            {
                Assert.Equal("张三，欢迎登录", app.Text("PG_OPERATION_USERNAME_t"));
                Assert.Equal(new[] { "5", "7", "1", "5" }, new[] { "TV_djsgd", "TV_dclgd", "PG_dxgtpgd_t", "TV_ywjgd" }.Select(app.Text));
                app.Click("开机密码");
                app.Ui(() => ((EditText)Host.CurrentDialog.ContentView).Text = "3120001234567");
                app.Dialog("获取开机密码");
                Assert.Equal("密码:852316\n备用密码:190427", Host.CurrentDialog.Message);
                app.Dialog("确定");
                app.Click("开机密码");
                app.Dialog("获取开机密码");
                Assert.Equal("无密码，请查验条码是否输入正确", Host.Toasts.Last());
            }
        }

        [Fact]
        public void PendingAcceptAndRefuseTakeOrdersOffTheList()
        {
            using (var app = Open("待接收工单"))
            {
                int port = new Uri(app.Server.Url).Port;
                app.Server.Stop();   // no network while the last order is accepted
                app.Ui(() => Host.Tap(Host.ShownViews().Last(v => (v as Button)?.Text == "接收")));
                app.Dialog("确定");
                Assert.Equal("网络不给力", Host.Toasts.Last());
                app.Server.Start(port);
                app.Click("接收");
                app.Dialog("确定");
                Assert.Equal(Order.Received, O(app, "(安装工单)AZ2026120901[S001]").State);
                Assert.True(Shown("客户：刘先生"));
                Assert.False(Shown("客户：陈小姐"));
                Assert.True(Shown("客户：吴先生"));   // its failed accept took no answer of another order
                app.Click("拒绝");
                app.Click("确定");
                Assert.StartsWith("Object reference not set", Host.Toasts.Last());   // no reason chosen: no button found
                app.Click("其他原因");
                app.Click("确定");
                Assert.Equal("请输入拒绝原因", Host.Toasts.Last());
                app.Type("ejjyy", "客户电话无人接听");
                app.Click("确定");
                Assert.IsType<PGD>(Host.Current);
                Assert.False(Shown("客户：刘先生"));
                Assert.Equal("客户电话无人接听", O(app, "(配送工单)PS2026120902[S001]").RefuseReason);
                for (int i = 0; i < 3; i++) { app.Click("接收"); app.Dialog("确定"); }
                Assert.Equal("待接收工单已处理完毕", Host.Toasts.Last());
                Assert.Equal(new[] { "0", "11" }, new[] { "TV_djsgd", "TV_dclgd" }.Select(app.Text));
            }
        }

        [Fact]
        public void PendingListDropsTheLastOrderRefused()
        {
            using (var app = Open("待接收工单"))
            {
                O(app, "(安装工单)AZ2026120901[S001]").UserID = "lisi";   // one order dispatched away, another to zhangsan
                O(app, "(安装工单)AZ2026120920[S001]").UserID = "zhangsan";
                app.Click("拒绝");
                app.Back();
                Assert.False(Shown("客户：陈小姐"));
                Assert.True(Shown("客户：蔡女士"));
                for (int i = 0; i < 4; i++) { app.Click("接收"); app.Dialog("确定"); }
                app.Back();
                app.Click("待接收工单");
                app.Click("拒绝");
                app.Click("天气原因");
                app.Click("确定");
                Assert.False(Shown("客户：吴先生"));
            }
        }

        [Fact]
        public void ReceivedListFiltersChangedAppointmentsAndOpensDetail()
        {
            using (var app = Open("待处理工单"))
            {
                Assert.True(Shown("李女士   13912340006"));
                O(app, Deliver).State = Order.Completed;   // one order done elsewhere, one accepted elsewhere
                O(app, "(安装工单)AZ2026120901[S001]").State = Order.Received;
                app.Start("WJGD", "dh", Install);
                app.Back();
                Assert.False(Shown("王先生   13912340008"));
                Assert.True(Shown("陈小姐   13912340001"));
                O(app, "(退换工单)TH2026120705[S001]").State = Order.Completed;   // two orders done elsewhere
                O(app, "(退换线上残次机工单)CC2026120806[S001]").State = Order.Completed;
                app.Start("WJGD", "dh", Install);
                app.Back();
                Assert.False(Shown("孙先生   13912340010") || Shown("钱女士   13912340012"));
                app.Click("只显示改约工单");
                Assert.Equal("显示全部工单", app.Text("DCLGD_Reflash"));
                Assert.False(Shown("李女士   13912340006"));
                app.Click("赵女士   13912340009");
                Assert.Equal("待处理工单信息", app.Text("DCLGDXX_New_title"));
                Assert.Equal(new DateTime(2026, 12, 13, 9, 0, 0).ToString(), app.Text("DCLGDXX_New_ChangeAppointStartTime"));
            }
        }

        [Fact]
        public void CompletedListGroupsByDayAndOpensDetail()
        {
            using (var app = Open("已完结工单"))
            {
                Assert.True(Shown("11月12日"));
                app.Click("广东省广州市天河区岗顶路6号");
                Assert.Equal("已完结工单信息", app.Text("DCLGDXX_New_title"));
                Assert.Equal("信息编号：AZ2026111202", app.Text("DCLGDXX_New_Number"));
            }
        }

        [Fact]
        public void StatisticsCountsOneProductTypeBetweenTwoDays()
        {
            using (var app = Open("工单统计"))
            {
                void Pick(string field, string date) { app.Click(field); PickDate(app, DateTime.Parse(date)); app.Dialog("确定"); }
                Pick("YFKS", "2026-11-01");
                Assert.Equal("请选择结束时间", Host.Toasts.Last());
                Pick("YFJS", "2026-10-31");
                Assert.Equal("结束时间需大于开始时间", Host.Toasts.Last());
                Pick("YFJS", "2026-11-30");
                Assert.Equal(new[] { "1", "1", "0", "2", "1", "1" }, new[] { "WXGDL", "WXHP", "WXCP", "AZGDL", "AZHP", "AZCP" }.Select(app.Text));
                app.Ui(() => app.View<Spinner>("typeSp").SetSelection(1));
                Assert.Equal(new[] { "0", "1" }, new[] { "WXGDL", "AZGDL" }.Select(app.Text));
                app.Back();
                app.Server.Stop();
                app.Click("工单统计");
                Assert.Equal("无法连接服务器，请检查您的网络", Host.Toasts.Last());
            }
        }

        [Fact]
        public void WjgdShowsTheCustomer()
        {
            using (var app = new AppFixture())
            {
                app.LoginAs("zhangsan", "abc12345");
                app.Start("WJGD", "dh", "(安装工单)AZ2026111202[S001]");
                Assert.Equal("罗女士", app.Text("tv_WJGD_Hw"));
                Assert.Equal("(安装工单)AZ2026111202", app.Text("tv_WJGD_Dh"));
            }
        }

        [Fact]
        public void DetailShowsPendingOrderAndCallsCustomer()
        {
            using (var app = Open("待接收工单", "详细信息"))
            {
                Assert.Equal(new[] { "待接收工单信息", "信息编号：AZ2026120901", "类别：安装工单", "产品：家用空调", "020-38881001 ", "13912340011" },
                    new[] { "title", "Number", "LeiBie", "Chanpin", "CustomerPhone2", "CustomerPhone2_1" }.Select(v => app.Text("DCLGDXX_New_" + v)));
                Assert.True(Shown("KFR-26GW/(26592)FNhAa-A3"));
                Assert.Equal("客户要求上午安装", app.Text("DCLGDXX_New_Remark"));
                Assert.False(Shown("DCLGDXX_New_ExtensionTube"));
                app.Click("DCLGDXX_New_customerPhone");
                app.Dialog("电话");
                app.Click("DCLGDXX_New_customerPhone");
                app.Dialog("短信");
                Assert.Equal(new[] { "android.intent.action.DIAL tel:13912340001", "android.intent.action.SENDTO smsto:13912340001" },
                    Host.ExternalIntents.Select(i => i.ToString()));
            }
        }

        [Fact]
        public void DetailAcceptsAndRefusesPendingOrders()
        {
            using (var app = Open("待接收工单", "详细信息"))
            {
                app.Click("接收");
                app.Dialog("确定");
                Assert.Equal("接收成功", Host.Toasts.Last());
                Assert.IsType<PGD>(Host.Current);
                Assert.Equal(Order.Received, O(app, "(安装工单)AZ2026120901[S001]").State);
                Host.Wait(1600);   // 详细信息 ignores a second tap within 1.5 s
                app.Click("详细信息");
                app.Click("拒绝");
                app.Click("行程冲突");
                app.Click("确定");
                Assert.IsType<PGD>(Host.Current);
                Assert.Equal(Order.Refused, O(app, "(配送工单)PS2026120902[S001]").State);
            }
        }

        [Fact]
        public void SignInOnSiteBeforeCompleting()
        {
            using (var app = Open("待处理工单", "李女士   13912340006"))
            {
                Assert.Equal("警报|请先签到并采集数据", Complete(app));
                app.Dialog("确定");
                app.Click("签到");
                Assert.Equal("中国广东省广州市天河区天河路385号", app.Text("dizhi_text"));
                TapWhileServerIsSlow(app, "保存", "the screen froze while the sign-in was sent");
                Assert.Equal("已签到", app.Text("DCLGDXX_New_qiandao"));
                Assert.Equal("中国广东省广州市天河区天河路385号", O(app, Install).Item.GpsAddress);
                Assert.Equal("警告|此工单数据还未采集完整，请采集完毕", Complete(app));
            }
        }

        [Fact]
        public void CompleteCollectedOrderMovesItToCompleted()
        {
            using (var app = Open("待处理工单", "王先生   13912340008"))
            {
                Assert.Equal("确认完结|", Complete(app));
                app.Dialog("是");
                Assert.IsType<DCLGD>(Host.Current);
                Assert.False(Shown("王先生   13912340008"));
                Assert.Equal(Order.Completed, O(app, Deliver).State);
                Assert.Equal("天河区", O(app, Deliver).CompleteAt.Town);
            }
        }

        [Fact]
        public void RescheduleShowsInTheChangedFilter()
        {
            using (var app = Open("待处理工单", "李女士   13912340006", "改约"))
            {
                app.Click("check");
                PickDate(app, DateTime.Today.AddDays(-9));
                app.Dialog("确定");
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), app.Text("check"));   // no day before today
                app.Click("check");
                PickDate(app, DateTime.Today.AddDays(9));
                app.Dialog("确定");
                foreach (var (field, hour) in new[] { ("YYStartTime", 14), ("YYEndTime", 16) })
                {
                    app.Click(field);
                    app.Ui(() => { var p = ((TimePickerDialog)Host.CurrentDialog).Picker; p.Hour = hour; p.Minute = 0; });
                    app.Dialog("确定");
                }
                app.Click("改约");
                Assert.Equal("改约原因不能为空", Host.CurrentDialog.Message);
                app.Dialog("确定");
                app.Type("etYYYGaiyue", "客户临时外出");
                var port = new Uri(app.Server.Url).Port;
                app.Server.Stop();
                app.Click("改约");
                Assert.Equal("网络异常，请检查您的设备网络", Host.CurrentDialog.Message);
                app.Dialog("确定");
                app.Server.Start(port);
                app.Click("改约");
                Assert.Equal("改约成功", Host.Toasts.Last());
                Assert.Equal(DateTime.Today.AddDays(9).AddHours(16).AddSeconds(20), O(app, Install).Item.ChangeAppointEndTime);
                app.Back();
                app.Click("只显示改约工单");
                Assert.True(Shown("李女士   13912340006"));
            }
        }

        [Fact]
        public void SendBackDefectiveMachineOrder()
        {
            using (var app = Open("待处理工单", "钱女士   13912340012", "驳回"))
            {
                Assert.Equal("工单已驳回", Host.Toasts.Last());
                Assert.Equal(Order.Cancelled, O(app, "(退换线上残次机工单)CC2026120806[S001]").State);
            }
        }

        [Fact]
        public void CollectOpensTheScreenForTheOrderType()
        {
            using (var app = Open("待处理工单"))
            {
                foreach (var (row, screen) in new[] { ("王先生   13912340008", typeof(Caijixinxi)), ("广州某某科技有限公司   13912340007", typeof(TuiHuan)),
                    ("赵女士   13912340009", typeof(weixiu)), ("孙先生   13912340010", typeof(TuiHuan)),
                    ("钱女士   13912340012", typeof(CCJGD)), ("郑先生   13912340014", typeof(DataResouce_table)) })
                {
                    app.Click(row);
                    var dh = Host.Current.Intent.GetStringExtra("dh");
                    app.Click("采集");
                    Assert.IsType(screen, Host.Current);
                    Assert.Equal(new[] { dh, "zhangsan" }, new[] { "dh", "userID" }.Select(Host.Current.Intent.GetStringExtra));
                    app.Back();
                    app.Back();
                }
                app.Click("李女士   13912340006");
                app.Click("采集");
                app.Dialog("是");
                app.Click("保存");
                app.Click("采集");
                Assert.IsType<Caijixinxi>(Host.Current);
            }
        }

        [Fact]
        public void FixPhotosRetakesAndUploadsThem()
        {
            using (var app = Open("待修改图片工单", "用户姓名：何先生\n电话：13912340015", "保存"))
            {
                Assert.Equal("请拍摄完整的照片", Host.CurrentDialog.Message);
                app.Dialog("确定");
                var jpeg = new System.IO.MemoryStream();
                Android.Graphics.Bitmap.CreateBitmap(64, 48, Android.Graphics.Bitmap.Config.Argb8888).Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, 90, jpeg);
                Host.Picture = jpeg.ToArray();
                app.Click("XG_FilePath1");
                foreach (var f in System.IO.Directory.GetFiles(Host.DataDir, "*new.jpg", System.IO.SearchOption.AllDirectories)) System.IO.File.Delete(f);
                app.Click("XG_FilePath6");
                app.Click("保存");
                Assert.Equal("not found file", Host.Toasts.Last());
                Assert.Null(Host.CurrentDialog);   // the upload's progress dialog is closed
                app.Click("XG_FilePath1");
                app.Click("保存");
                Assert.Equal("数据上传完成", Host.Toasts.Last());
                Assert.False(Shown("用户姓名：何先生\n电话：13912340015"));
                var photos = O(app, "(安装工单)AZ2026110301[S001]").Item.DAQDetail[0].AttachFileInfoList;
                Assert.Equal(new decimal?[] { 0, 5 }, photos.Select(f => f.AttachFileIndex));
            }
        }

        [Fact]
        public void MessageCompletesOrderBySmsCode()
        {
            using (var app = Open())
            {
                app.Start("Message", "dh", "(退换工单)TH2026120705[S001]");
                app.Type("EvComplete", "1234");
                TapWhileServerIsSlow(app, "完成", "the screen froze while the code was checked");
                Assert.Equal("error:短信验证码错误", Host.CurrentDialog.Message);
                app.Dialog("确定");
                app.Type("EvComplete", "6688");
                app.Click("完成");
                app.Dialog("确定");
                Assert.IsType<PG>(Host.Current);
                Assert.Equal(Order.Completed, O(app, "(退换工单)TH2026120705[S001]").State);
            }
        }

        [Fact]
        public void MachinePasswordHandedBackIsUploaded()
        {
            using (var app = Open())
            {
                app.Start("DCLGDXX_New", "dh", Deliver, "WorkType", "DCLGD", "innerBarcode", "3120001234567", "machinePassword", "654321");
                Assert.Equal("开机密码上传成功", Host.Toasts.Last());
                Assert.Equal("天河区", O(app, Deliver).Item.DAQDetail[0].MachinePasswordCounty);
                app.Start("DCLGDXX_New", "dh", Changed, "WorkType", "DCLGD", "machinePassword", "SY3120009876,778899");
                Assert.Equal("778899", O(app, Changed).Item.DAQDetail[0].MachineInfoDetail[0].MachinePassword);
            }
        }
    }
}
