/*
 * Shows the products of one dispatch order as a list of tappable rows, after fetching the order by
 * the number passed in the "dh" extra. OnCreate picks credentials from the intent when an authcode
 * is passed, or else from decrypted shared preferences, and puts them on the shared header. It
 * then calls GetItemInfo on the DispatchService and branches on the result. Orders whose
 * ProductTypeSuffix is "_sykt" get one summary card per product model from CreatItems; all others
 * get per-detail rows from setBussinesItem, which pairs each detail with its collected records.
 * Both builders append to TuiHuan_Master and forward dh and the credentials to the next activity
 * when a row is tapped.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using BririVio.Dispatch;
using BririVio.Class;
using Android.Graphics;
using Android.Util;

namespace BririVio
{
    /// <summary>
    /// Portrait-only screen; the layout it inflates is WuLiu.
    /// </summary>
    [Activity(Label = "TuiHuan",ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class TuiHuan:Activity
    {
        /// <summary>
        /// TuiHuan_Master is the container both row builders append to, so it must be found in
        /// OnCreate before either of them runs.
        /// </summary>
        LinearLayout TuiHuan_Master;
        TextView TH_ProductNO;
        TextView TH_SY;
        string userID = null;
        string token = null;
        /// <summary>
        /// Key passed to jm.Decrypt for the three stored preference values; it is used only in the
        /// preferences branch of OnCreate.
        /// </summary>
        string key = "'?O?X\u000FZ\u0017";
        string userMoblie = null;
        ISharedPreferences mPrefs;
        JM_message jm = new JM_message();
        /// <summary>
        /// When authcode is nonblank, OnCreate uses the intent's credentials; setBussinesItem rows
        /// forward it unchanged to the next screen.
        /// </summary>
        string authcode = null;
        string phone = null;
        /// <summary>
        /// Shared credential header, filled in OnCreate and assigned to the DispatchService before
        /// GetItemInfo is called.
        /// </summary>
        CredentialSoapHeader header = new CredentialSoapHeader();
        protected override void OnCreate(Bundle bundle)
        {
            // The no-title feature has to be requested before SetContentView, or Android throws.
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.WuLiu);
            // dh is the order number used both for the fetch and as an extra in every row's tap
            // intent.
            string dh = this.Intent.GetStringExtra("dh");
            ImageView TuiHuan_GoBackButton = FindViewById<ImageView>(Resource.Id.TuiHuan_GoBack);
            TH_ProductNO = FindViewById<TextView>(Resource.Id.TuiHuan_ProductCode_Tv);
            TuiHuan_Master = FindViewById<LinearLayout>(Resource.Id.TuiHuanLayout_Master);
            TH_SY=FindViewById<TextView>(Resource.Id.TuiHuan_SYtUV);
            TuiHuan_GoBackButton.Click += delegate
            {
                this.Finish();
            };
            DispatchService dis = new DispatchService();
            authcode = this.Intent.GetStringExtra("authcode");
            userID = this.Intent.GetStringExtra("userID");
            token = this.Intent.GetStringExtra("Token");
            phone = this.Intent.GetStringExtra("phone");
            // If the caller passed a nonblank authcode, the userID, Token and phone extras are
            // used as they are. Otherwise the values come from the "DengLu" preferences, where
            // they are stored encrypted; a missing entry reads as "" before it is decrypted with
            // key.
            if (!String.IsNullOrWhiteSpace(authcode))
            {
                header.UserID = userID;
                header.Token = token;
                // userMoblie is handed later to the external password activity started from
                // exchange rows.
                userMoblie = phone;
            }
            else
            {
                mPrefs = this.GetSharedPreferences("DengLu", FileCreationMode.Private);
                userID = mPrefs.GetString("U_N", "");
                token = mPrefs.GetString("U_T", "");
                userMoblie = mPrefs.GetString("U_M_L", "");
                userID = jm.Decrypt(userID, key);
                token = jm.Decrypt(token, key);
                userMoblie = jm.Decrypt(userMoblie, key);
                header.UserID = userID;
                header.Token = token;
            }
            // The header must be attached before GetItemInfo so the request carries userID and
            // token.
            dis.CredentialSoapHeaderValue = header;
                       
            // Any exception from the fetch or from building rows ends up here and shows a
            // network-error toast. This includes a null item or a null Detail array. Rows added
            // before the failure stay on screen.
            try
            {
                Dispatch.AssignItem item = dis.GetItemInfo(dh);
                // For "_sykt" orders, the subtitle is changed to a model data list and summary
                // cards are built instead of state rows.
                if (item.ProductTypeSuffix == "_sykt")
                {
                    
                    TH_SY.Text="机型数据列表";
                    CreatItems(item, dh);
                }
                else
                    this.setBussinesItem(item, dh, item.ProductTypeName);
                // Shows the count of Detail entries; for example, 3 details show "产品总数：3". It is
                // reached only if row building did not throw.
                TH_ProductNO.Text = "产品总数：" + item.Detail.Length;
            }
            catch (Exception)
            {
                Toast.MakeText(this, "网络异常，请检查您的设备网络", ToastLength.Short).Show();
            }
        }
        /// <summary>
        /// Builds one row per AssignItemDetail. For each detail it scans every record in
        /// item.DAQDetail whose RefDetailID equals the detail's DetailID. It fills the labels
        /// depending on whether StateName contains 退货 (return) or 换货 (exchange). The row's DetailID
        /// ends up as that of the last matching record, or null if none match. itemtype is the
        /// order's ProductTypeName.
        /// </summary>
        void setBussinesItem(AssignItem item, string dh,string itemtype)
        {
            // One-based counter used in the row headers "产品1:", "产品2:" and so on.
            int number = 0;
            TH_ProductNO = this.FindViewById<TextView>(Resource.Id.TuiHuan_ProductCode_Tv);
            foreach (AssignItemDetail subItem in item.Detail)
            {
                string DetailID = null;
                string RefDetailID;
                number++;
                LinearLayout Rootlayout = new LinearLayout(this);
                LinearLayout ChildLayout = new LinearLayout(this);
                LinearLayout RightChildLayout = new LinearLayout(this);
                Button BTN = new Button(this);
                TextView subTv1 = new TextView(this);
                TextView subTv2 = new TextView(this);
                TextView subTv3 = new TextView(this);
                TextView subTv4 = new TextView(this);
                subTv1.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                subTv2.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                subTv1.SetTextSize(ComplexUnitType.Dip, 15);
                subTv2.SetTextSize(ComplexUnitType.Dip, 15);
                subTv3.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                subTv4.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                subTv3.SetTextSize(ComplexUnitType.Dip, 15);
                subTv4.SetTextSize(ComplexUnitType.Dip, 15);

                // Weight 3 for the button, against weight 1 for the barcode column in the same
                // horizontal ChildLayout.
                LinearLayout.LayoutParams BTN_Params = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent, 3.0f);
                BTN_Params.Gravity = GravityFlags.CenterVertical;
                BTN.LayoutParameters = BTN_Params;
                BTN.SetTextSize(ComplexUnitType.Dip, 20);
                BTN.Text = subItem.StateName;
                // The button starts disabled. Only an exchange record for an air conditioner or
                // water heater enables it. The Enabled check below then keeps a second matching
                // record from attaching another click handler.
                BTN.Enabled = false;
                RefDetailID = subItem.DetailID;
                // Inner scan over all collected records for every detail, so the cost grows as
                // details times records.
                foreach (DataDetail record in item.DAQDetail)
                {
                    string cmpRefDetailID = record.RefDetailID;
                    // A null StateName skips all matching. The row keeps empty labels, a null
                    // DetailID and a button with no text.
                    if (subItem.StateName != null)
                    {
                        
                        // Return case: subTv1 reads as the inner unit barcode for air conditioners
                        // (空调) or water heaters (热水器), and as the product barcode otherwise. The
                        // outer barcode is added only when present.
                        if ((cmpRefDetailID == RefDetailID) && subItem.StateName.IndexOf("退货") >= 0)
                        {
                            if (record.ProductTypeName.IndexOf("空调") >= 0 || record.ProductTypeName.IndexOf("热水器") >= 0)
                            subTv1.Text = "内机条码：" + record.OldInnerBarcode;
                            else
                                subTv1.Text = "产品条码：" + record.OldInnerBarcode;
                            if (!String.IsNullOrWhiteSpace(record.OldOutterBarcode))
                            subTv2.Text = "外机条码：" + record.OldOutterBarcode;
                                 DetailID=record.DetailID;
                        }
                        // Exchange case: it shows the old and new barcodes. If a StateName
                        // contains both words, both blocks run and the exchange labels overwrite
                        // the return ones.
                        if ((cmpRefDetailID == RefDetailID) && subItem.StateName.IndexOf("换货") >= 0)
                        {
                            if (record.ProductTypeName.IndexOf("空调") >= 0 || record.ProductTypeName.IndexOf("热水器") >= 0)
                            {
                                subTv1.Text = "原内机条码：" + record.OldInnerBarcode;
                                // The button text becomes "exchange startup password", split over
                                // two lines.
                                BTN.Text = "换货开\n机密码";
                                if (!BTN.Enabled)
                                BTN.Click += delegate
                                {
                                    // Starts an external activity by explicit package and class
                                    // name. It passes the user's phone, the record's new inner
                                    // barcode and the customer's name and phone.
                                    string packageName = "com.hctforgreen.greenservice";
                                    string className = "com.hctforgreen.greenservice.StartPwdActivity";
                                    Intent it = new Intent();
                                    it.SetClassName(packageName, className);
                                    //判断该intent是否存在，否则容易导致闪退
                                    if (this.isIntentAvailable(this, it))
                                    {
                                        Bundle b = new Bundle();
                                        b.PutString("phone", userMoblie);
                                        b.PutString("barcode", record.InnerBarcode);
                                        b.PutString("owner", item.CustomerName);
                                        b.PutString("ownerPhone", item.customerPhone);
                                        it.PutExtras(b);
                                        this.StartActivity(it);
                                    }
                                    else
                                    {//弹出消息框
                              // If no activity resolves, a dialog asks whether to download the
                              // app. "是" opens the download page with ACTION_VIEW; "否" just
                              // dismisses the dialog.
                              new AlertDialog.Builder(this).SetTitle("掌上通").SetMessage("是否下载掌上通？")
                        .SetNeutralButton("是", (d, e) => { Intent intent = new Intent(); 
                                                           intent.SetAction(Intent.ActionView); 
                                                           Android.Net.Uri content_url =
                                                     Android.Net.Uri.Parse("http://aftersales.example:7002/service/download.jsp");
                                                     intent.SetData(content_url); StartActivity(intent); })
                        .SetNegativeButton("否", (d, e) => { })
                        .Show();
                                    }
                                };
                                BTN.Enabled = true;
                            }
                            else
                            {
                                subTv1.Text = "原产品条码：" + record.OldInnerBarcode;
                            }

                            if (record.ProductTypeName.IndexOf("空调") >= 0 || record.ProductTypeName.IndexOf("热水器") >= 0)
                                subTv2.Text = "新内机条码：" + record.InnerBarcode;
                            else
                                subTv2.Text = "新产品条码：" + record.InnerBarcode;
                            // The old outer barcode goes in subTv3, which is shown only for
                            // exchange rows.
                            if (!String.IsNullOrWhiteSpace(record.OldOutterBarcode))
                                subTv3.Text = "原外机条码" + record.OldOutterBarcode;
                            // With a new outer barcode, subTv4 shows that barcode plus the
                            // password on a second line. Without one but with a new inner barcode,
                            // it shows only the password.
                            if (!String.IsNullOrWhiteSpace(record.OutterBarcode))
                                subTv4.Text = "新外机条码" +record.OutterBarcode + "\n开机密码：" + record.MachinePassword;
                            if (String.IsNullOrWhiteSpace(record.OutterBarcode) && !String.IsNullOrWhiteSpace(record.InnerBarcode))
                                subTv4.Text = "开机密码：" + record.MachinePassword;
                            // For fridges, dehumidifiers, water purifiers and small appliances,
                            // subTv4 is cut at "\n开机密码". For example, "新外机条码X\n开机密码：Y" becomes
                            // "新外机条码X".
                            if (itemtype.IndexOf("冰箱") >= 0 || itemtype.IndexOf("除湿") >= 0 || itemtype.IndexOf("净水") >= 0 || itemtype.IndexOf("小家电") >= 0)
                            {
                                if (subTv4.Text.IndexOf("\n开机密码") >= 0)
                                {
                                    subTv4.Text = subTv4.Text.Substring(0, subTv4.Text.IndexOf("\n开机密码"));
                                }
                            }
                             //最后确定的Detail
                            DetailID=record.DetailID;
                        }
                    }
                }
                // Each row is a vertical Rootlayout: a header text on top, and under it a
                // horizontal ChildLayout holding the barcode column on the left and BTN on the
                // right.
                LinearLayout.LayoutParams MainPara = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                Rootlayout.LayoutParameters = MainPara;
                Rootlayout.Orientation = Orientation.Vertical;
                LinearLayout.LayoutParams ChildPara = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent, 1.0f);
                LinearLayout.LayoutParams RightChildPara = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent, 1.0f);
                ChildLayout.LayoutParameters = ChildPara;
                RightChildLayout.LayoutParameters = RightChildPara;
                RightChildLayout.Orientation = Orientation.Vertical;
                ChildLayout.Orientation = Orientation.Horizontal;
                RightChildLayout.AddView(subTv1);
                // The column order is subTv1, then subTv3 (exchange rows only), then subTv2, then
                // subTv4. Blank labels are left out, except subTv1, which is always added.
                if (subItem.StateName != null && subItem.StateName.IndexOf("换货") >= 0)
                {
                    if (!string.IsNullOrWhiteSpace(subTv3.Text))
                        RightChildLayout.AddView(subTv3);
                }
                if (!String.IsNullOrWhiteSpace(subTv2.Text))
                    RightChildLayout.AddView(subTv2);
                if (subItem.StateName != null && subItem.StateName.IndexOf("换货") >= 0)
                {
                    // subTv4 appears only on exchange rows whose itemtype is none of the four
                    // categories checked above.
                    if (!string.IsNullOrWhiteSpace(subTv4.Text) && (itemtype.IndexOf("冰箱") < 0 && itemtype.IndexOf("除湿") < 0 && itemtype.IndexOf("净水") < 0 && itemtype.IndexOf("小家电") < 0))
                        RightChildLayout.AddView(subTv4);
                }
                ChildLayout.AddView(RightChildLayout);
                ChildLayout.AddView(BTN);
                
                TextView HeaderContent = new TextView(this);
                LinearLayout.LayoutParams HeaderPara = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
                HeaderPara.SetMargins(0, 10, 0, 0);
                    // number is at least 1 here, so the header always carries its index.
                    HeaderContent.Text = "产品"+(number>0?number.ToString():"")+":" + subItem.ProductName;
                    HeaderContent.SetTextSize(ComplexUnitType.Dip, 17);
                    HeaderContent.SetTextColor(new Color(51, 51, 51)); 
                    HeaderContent.LayoutParameters = HeaderPara;
                Rootlayout.AddView(HeaderContent);
                
               
                Rootlayout.AddView(ChildLayout);
                Rootlayout.SetBackgroundResource(Resource.Drawable.greyline);
                // Tapping the row opens DataResouce_All with the order number and the matched
                // DetailID, which may be null. It also sends the detail's own ID as RefDetailID,
                // the state name, and the credentials as received, so the next screen can choose
                // the same credential source.
                Rootlayout.Click += delegate
                {
                    Intent intent = new Intent(this, typeof(DataResouce_All));
                    intent.PutExtra("dh", dh);
                    intent.PutExtra("DetailId", DetailID);
                    intent.PutExtra("RefDetailID", RefDetailID);
                    intent.PutExtra("StateName", subItem.StateName);
                    intent.PutExtra("authcode", authcode);
                    intent.PutExtra("userID", userID);
                    intent.PutExtra("Token", token);
                    intent.PutExtra("phone", phone);
                    this.StartActivity(intent);
                };
                TuiHuan_Master.AddView(Rootlayout);
                
            }
        }

        /// <summary>
        /// Builds one card per detail showing the product model, its quantity, the inner and outer
        /// units per product, and the amount not yet collected. Tapping a card opens Caijixinxi for
        /// that detail.
        /// </summary>
        void CreatItems(AssignItem item, string dh)
        {
            int number = 0;
            foreach (AssignItemDetail detail in item.Detail)
            {
                number++;
                RelativeLayout root = new RelativeLayout(this);
                TextView Explain = new TextView(this);
                ImageView Inspectbar = new ImageView(this);
                View Line = new View(this);
                root.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                root.SetPadding(20,20,20,20);
                root.SetBackgroundResource(Resource.Drawable.greyline);
                root.Clickable = true;
                Line.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, 1);
                Line.SetBackgroundColor(Color.Black);
                RelativeLayout.LayoutParams ExP = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                // The arrow icon is a fixed 40×74 px, aligned to the right edge and centered
                // vertically.
                RelativeLayout.LayoutParams InsP = new RelativeLayout.LayoutParams(40,74);
                RelativeLayout.LayoutParams para = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                InsP.AddRule(LayoutRules.AlignParentRight);
                InsP.AddRule(LayoutRules.CenterVertical);
                Explain.SetTextSize(ComplexUnitType.Dip, 20);
                Explain.Text = "产品型号" + number.ToString() + "：" + detail.ProductName + "\n产品数量："+detail.Quantity + "\n单个产品内机数量："+
                   detail.InsideMachineAmount + "\n单个产品外机数量："+detail.OutsideMachineAmount+ "\n未采集数量："+detail.NotCompletedAmount;
                Explain.LayoutParameters = ExP;
                Inspectbar.LayoutParameters = InsP;
                Inspectbar.SetBackgroundResource(Resource.Drawable.jiantou);
                // Only dh, DetailID, userID and Token are forwarded; authcode and phone are not
                // sent to Caijixinxi.
                root.Click += delegate
                {
                    Intent intent = new Intent(this, typeof(Caijixinxi));
                    intent.PutExtra("dh", dh);
                    intent.PutExtra("DetailID", detail.DetailID);
                  
                    intent.PutExtra("userID", userID);
                    intent.PutExtra("Token", token);
                    this.StartActivity(intent);
                };
              
                root.AddView(Explain);
                root.AddView(Inspectbar);
                TuiHuan_Master.AddView(root);
                // A 1 px black divider goes after each card.
                TuiHuan_Master.AddView(Line);
            }

        }
        /// <summary>
        /// Returns true when this activity's PackageManager finds at least one activity that
        /// handles the intent under MatchDefaultOnly. setBussinesItem uses it to decide between
        /// launching the external app and offering the download.
        /// </summary>
        public Boolean isIntentAvailable(Context context, Intent intent)
        {
            //获取PackageManager类，调用它的queryIntentActivities方法
            Android.Content.PM.PackageManager packageManager = this.PackageManager;
            IList<Android.Content.PM.ResolveInfo> list = packageManager.QueryIntentActivities(intent, Android.Content.PM.PackageInfoFlags.MatchDefaultOnly);
            if (list.Count > 0)
            {
                return true;
            }
            return false;
        }
    }
}
