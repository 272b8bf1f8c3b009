/*
 * Shows the repair detail rows of one work order and lets the user open the edit screen for a new
 * row or an existing one. OnCreate reads the order key and credentials from the launching Intent
 * and attaches them to the service object as a SOAP header. OnResume then runs GetItemAsync. Its
 * first part fetches the order details plus the repair item and trouble tables for the product
 * type suffix. Its second part rebuilds MessageList with one clickable card per detail through
 * CreatItems. Barcodes and names from the last detail handled stay in fields and are forwarded to
 * WeixiuMessage.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.Util;
using Android.Net;
using Android.Database.Sqlite;
using Android.Database;
using BririVio.Model;
using BririVio.Dispatch;
using System.Data;
using BririVio.Class;
using ZXing;

namespace BririVio
{
    [Activity(Label = "weixiu")]
    public class weixiu : Activity
    {
        private LinearLayout MessageList;//展示配件信息列表
        private TextView WX_AddData;//维修项目上传配件按钮
        private ImageView WX_Back;//返回按钮
        private EditText edt_ZBKJMM;//整包空机密码输入框
        private Button btn_ZBKJMM;

        /// <summary>
        /// Holds the user ID and token; OnCreate assigns it to fuwu before any service call, so
        /// every request carries these credentials.
        /// </summary>
        private CredentialSoapHeader header = new CredentialSoapHeader();
        private AssignItem aItem = null;//配件信息类
        private DispatchService fuwu = new DispatchService();//web服务类
        private DataSet ds_RepairItem;//数据集
        private DataSet ds_RepairTrouble;
        private DataTable dt_RepairItem;//维修项目类
        private DataTable dt_RepairTrouble;//故障类型
        /// <summary>
        /// Filled by the first lambda in GetItemAsync and read by its second lambda; this shared
        /// field is how the detail array passes between the two.
        /// </summary>
        private DataDetail[] DeItems;

        private string userID = null;
        private string token = null;
        /// <summary>
        /// Work order key passed to GetItemInfo and forwarded in every Intent to WeixiuMessage.
        /// </summary>
        private string dh = null;//StrRecord
        private ProgressDialog mag = null;
        private string ProductTypeSuffix = null;
        /// <summary>
        /// InnerBarcode and OutterBarcode are overwritten for each detail in the loops, so they end
        /// up holding the last detail's values, and both click handlers forward those.
        /// </summary>
        private string InnerBarcode = null;
        private string OutterBarcode = null;
        private string ProductTypeName = null;
        private string childProductTypeName = null;
        private string troubleName = null;//故障类型
        private string repairItemName = null;//维修项目名字
        private FragmentTransaction  mFragTransaction;//碎片事务
        private CardDialogFragment fragment;//碎片
        private Toast toast;//吐出提示消息

        protected override void OnCreate(Bundle bundle)
        {
            // Must run before SetContentView; Android rejects window feature requests once content
            // has been added.
            RequestWindowFeature(WindowFeatures.NoTitle);

            base.OnCreate(bundle);
            SetContentView(Resource.Layout.weixiu);

            mag = new ProgressDialog(this);
            mag.SetProgressStyle(ProgressDialogStyle.Spinner);
            mag.SetMessage("正在加载");
            // Not cancelable, so the back key cannot dismiss the spinner while loading.
            mag.SetCancelable(false);

            //初始化资源
            toast = Toast.MakeText(this, "", ToastLength.Short);
            MessageList = FindViewById<LinearLayout>(Resource.Id.MessageList);
            WX_AddData = FindViewById<TextView>(Resource.Id.WX_AddData);
            WX_Back = FindViewById<ImageView>(Resource.Id.WX_Back);
            edt_ZBKJMM = FindViewById<EditText>(Resource.Id.WXCD_et_SN);
            btn_ZBKJMM = FindViewById<Button>(Resource.Id.WXCD_btnSN);

            // Each extra is null if the launching screen did not supply it.
            dh = Intent.GetStringExtra("dh");//dh上一个界面传来的字符串
            userID = Intent.GetStringExtra("userID");
            token = Intent.GetStringExtra("Token");
            ProductTypeName = Intent.GetStringExtra("ProductTypeName");

            header.UserID = userID;
            header.Token = token;
            fuwu.CredentialSoapHeaderValue = header;//网络验证

            //进拆装件界面
            fuwu.GetItemInfoCompleted += new GetItemInfoCompletedEventHandler(fuwu_GetItemInfoCompleted);

            WX_AddData.Click += new EventHandler(WX_AddData_Click);

            // Finish closes this screen and returns to the one that started it.
            WX_Back.Click += (object c, EventArgs d) => { this.Finish(); };

            btn_ZBKJMM.Click += Btn_ZBKJMM_Click;
        }

        private void Btn_ZBKJMM_Click(object sender, EventArgs e)
        {

        }

        protected override void OnResume()
        {
            base.OnResume();
            // OnResume runs after OnCreate and again when returning from WeixiuMessage, so the
            // list reloads and shows edits made there.
            GetItemAsync(fuwu);

        }

        //添加维修项目
        private void WX_AddData_Click(object sender, EventArgs e)
        {
            // Unlike the card click in CreatItems, no DetailId extra is put here.
            var details = new Intent(this, typeof(WeixiuMessage));
            details.PutExtra("userID", userID);
            details.PutExtra("Token", token);
            details.PutExtra("dh", dh);
            details.PutExtra("OutterBarcode", OutterBarcode);
            details.PutExtra("InnerBarcode", InnerBarcode);
            details.PutExtra("ProductTypeName", ProductTypeName);
            details.PutExtra("ProductTypeSuffix", ProductTypeSuffix);
            details.PutExtra("ChildProductTypeName", childProductTypeName);
            StartActivity(details);
        }

        private void GetItemAsync(DispatchService ds)
        {
            // The first lambda makes the blocking service calls and reports a code array through
            // backAc: "2" on success, or "3" with the exception message; the second lambda
            // switches on that code.
            UIAsyncTask task = new UIAsyncTask(mag, (object obj, Action<string[]> backAc) =>
            {
                try//尝试以下
                {
                    var itemInfo = ds.GetItemInfo(dh);
                    DeItems = itemInfo.DAQDetail;
                    ProductTypeSuffix = itemInfo.ProductTypeSuffix;

                    // Both tables are looked up by the suffix, and Tables[0] needs at least one
                    // table in each set; any failure here, including a missing table, goes to the
                    // catch and is shown as a toast.
                    ds_RepairItem = fuwu.GetRepairItem2(itemInfo.ProductTypeSuffix);
                    ds_RepairTrouble = fuwu.GetRepairTrouble2(itemInfo.ProductTypeSuffix);

                    dt_RepairItem = ds_RepairItem.Tables[0];
                    dt_RepairTrouble = ds_RepairTrouble.Tables[0];

                    childProductTypeName = itemInfo.ChildProductTypeName;
                    backAc(new string[] { "2", });//吐出显示
                }
                catch (Exception ex)//不行显示错误信息
                {
                    backAc(new string[] { "3", ex.Message });
                }
            },
            (object resoult) =>
            {
                var rs = resoult as string[];

                // Codes other than 2 and 3 change nothing on screen.
                switch (Convert.ToInt32(rs[0]))
                {
                    case 2:
                        // Clearing first keeps repeated OnResume calls from stacking duplicate
                        // cards.
                        MessageList.RemoveAllViews();
                        foreach (DataDetail detail in DeItems)//DAQ维修项目明细
                        {
                            InnerBarcode = detail.InnerBarcode;
                            OutterBarcode = detail.OutterBarcode;
                            repairItemName = detail.RepairItemName;
                            troubleName = detail.TroubleName;
                            // A detail with a blank DetailID gets no card but has still
                            // overwritten the barcode and name fields above.
                            if (!String.IsNullOrWhiteSpace(detail.DetailID))
                            {
                                CreatItems(detail, MessageList, dt_RepairItem, dt_RepairTrouble);
                            }
                        }
                        break;
                    case 3:
                        Toast.MakeText(this, rs[1], ToastLength.Short).Show();
                        break;
                }
            });
            // The lambda never reads its obj parameter, so the value passed here has no effect on
            // the load.
            task.Execute(new Java.Lang.Object[] { "test!" });
        }

        //进拆装件界面
        private void fuwu_GetItemInfoCompleted(object sender, GetItemInfoCompletedEventArgs arg)
        {
            // Reuses the single toast created in OnCreate, so repeated errors replace its text
            // instead of queuing new toasts.
            if (arg.Error != null)
            {
                toast.SetText("网络异常，请检查您的设备网络");
                toast.Show();
            }
            else
            {
                MessageList.RemoveAllViews();

                this.aItem = arg.Result;
                DataDetail[] DeItem = this.aItem.DAQDetail;
                // Unlike GetItemAsync, this handler loads the tables with GetRepairItem(false) and
                // GetRepairTrouble(false) instead of by product type suffix, and it calls them
                // directly inside the handler.
                DataSet repairItemSet = fuwu.GetRepairItem(false);
                DataSet repairTroubleSet = fuwu.GetRepairTrouble(false);
                DataTable RI = repairItemSet.Tables[0];
                DataTable RT = repairTroubleSet.Tables[0];

                foreach (DataDetail detail in DeItem)
                {
                    Console.WriteLine("测试数据" + detail.DetailID);
                    if (!String.IsNullOrWhiteSpace(detail.DetailID))
                    {
                        // Each detail has its own try, so one card that fails only shows a toast
                        // and the remaining details are still rendered.
                        try
                        {
                            ProductTypeName = detail.ProductTypeName;
                            InnerBarcode = detail.InnerBarcode;
                            OutterBarcode = detail.OutterBarcode;
                            repairItemName = detail.RepairItemName;
                            troubleName = detail.TroubleName;
                            CreatItems(detail, MessageList, RI, RT);
                        }
                        catch (Exception ex)
                        {
                            Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                        }
                    }
                }
            }
        }

        //取值
        private static string GetData(DataRow dr, string columnName)
        {
            // Returns null when the column is absent, otherwise the trimmed text; for example, "
            // 12 " becomes "12".
            if (dr.Table.Columns.Contains(columnName))
            {
                return dr[columnName].ToString().Trim();
            }
            else
                return null;
        }


        //创造items
        private void CreatItems(DataDetail detail, LinearLayout list, DataTable RepairItem, DataTable RepairTrouble)//items
        {
            RelativeLayout item = new RelativeLayout(this);
            TextView item_Inner = new TextView(this);
            ImageView item_image = new ImageView(this);
            Android.Views.View item_View = new Android.Views.View(this);

            item.LayoutParameters = new ViewGroup.LayoutParams(
                ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.WrapContent);

            item.SetPadding(20, 20, 20, 20);//内边距
            item.SetBackgroundResource(Resource.Drawable.white_newshot);//背景
            item.Clickable = true;


            // One-pixel black divider that goes below the card.
            item_View.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.FillParent, 1);
            item_View.SetBackgroundColor(Android.Graphics.Color.Black);//背景

            RelativeLayout.LayoutParams textcontainer = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            // The arrow icon is a fixed 40 by 74 pixels, aligned to the card's right edge and
            // centered vertically.
            RelativeLayout.LayoutParams pic = new RelativeLayout.LayoutParams(40, 74);
            RelativeLayout.LayoutParams container2 = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

            pic.AddRule(LayoutRules.AlignParentRight);
            pic.AddRule(LayoutRules.CenterVertical);

            item_Inner.SetTextSize(Android.Util.ComplexUnitType.Dip, 20);//字体大小
            item_Inner.LayoutParameters = textcontainer;
            item_image.LayoutParameters = pic;//图片参数
            item_image.SetBackgroundResource(Resource.Drawable.ic_menu_goto);//图片

            //显示空机等信息
            string RIName = null;
            // Scans every row without stopping, so the last row whose trimmed ID equals
            // detail.RepairItem sets the name; for example, an ID of " 5 " matches RepairItem "5".
            foreach (DataRow dr in RepairItem.Rows)
            {
                if (GetData(dr, "ID") == detail.RepairItem)
                    RIName = GetData(dr, "NAME");
            }
            // Falls back to repairItemName, which the caller set from this same detail just before
            // calling.
            if (String.IsNullOrWhiteSpace(RIName))
                RIName = repairItemName;

            item_Inner.Text = "内机条码：" + detail.InnerBarcode + "\n外机条码：" + detail.OutterBarcode + "\n维修项目：" + RIName + "\n旧配件编号：" + detail.OldItem + "\n新配件编号：" + detail.NewItem + "\n配件条码：" + detail.ItemCode;
            // ProductTypeName must not be null here. If it contains either keyword, the shorter
            // text with a single machine barcode replaces the indoor/outdoor barcode text.
            if (this.ProductTypeName.IndexOf("生活电器") >= 0 || this.ProductTypeName.IndexOf("冰箱") >= 0)
                item_Inner.Text = "机器条码：" + detail.OutterBarcode + "\n维修项目：" + RIName + "\n旧配件编号：" + detail.OldItem + "\n新配件编号：" + detail.NewItem + "\n配件条码：" + detail.ItemCode;

            // The lambda captures detail, so each card sends its own DetailID. Barcodes, names and
            // the suffix are read from fields when the card is clicked, so they come from the last
            // detail processed.
            item.Click += (object c, EventArgs d) =>
            {
                var details = new Intent(this, typeof(WeixiuMessage));
                details.PutExtra("userID", userID);
                details.PutExtra("Token", token);
                details.PutExtra("ChildProductTypeName", childProductTypeName);
                details.PutExtra("dh", dh);
                details.PutExtra("DetailId", detail.DetailID);
                details.PutExtra("ProductTypeSuffix", ProductTypeSuffix);
                details.PutExtra("OutterBarcode", OutterBarcode);
                details.PutExtra("InnerBarcode", InnerBarcode);
                details.PutExtra("ProductTypeName", ProductTypeName);
                StartActivity(details);
            };

            item.AddView(item_Inner);
            item.AddView(item_image);
            // The card is added, then its divider, so MessageList alternates card and divider.
            list.AddView(item);
            list.AddView(item_View);
        }

    }
}
