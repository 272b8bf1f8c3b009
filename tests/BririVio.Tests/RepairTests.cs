extern alias server;
using System.IO;
using System.Linq;
using Android.App;
using Android.Widget;
using BririVio.Actity;
using Xunit;

namespace BririVio.Tests
{
    /// <summary>Repair orders: the records of a 维修 order (weixiu), entering one (WeixiuMessage) and the fee page.</summary>
    public class RepairTests
    {
        const string Zhao = "(维修工单)WX2026120704[S001]", He = "(维修工单)WX2026120805[S002]";

        /// <summary>Logs in and opens 采集 of the received order of that customer: the order's repair records.</summary>
        static AppFixture Records(string user, string password, string customer)
        {
            var app = new AppFixture();
            app.LoginAs(user, password);
            foreach (var t in new[] { "工单管理", "待处理工单", customer, "采集" }) app.Click(t);
            Assert.IsType<weixiu>(Host.Current);
            return app;
        }

        static void Photo(AppFixture app, string slot)
        {
            using (var bmp = new System.Drawing.Bitmap(640, 480))
            using (var ms = new MemoryStream()) { bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg); Host.Picture = ms.ToArray(); }
            app.Click(slot);
        }

        static void Select(AppFixture app, string spinner, int position) => app.Ui(() => ((Spinner)Host.FindView(spinner)).SetSelection(position));

        static string Row(AppFixture app) => Host.Invoke(() => ((TextView)((RelativeLayout)((LinearLayout)Host.FindView("MessageList")).Children[0]).Children[0]).Text);

        [Fact]
        public void RecordWithPhotosAndVoiceNoteIsListedAndCompletesTheOrder()
        {
            using (var app = Records("zhangsan", "abc12345", "赵女士   13912340009"))
            {
                app.Click("添加维修记录");
                app.Click("内机");
                Host.ScanText = "3120001234567";
                app.Click("WXM_NJTM_Photo");
                Photo(app, "WXM_TP_one");
                Select(app, "WXM_Spinner_gzxx", 1);
                Select(app, "Wxm_Spinner_wxxm_tow", 2);
                Assert.Equal("噪音", app.Text("txt_WXM_repairPhoto"));
                app.Click("录音");
                Assert.Equal("已录音，点击重录", app.Text("btn_WXM_record"));
                app.Click("播放");
                Assert.Empty(Host.Errors);
                Assert.DoesNotContain("还未录音完毕", Host.Toasts);
                Photo(app, "WXM_Othen");
                app.Click("保存");
                Assert.Equal("数据上传完成", Host.Toasts.Last());
                Assert.Contains("内机条码：3120001234567\n外机条码：\n维修项目：紧固减震（无厂家logo）", Row(app));
                var record = app.Server.Data.FindOrder(Zhao).Item.DAQDetail.Single();
                Assert.Equal(new[] { "R08", "T020101", "1" }, new[] { record.RepairItem, record.Trouble, record.RepairInnerOrOutter });
                Assert.Equal(new decimal?[] { 0, 4, 6 }, record.AttachFileInfoList.Select(f => f.AttachFileIndex));
                Assert.StartsWith("stand-in recording", System.Text.Encoding.UTF8.GetString(record.AttachFileInfoList[2].AttachFileData.Data));
                app.Back();
                app.Click("完结");
                for (int i = 0; i < 100 && Host.CurrentDialog == null; i++) System.Threading.Thread.Sleep(50);
                app.Dialog("是");
                Assert.Equal(server::DispatchServer.Order.Completed, app.Server.Data.FindOrder(Zhao).State);
            }
        }

        [Fact]
        public void RowOpensTheRecordForEditingAndSavesIt()
        {
            using (var app = Records("wangwu", "wang12345", "何先生   13912340023"))
            {
                app.Click(Row(app));
                Assert.Equal(new[] { "SY3120000101", "外机显示E1", "电控系统", "更换主板" },
                    new[] { "WXM_NJTM", "Wxm_Spinner_gzxx_three", "Wxm_Spinner_wxxm", "Wxm_Spinner_wxxm_tow" }.Select(v => View(app, v)));
                Assert.True(app.View<RadioButton>("外机").Checked);
                app.Click("WXM_Message");
                app.Type("WXM_XPJBH", "ZB-003");
                Photo(app, "WXM_TP_tow");
                foreach (var f in Directory.GetFiles(Path.Combine(Host.DataDir, "external", "Pictures", "Jalsato"))) File.Delete(f);   // the photo is gone by the save
                app.Click("保存");
                Assert.Contains("not found file", Host.Toasts);
                Assert.Contains("新配件编号：ZB-003", Row(app));
                app.Click(Row(app));
                app.Click("WXM_Message");
                Assert.Equal("ZB-003", app.Text("WXM_XPJBH"));
                Assert.Empty(Host.Errors);
                Assert.Equal("WX2026120805-D1", app.Server.Data.FindOrder(He).Item.DAQDetail.Single().DetailID);
            }
        }

