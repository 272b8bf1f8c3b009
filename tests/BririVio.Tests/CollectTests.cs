extern alias server;
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using DataDetail = server::BririVio.Dispatch.DataDetail;
using AssignItemDetail = server::BririVio.Dispatch.AssignItemDetail;
using Xunit;
using Order = server::DispatchServer.Order;

namespace BririVio.Tests
{
    /// <summary>Data collection: install records with photos and signature, their edit, the collection
    /// summary's passwords, return/exchange lines, commercial and defective-machine collection, PaiZhao.</summary>
    public class CollectTests
    {
        const string Install = "(安装工单)AZ2026120501[S001]", Return = "(退换工单)TH2026121002[S001]", Defect = "(退换线上残次机工单)CC2026120806[S001]";

        static Order O(AppFixture app, string dh) => app.Server.Data.FindOrder(dh);

        /// <summary>Logs in with a fresh location fix and taps the texts given from the main menu.</summary>
        static AppFixture Open(string user, string password, params string[] taps)
        {
            var app = new AppFixture();
            Host.LocationLatLng = new[] { 23.13, 113.32 };
            Host.LocationAddress = new[] { "广东省", "广州市", "天河区", "天河路385号" };
            var type = typeof(Resource).Assembly.GetType("BririVio.Class.BaiDuAddress");
            type.GetField("lastClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(type.GetField("baiDuAddress").GetValue(null), 0L);
            Host.Picture = Photo();
            app.LoginAs(user, password);
            foreach (var t in taps) app.Click(t);
            return app;
        }

        static byte[] Photo()
        {
            using (var b = new System.Drawing.Bitmap(300, 400))
            using (var s = new MemoryStream()) { b.Save(s, System.Drawing.Imaging.ImageFormat.Jpeg); return s.ToArray(); }
        }

        /// <summary>Taps the shown text view whose text contains the given text (rows built in code).</summary>
        static void Tap(AppFixture app, string part) =>
            app.Ui(() => Host.Tap(Host.ShownViews().OfType<TextView>().First(v => v.Text.Contains(part))));

        static string Dialog() => Host.CurrentDialog.Title + "|" + Host.CurrentDialog.Message;

        /// <summary>A record already collected on the order.</summary>
        static DataDetail Seed(AppFixture app, string dh, DataDetail d)
        {
            d.FilePath1 = d.FilePath2 = d.FilePath3 = d.FilePath4 = d.FilePath5 = d.FilePath6 = "";
            d.ProductTypeName = O(app, dh).Item.ProductTypeName;
            O(app, dh).Item.DAQDetail = new[] { d };
            return d;
        }

        /// <summary>完结 checks on a background task, then 是 in the dialog it shows.</summary>
        static void Complete(AppFixture app)
        {
            app.Click("完结");
            for (int i = 0; i < 100 && Host.CurrentDialog == null; i++) System.Threading.Thread.Sleep(50);
            app.Idle();
            app.Dialog("是");
        }

        static void Draw(AppFixture app, MotionEventActions action, float x, float y) =>
            app.Ui(() => Host.Touch(Host.FindView("sv_main_activity"), new MotionEvent(action, new[] { x }, new[] { y })));

        [Fact]
        public void InstallRecordWithPhotosAndSignatureShowsInViewAndLetsCompleteThrough()
        {
            using (var app = Open("zhangsan", "abc12345", "工单管理", "待处理工单", "李女士   13912340006", "签到", "保存", "采集"))
            {
                Assert.Equal(new[] { "1", "0", "1" }, new[] { "Product_Number", "FinishPart", "DisFinish" }.Select(app.Text));
                Assert.Contains("单天已采集零售机30台", app.Text("CJnumber"));
                app.Ui(() => { Host.Tap(Host.FindView("录入")); Host.Post(() => { Host.Tap(Host.FindView("R_message")); ((TextView)Host.FindView("InnerBarcode")).Text = "3120100000009"; }); });   // tapped and typed before the order's info came
                Assert.Empty(Host.Errors);
                app.Type("OutterBarcode", "3120187654321");
                Host.ScanText = "3120112345678";
                app.Click("btInnerBarcode");
                Assert.Equal("3120112345678", app.Text("InnerBarcode"));
                app.Click("AirSwitchContral");
                app.Type("HouseAcreage", "25");
                foreach (var slot in new[] { "FilePath1", "FilePath2", "FilePath3", "FilePath6" }) app.Click(slot);
                app.Click("特殊环境");
                app.Click("ExtensionTubeAZHJ");
                app.Click("高空作业");
                app.Click("提交");
                Assert.Equal("请客户签名", Host.Toasts.Last());
                Draw(app, MotionEventActions.Down, 100, 50);
                Draw(app, MotionEventActions.Move, 400, 150);
                Draw(app, MotionEventActions.Up, 400, 150);
                var folder = Path.Combine(Host.DataDir, "external", "Pictures", "Jalsato");
                Directory.Move(folder, folder + ".kept"); File.WriteAllText(folder, "");   // the picture cannot be written
                app.Click("提交");
                Assert.IsType<Autograph>(Host.Current);
                File.Delete(folder); Directory.Move(folder + ".kept", folder);
                app.Click("提交");
                Assert.NotNull(app.View<ImageView>("FilePath4").Bitmap);
                app.Click("R_message");
                app.Type("Bracket", "30");
                app.Type("AirSwitch", "50");
                Assert.Equal("80", app.Text("Edt_FeiYongHeJi"));
                app.Click("保存");

                var d = O(app, Install).Item.DAQDetail.Single();
                Assert.Equal("数据采集成功,开机密码为|条码3120112345678开机密码" + d.MachinePassword, Dialog());
                Assert.Equal("高空作业", d.InstallEnvironment);
                Assert.Equal(25m, d.HouseAcreage);
                Assert.Equal(new decimal?[] { 0, 1, 2, 3, 5 }, d.AttachFileInfoList.Select(f => f.AttachFileIndex));
                app.Dialog("确定");
                Assert.Equal("1", app.Text("FinishPart"));
                app.Click("查看");
                Tap(app, "内机条码：3120112345678\n外机条码：3120187654321\n开机密码：" + d.MachinePassword);
                Assert.Equal("此操作为修改已保存的数据", app.Text("Top_Message"));
                app.Back(); app.Back(); app.Back();
                Complete(app);
                Assert.Equal(Order.Completed, O(app, Install).State);
            }
        }

        [Fact]
        public void BadBarcodeMissingPhotoAndDuplicateBarcodeAreRefused()
        {
            using (var app = Open("zhangsan", "abc12345", "工单管理", "待处理工单", "李女士   13912340006", "签到", "保存", "采集", "录入"))
            {
                app.Type("InnerBarcode", "31201");
                app.Type("OutterBarcode", "3120187654321");
                app.Click("FilePath1");
                app.Click("保存");
                Assert.Equal("警报|请输入或扫描正确的内机条码\n请拍摄外机条码照片\n请拍摄内机运行照片\n", Dialog());
                app.Dialog("确定");
                app.Type("InnerBarcode", "3120187654321");
                app.Click("FilePath3");
                app.Click("FilePath6");
                app.Click("保存");
                Assert.Equal("警报|您采集的条码3120187654321已采集过多次，请勿重复采集", Dialog());
                Assert.Empty(O(app, Install).Item.DAQDetail);
            }
        }

        [Fact]
        public void CollectedRecordIsEditedAndItsPasswordAppMissingOffersTheDownload()
        {
            using (var app = Open("zhangsan", "abc12345"))
            {
                Seed(app, Install, new DataDetail { DetailID = "AZ2026120501-D1", InnerBarcode = "3120100000001", OutterBarcode = "3120100000002", MachinePassword = "123456", ExtensionTube = "加长管2米" }).FilePath1 = null;
                O(app, Install).Item.GpsAddress = "广东省广州市天河区天河路385号";
                foreach (var t in new[] { "工单管理", "待处理工单", "李女士   13912340006", "采集", "查看" }) app.Click(t);
                app.Click("开机\n密码");
                app.Dialog("是");
                Assert.Equal("http://aftersales.example:7002/app/download.jsp", Host.ExternalIntents.Last().Data.ToString());
                Tap(app, "内机条码：3120100000001");
                Assert.Empty(Host.Errors);
                Assert.Equal("3120100000002", app.Text("OutterBarcode"));
                Assert.Equal("[x] 是", app.View<RadioButton>("JCGYES").Describe());
                Assert.Equal("加长管2米", app.View<Spinner>("SpExtensionTube").Describe());
                app.Type("InnerBarcode", "3120100000009");
                app.Click("FilePath1");
                app.Click("FilePath3");
                app.Click("FilePath6");
                app.Click("保存");
                var d = O(app, Install).Item.DAQDetail.Single();
                Assert.Equal("数据修改成功,开机密码为|条码3120100000009开机密码" + d.MachinePassword, Dialog());
                Assert.Equal(new[] { "AZ2026120501-D1", "3120100000009" }, new[] { d.DetailID, d.InnerBarcode });
                Assert.NotEqual("123456", d.MachinePassword);
            }
        }

        [Fact]
        public void TakenPhotoOpensFullScreenCancelKeepsItRetakeReplacesIt()
        {
            using (var app = Open("zhangsan", "abc12345", "工单管理", "待处理工单", "李女士   13912340006", "签到", "保存", "采集", "录入"))
            {
                app.Click("FilePath1");
                var shown = app.View<ImageView>("FilePath1").Bitmap;
                app.Click("FilePath1");
                Assert.IsType<BitPhoto>(Host.Current);
                Assert.NotNull(app.View<ImageView>("BitImage").Bitmap);
                app.Click("取消");
                Assert.Same(shown, app.View<ImageView>("FilePath1").Bitmap);
                app.Click("FilePath1");
                app.Click("重拍");
                Assert.IsType<DataResouce_All>(Host.Current);
                Assert.NotSame(shown, app.View<ImageView>("FilePath1").Bitmap);
                Assert.Equal(2, Host.ExternalIntents.Count(i => i.Action == Android.Provider.MediaStore.ActionImageCapture));
            }
        }

        [Fact]
        public void SummaryGivesThePasswordOfABarcodeAndSavesOneHandedBack()
        {
            using (var app = Open("zhangsan", "abc12345"))
            {
                var d = Seed(app, Install, new DataDetail { DetailID = "AZ2026120501-D1", InnerBarcode = "3120100000001", InnerBarcode2 = "", OutterBarcode = "3120100000002" });
                app.Start("Caijixinxi", "dh", Install, "innerBarcode", "3120100000001", "machinePassword", "654321");
                Assert.Equal("开机密码上传成功", Host.Toasts.Last());
                Assert.Equal("654321", d.MachinePassword);
                app.Type("SSWMEdit", "3120100000001");
                app.Click("获取");
                Assert.Equal("开机密码：654321", app.Text("powerPassWord"));
                app.Type("SSWMEdit", "");
                app.Click("获取");
                Assert.Equal("开机密码：没有该条码的开机密码", app.Text("powerPassWord"));
            }
        }

        [Fact]
        public void ReturnLineIsCollectedWithReturnSaveAndMarkedOnTheLines()
        {
            using (var app = Open("zhangsan", "abc12345"))
            {
                O(app, Return).State = Order.Received;
                O(app, Return).Item.GpsAddress = "广东省广州市天河区天河路385号";
                O(app, Return).Item.Detail = O(app, Return).Item.Detail.Concat(new[] { new AssignItemDetail { DetailID = "TH2026121002-2", ProductName = "JSQ30-16WH5D", Quantity = 1 } }).ToArray();
                foreach (var t in new[] { "工单管理", "待处理工单", "周先生   13912340004", "采集" }) app.Click(t);
                Assert.Equal("产品总数：2", app.Text("TuiHuan_ProductCode_Tv"));   // the line with no state is listed too
                Tap(app, "产品1:");
                Assert.Equal("退货工单数据采集", app.Text("DR_Title"));
                app.Type("TH_InnerBarcode", "3120300000031");
                app.Click("退货保存");
                Assert.Equal("警报|请输入或扫描正确的所退产品外机条码\n", Dialog());
                app.Dialog("确定");
                app.Type("TH_OutterBarcode", "3120300000032");
                app.Click("退货保存");
                Assert.Equal("数据上传完毕", Host.Toasts.Last());
                Assert.IsType<TuiHuan>(Host.Current);
                Assert.Equal("外机条码：3120300000032", app.Text("外机条码：3120300000032"));
                var d = O(app, Return).Item.DAQDetail.Single();
                Assert.Equal(new[] { "3120300000031", "3120300000032", "TH2026121002-1" }, new[] { d.OldInnerBarcode, d.OldOutterBarcode, d.RefDetailID });
            }
        }

        [Fact]
        public void CommercialMachinesAreCollectedWithTheirPasswordsAndListed()
        {
            using (var app = Open("wangwu", "wang12345", "工单管理", "待处理工单", "广州某某酒店有限公司   13912340030", "采集"))
            {
                Tap(app, "单个产品内机数量：2");
                Assert.Equal("2", app.Text("Product_Number"));
                app.Click("录入");
                var barcodes = Host.Invoke(() => Host.ShownViews().OfType<EditText>().Where(e => e.Id < 0).ToList());
                Assert.Equal(new[] { "外机条码1", "内机条码1", "内机条码2" }, barcodes.Select(e => e.Hint));
                app.Click("保存");
                Assert.Equal("警报|请输入或扫描外机条码1", Dialog());
                app.Dialog("确定");
                app.Ui(() => { barcodes[0].Text = "SYW3120000001"; barcodes[1].Text = "SYN3120000001"; barcodes[2].Text = "SYN3120000002"; });
                app.Click("添加照片");
                app.Click("保存");
                var d = O(app, "(安装工单)SY2026120801[S002]").Item.DAQDetail.Single();
                var outer = d.MachineInfoDetail.Single(m => m.BarcodeType == 1);
                Assert.Equal("数据采集成功,开机密码为|SYW3120000001:" + outer.MachinePassword, Dialog());
                Assert.Single(d.AttachFileInfoList);
                app.Dialog("确定");
                Assert.Equal("1", app.Text("FinishPart"));
                app.Click("查看");
                app.Click("开机\n密码");
                app.Dialog("是");
                Assert.Equal("http://aftersales.example:7002/app/download.jsp", Host.ExternalIntents.Last().Data.ToString());
                Tap(app, "外机条码1：SYW3120000001\n开机密码1：" + outer.MachinePassword);
                Assert.Equal("SYN3120000002", Host.Invoke(() => Host.ShownViews().OfType<EditText>().Where(e => e.Id < 0).Last().Text));
            }
        }

        [Fact]
        public void CommercialBarcodeCollectedTwiceIsRefused()
        {
            using (var app = Open("wangwu", "wang12345", "工单管理", "待处理工单", "广州某某酒店有限公司   13912340030", "采集"))
            {
                void Enter(params string[] codes)
                {
                    var fields = Host.Invoke(() => Host.ShownViews().OfType<EditText>().Where(e => e.Id < 0).ToList());
                    app.Ui(() => { for (int i = 0; i < codes.Length; i++) fields[i].Text = codes[i]; });
                    app.Click("保存(无密码)");
                }
                Tap(app, "单个产品内机数量：2");
                app.Click("录入");
                Enter("SYW3120000001", "SYN3120000001", "SYN3120000001");
                Assert.Equal("警报|您采集的条码SYN3120000001已采集过多次，请勿重复采集", Dialog());
                app.Dialog("确定");
                Enter("SYW3120000001", "SYN3120000001", "SYN3120000002");
                Assert.Equal("数据上传完毕", Host.Toasts.Last());
                app.Click("录入");
                Enter("SYW3120000002", "SYN3120000003", "SYN3120000002");
                Assert.Equal("警报|您采集的条码SYN3120000002已采集过多次，请勿重复采集", Dialog());
                app.Dialog("确定");
                app.Back();
                app.Click("查看");
                Tap(app, "外机条码1：SYW3120000001");
                Enter();   // the record edited keeps its own barcodes
                Assert.Equal("数据上传完毕", Host.Toasts.Last());
            }
        }

        [Fact]
        public void DefectiveMachineIsCollectedWithFaultTypesAndCompleted()
        {
            using (var app = Open("zhangsan", "abc12345", "工单管理", "待处理工单", "钱女士   13912340012", "采集"))
            {
                app.Click("保存");
                Assert.Equal("警报|请输入或扫描正确的内机条码\n请输入或扫描正确的外机条码\n请选择机器故障类型\n", Dialog());
                app.Dialog("确定");
                Host.ScanText = "3120100000041";
                app.Click("CCJ_btInnerBarcode");
                app.Type("CCJ_OutterBarcode", "3120100000042");
                app.Click("NJTM_photo");
                app.Click("已上墙");
                app.Type("JQSYMJ", "25.5");
                app.Click("选择机器故障类型");
                app.Click("外观破损");
                app.Click("不制冷");
                app.Click("确定");
                app.Type("GZXXMS", "外壳开裂");
                app.Click("保存");
                var d = O(app, Defect).Item.DAQDetail.Single();
                Assert.Equal(new object[] { "3120100000041", "是", 25.5, "外观破损,不制冷", "外壳开裂", 0m },
                    new object[] { d.InnerBarcode, d.HasInstallWall, d.UseAcreage, d.Troubletype, d.Troubledetail, d.AttachFileInfoList.Single().AttachFileIndex });
                Complete(app);
                Assert.Equal(Order.Completed, O(app, Defect).State);
            }
        }

        [Fact]
        public void PaiZhaoRefusesWithoutAPhotoAndSavesTheCompressedOne()
        {
            using (var app = Open("zhangsan", "abc12345"))
            {
                app.Start("PaiZhao");
                app.Click("保存");
                Assert.Equal("未拍照", Host.Toasts.Last());
                app.Click("拍照");
                var taken = ((Android.Net.Uri)Host.ExternalIntents.Last().Extras.Get("output")).Path;
                app.Click("保存");
                Assert.IsType<GDGL>(Host.Current);
                Assert.False(File.Exists(taken));
                Assert.NotNull(Android.Graphics.BitmapFactory.DecodeFile(taken + "new"));
            }
        }
    }
}