        static string View(AppFixture app, string id) => Host.Invoke(() => Host.FindView(id).Describe());

        [Fact]
        public void FeePageLoadsTheFeeAddressOfTheOrder()
        {
            using (var app = Records("wangwu", "wang12345", "何先生   13912340023"))
            {
                app.Click("添加维修记录");
                app.Click("费用");
                Assert.Equal("http://repair.example:8096/repairFee/fee/E1003/g-wx2026120805", app.View<Android.Webkit.WebView>("PGWebView").Url);
                app.Back();
                Assert.IsType<WeixiuMessage>(Host.Current);
            }
        }

        [Fact]
        public void ChildProductOfSmallAppliancesChoosesItsFaultAndRepairLists()
        {
            using (var app = Records("wangwu", "wang12345", "林女士   13912340024"))
            {
                app.Click("添加维修记录");
                Assert.Equal(new[] { "净水器", "出水异常", "不出水", "更换滤芯" }, Lists(app));
                Select(app, "WXM_productLittleType_Spinner", 2);
                Assert.Equal(new[] { "电风扇", "不转", "通电不转", "更换电机" }, Lists(app));
                Assert.Null(Host.CurrentDialog);
            }
        }

        static string[] Lists(AppFixture app) =>
            new[] { "WXM_productLittleType_Spinner", "Wxm_Spinner_gzxx_tow", "Wxm_Spinner_gzxx_three", "Wxm_Spinner_wxxm_tow" }.Select(v => View(app, v)).ToArray();

        [Fact]
        public void SaveRefusesWithoutMachineTypeRequiredItemsOrOnePartNumber()
        {
            using (var app = Records("zhangsan", "abc12345", "赵女士   13912340009"))
            {
                app.Click("添加维修记录");
                app.Click("保存");
                Assert.Equal("请选择维修机型类型", Host.Toasts.Last());
                app.Click("内机");
                Select(app, "WXM_Spinner_gzxx", 1);
                Select(app, "Wxm_Spinner_wxxm_tow", 2);
                app.Click("播放");
                Assert.Equal("还未录音完毕", Host.Toasts.Last());
                app.Click("保存");
                Assert.Equal("温馨提示", Host.CurrentDialog.Title);
                Assert.Equal("请扫描或录入内机条码\n请拍摄内机条码照片\n请录音\n请拍摄故障位置图片", Host.CurrentDialog.Message);
                app.Dialog("关闭");
                app.Type("WXM_NJTM", "3120001234567");
                Photo(app, "WXM_TP_one");
                Select(app, "WXM_Spinner_gzxx", 3);
                app.Click("WXM_Message");
                app.Type("WXM_YPJBH", "ZB-001");
                app.Click("保存");
                Assert.Equal("新旧配件编码需要都采集或都不采集", Host.Toasts.Last());
                Assert.Empty(app.Server.Data.FindOrder(Zhao).Item.DAQDetail);
            }
        }

        [Fact]
        public void SecondStartShowsTheMachinePasswordOfTheBarcode()
        {
            using (var app = Records("zhangsan", "abc12345", "赵女士   13912340009"))
            {
                app.Click("添加维修记录");
                Select(app, "WXM_Spinner_gzxx", 3);
                Assert.Null(Host.CurrentDialog);
                Assert.Equal("二次开机", View(app, "Wxm_Spinner_wxxm_tow"));
                app.Type("WXM_SSWM_Message", "3120001234567");
                app.Click("获取开机密码");
                Assert.Equal("开机密码|852316", Host.CurrentDialog.Title + "|" + Host.CurrentDialog.Message);
            }
        }
    }
}
