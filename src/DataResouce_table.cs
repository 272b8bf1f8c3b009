/*
 * An Android activity that shows the items of one work order (the "dh" extra) as a list of
 * tappable rows. Each time it resumes, it takes credentials either from the intent (when an
 * authcode is passed) or from encrypted shared preferences. It puts them on a SOAP header and asks
 * DispatchService for the order asynchronously. The completion handler then picks one of three row
 * builders: defective-machine orders, rows tied to a parent DetailID, or general item rows. Each
 * row opens a follow-up activity with the credentials passed along, and some rows carry a button
 * that hands a barcode to an external app through GetMachinePassword.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Media;
using Android.Net;

using Java.Security;
using Java.IO;
using Java.Net;

using BririVio.Dispatch;
using BririVio;
using BririVio.Class;

namespace BririVio
{
    /// <summary>
    /// Portrait-only, so the list is never rebuilt for a landscape layout.
    /// </summary>
    [Activity(Label = "DataResouce_table",ScreenOrientation=Android.Content.PM.ScreenOrientation.Portrait)]
    public class DataResouce_table : Activity
    {
        /// <summary>
        /// Holds the most recent GetItemInfo result. The row click handler in Layout_SY_Itmes reads
        /// it when tapped, which is safe because rows only exist after this field has been set.
        /// </summary>
        BririVio.Dispatch.AssignItem aItem = null;
        /// <summary>
        /// dh, Father_DetailID, userID and token are read again on every resume, and all but
        /// Father_DetailID are passed on to the child activities.
        /// </summary>
        String dh, userID, token, EmpID, Father_DetailID;
        /// <summary>
        /// Key given to jm.Decrypt for every stored credential; it must match whatever key
        /// encrypted the preference values, or decryption yields unusable credentials.
        /// </summary>
        String key = "'?O?X\x000F" + 'Z' + '\x0017'; //构造加密解密密钥Key
        JM_message jm = new JM_message();
        String userMoblie;
        String CustomerPhone;
        /// <summary>
        /// One header instance, refilled on each resume and attached to that resume's new
        /// DispatchService.
        /// </summary>
        CredentialSoapHeader header = new CredentialSoapHeader();
        String Customer;
        ISharedPreferences mPrefs;
        String authcode;
        String phone;
        /// <summary>
        /// One Toast is reused, so repeated network errors replace its text instead of stacking new
        /// toasts.
        /// </summary>
        Toast toast;
        /// <summary>
        /// Only the values "外机" and "内机" make Layout_SY_Itmes show any barcodes.
        /// </summary>
        String BootMode = null;

		/// <summary>
		/// Loaded only in the preferences branch of OnResume. When credentials come from the intent
		/// it keeps its previous value (empty at first), and an empty value never hides a password
		/// button.
		/// </summary>
		private String machinepasswordtype = String.Empty;

        /// <summary>
        /// RequestWindowFeature has to run before SetContentView, as Android rejects window
        /// features once content is added.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            RequestWindowFeature(Android.Views.WindowFeatures.NoTitle);
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.DataResouce_table);
            toast = Toast.MakeText(this, "", ToastLength.Short);
        }

        /// <summary>
        /// All loading happens here rather than in OnCreate, so the list is rebuilt whenever the
        /// user comes back from a child activity.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            dh = Intent.GetStringExtra("dh");
            LinearLayout Layout_Master = FindViewById<LinearLayout>(Resource.Id.DataResource_table);
            // Clears rows from the previous resume; without this every return to the screen would
            // append a duplicate list.
            Layout_Master.RemoveAllViews();
            // A new service is created on each resume, so the completion handler below is attached
            // to this instance only.
            DispatchService wm = new DispatchService();

            authcode = Intent.GetStringExtra("authcode");
            userID = Intent.GetStringExtra("userID");
            token = Intent.GetStringExtra("Token");
            BootMode = Intent.GetStringExtra("BootMode");
            phone = Intent.GetStringExtra("phone");
            Father_DetailID = Intent.GetStringExtra("DetailID");
            // With a non-blank authcode the intent supplies everything. EmpID and
            // machinepasswordtype are not refreshed in this branch.
            if (!String.IsNullOrWhiteSpace(authcode))
            {
                header.UserID = userID;
                header.Token = token;
                userMoblie = phone;
            }
            else
            {
                //载入缓存
                mPrefs = GetSharedPreferences("DengLu", FileCreationMode.Private);
                // Values are stored encrypted under short keys. A missing key gives "" and that
                // empty string is still passed through Decrypt.
                userID = mPrefs.GetString("U_N", "");
                token = mPrefs.GetString("U_T", "");
                EmpID = mPrefs.GetString("U_M", "");
                userMoblie = mPrefs.GetString("U_M_L", "");

                machinepasswordtype = mPrefs.GetString("machinepasswordtype", "");
                //解密
                userID = jm.Decrypt(userID, key);
                token = jm.Decrypt(token, key);
                EmpID = jm.Decrypt(EmpID, key);
                userMoblie = jm.Decrypt(userMoblie, key);
                machinepasswordtype = jm.Decrypt(machinepasswordtype, key);
                //构造SOAPHeader
                header.UserID = userID;
                header.Token = token;
            }
            // The header has to be on the service before GetItemInfoAsync is called at the end of
            // this method.
            wm.CredentialSoapHeaderValue = header;

            ImageView returnback = FindViewById<ImageView>(Resource.Id.returnToView);
            // The back arrow just finishes the activity, returning to whatever launched it.
            returnback.Click += delegate
            {              
                Finish();
            };
            // Registered before the async call so the completion is not missed. On error only the
            // toast is shown and the list stays empty.
            wm.GetItemInfoCompleted += (sender, arg) =>
            {
                if (arg.Error != null)
                {
                    toast.SetText("网络异常，请检查设备网络");
                    toast.Show();
                }
                else
                {
                    aItem = arg.Result;
                    Customer = aItem.CustomerName;
                    CustomerPhone = aItem.customerPhone;
                    DataDetail[] itemDetail = aItem.DAQDetail;
                    // An ItemType containing "残次机" renders a single row from the first DAQDetail
                    // entry, which assumes the array has at least one element.
                    if (aItem.ItemType.IndexOf("残次机") >= 0)
                    {
                        Layout_CCJ_Change(itemDetail[0], Layout_Master, dh);
                    }
                    else
                    {
                        // Machine counts come from the Detail entry whose DetailID equals the
                        // parent DetailID. If several match, the last one wins; if none match,
                        // both stay 0.
                        int WaiJi = 0;
                        int NeiJi = 0;
                        foreach (AssignItemDetail item in aItem.Detail)
                        {
                            if (item.DetailID == Father_DetailID)
                            {
                                WaiJi = Convert.ToInt32(item.OutsideMachineAmount);
                                NeiJi = Convert.ToInt32(item.InsideMachineAmount);
                            }
                        }
                        // With a parent DetailID, only DAQDetail entries whose RefDetailID equals
                        // it become rows. Otherwise every entry with a non-blank DetailID does.
                        if (Father_DetailID != null)
                        {
                            foreach (DataDetail item in itemDetail)
                            {
                                if (item.RefDetailID == Father_DetailID)
                                {
                                    Layout_SY_Itmes(item, Layout_Master, WaiJi, NeiJi);                                
                                }
                            }
                        }
                        else
                        {
                            foreach (DataDetail item in itemDetail)
                            {
                                if (!String.IsNullOrWhiteSpace(item.DetailID))
                                {
                                    Layout_Item_Change(item, Layout_Master, dh, aItem.ItemType);                                
                                }
                            }
                        }
                    } 
                }
            };
            wm.GetItemInfoAsync(dh);
        }

        /// <summary>
        /// Builds one row for a detail's machine list. Machines are split by BarcodeType, and the
        /// side chosen by BootMode is listed with numbered barcodes and passwords. Those barcodes
        /// are also joined with commas for the password button. Example: 外机 entries A (password P)
        /// and B (password null) give the text "外机条码1：A\n开机密码1：P\n外机条码2：B" and passwordcodes "A,B".
        /// </summary>
        private void Layout_SY_Itmes(DataDetail detail, LinearLayout list, int waijiNO, int neijiNO)
        {
			// BarcodeType 1 goes to IT and is listed under 外机 labels; type 2 goes to NT and is
			// listed under 内机.
			var ITbarcode = 1;
            var NTbarcode = 2;

            RelativeLayout Layout = new RelativeLayout(this);
            TextView tx = new TextView(this);
            ImageView im = new ImageView(this);
            Button btn = new Button(this);
            String passwordcode_NT = null;
            String passwordcode_IT = null;
            String passwordcodes = null;
            //间隔线
            View line = new View(this);
            Layout.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.WrapContent);
            Layout.SetPadding(20, 20, 20, 20);
            Layout.SetBackgroundResource(Resource.Drawable.TableBackground);
            Layout.Clickable = true;
            line.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.FillParent, 1);
            line.SetBackgroundColor(Android.Graphics.Color.Black);

            RelativeLayout.LayoutParams txParam = new RelativeLayout.LayoutParams(
                ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            // The arrow here is 40×74 pixels, larger than the 20×37 arrow used by the other two
            // row builders.
            RelativeLayout.LayoutParams imParam = new RelativeLayout.LayoutParams(40, 74);
            RelativeLayout.LayoutParams btnParam = new RelativeLayout.LayoutParams(
                ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            imParam.AddRule(LayoutRules.AlignParentRight);
            imParam.AddRule(LayoutRules.CenterVertical);
            btnParam.AddRule(LayoutRules.LeftOf, im.Id);
            btnParam.AddRule(LayoutRules.CenterVertical);
            btnParam.AddRule(LayoutRules.AlignParentRight);
            btn.LayoutParameters = btnParam;
            btn.Text = "开机\n密码";

            tx.SetTextSize(Android.Util.ComplexUnitType.Px, 20);
            tx.LayoutParameters = txParam;
            im.LayoutParameters = imParam;
            im.SetBackgroundResource(Resource.Drawable.advance);
            Dictionary<String, String> NT = new Dictionary<String, String>();   //构造内机变量
            Dictionary<String, String> IT = new Dictionary<String, String>();   //构造外机变量
                                                                                //将条形码和密码分别存入NT、IT

			for (int i = 0; i < detail.MachineInfoDetail.Length; i++)
			{
				// Dictionary.Add throws if the same barcode appears twice within one type. Types
				// other than 1 and 2 are skipped.
				if (detail.MachineInfoDetail[i].BarcodeType==ITbarcode)
				{
					IT.Add(detail.MachineInfoDetail[i].Barcode, detail.MachineInfoDetail[i].MachinePassword);
				}
				if (detail.MachineInfoDetail[i].BarcodeType == NTbarcode)
                {
					NT.Add(detail.MachineInfoDetail[i].Barcode, detail.MachineInfoDetail[i].MachinePassword);
                }
			}

			// Keys are copied to arrays so the loop can address barcode i as array[i-1] while
			// looking up its password in the dictionary.
			String[] ITarray = IT.Keys.ToArray();
			String[] NTarray = NT.Keys.ToArray();

            // Any other BootMode leaves the text empty and passwordcodes null, yet the button
            // still shows unless machinepasswordtype hides it.
            if (BootMode == "外机")
            {
                for(int i = 1;i <=IT.Keys.Count;i++)
                {
                    if (String.IsNullOrWhiteSpace(tx.Text))
                        tx.Text = "外机条码" + i + "：" + ITarray[i - 1];
                    else
                        tx.Text += "\n外机条码" + i + "：" + ITarray[i - 1];
                    // The password line is skipped only for null; an empty password still prints
                    // its label.
                    if(IT[ITarray[i-1]] != null)
                        tx.Text += "\n开机密码" + i + "：" + IT[ITarray[i - 1]];
                    if (passwordcode_IT == null) passwordcode_IT = ITarray[i - 1];
                    else
                        passwordcode_IT = passwordcode_IT + "," + ITarray[i - 1];
                }
                passwordcodes = passwordcode_IT;
            }
            if (BootMode == "内机")
            {
                for (int i = 1; i <= NT.Keys.Count; i++)
                {
                    if (String.IsNullOrWhiteSpace(tx.Text))
                        tx.Text = "内机条码" + i + "：" + NTarray[i - 1];
                    else
                        tx.Text += "\n内机条码" + i + "：" + NTarray[i - 1];
                    if (NT[NTarray[i - 1]] != null)
                        tx.Text += "\n开机密码" + i + "：" + NT[NTarray[i - 1]];
                    if (passwordcode_NT == null) passwordcode_NT = NTarray[i - 1];
                    else
                        passwordcode_NT = passwordcode_NT + "," + NTarray[i - 1];
                }
                passwordcodes = passwordcode_NT;
            }
                // The handler captures passwordcodes after it has been assigned above, so a click
                // sends the full comma-joined list.
                btn.Click += delegate
                {
                    GetMachinePassword(passwordcodes);
                };
            // Opens SYPGSJCJ with the parent and child detail IDs, BootMode, credentials and both
            // machine counts as strings.
            Layout.Click += delegate
            {
                Intent ints = new Intent(this, typeof(SYPGSJCJ));
                ints.PutExtra("ChildProductTypeID",aItem.ChildProductTypeID);
                ints.PutExtra("ChildProductTypeName", aItem.ChildProductTypeName);
                ints.PutExtra("BootMode", BootMode);
                ints.PutExtra("RefDetailID", detail.RefDetailID);
                ints.PutExtra("DetailID", detail.DetailID);
                ints.PutExtra("dh", dh);
                ints.PutExtra("authcode", authcode);
                ints.PutExtra("userID", userID);
                ints.PutExtra("Token", token);
                ints.PutExtra("phone", phone);
                ints.PutExtra("InsideMachineAmount", neijiNO.ToString());
                ints.PutExtra("OutsideMachineAmount", waijiNO.ToString());
                StartActivity(ints);
            };
			// For this row type, the password button is hidden only for "api" and "syapi".
			if (this.machinepasswordtype == "api" || this.machinepasswordtype == "syapi")
				btn.Visibility = ViewStates.Gone;
            //加载组件

            Layout.AddView(tx);
            Layout.AddView(im);
            Layout.AddView(btn);
            list.AddView(Layout);
            list.AddView(line);
        }
        /// <summary>
        /// Builds one row for a general order item. The text depends on the product type name and
        /// the all-in-one and split flags, and tapping the row opens DataResouce_All for that
        /// detail.
        /// </summary>
        private void Layout_Item_Change(DataDetail detail, LinearLayout Layout_Master, String _dh, String Itemtype)
        {
            //初始化UI组件
            RelativeLayout Layout = new RelativeLayout(this);
            TextView tx = new TextView(this);
            ImageView im = new ImageView(this);
            Button btn = new Button(this);
            //间隔线
            View line = new View(this);
            Layout.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.WrapContent);
            Layout.SetPadding(20, 20, 20, 20);
            Layout.SetBackgroundResource(Resource.Drawable.TableBackground);                    
            line.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.FillParent, 1);
            line.SetBackgroundColor(Android.Graphics.Color.Black);

            RelativeLayout.LayoutParams txParam = new RelativeLayout.LayoutParams(
                ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            RelativeLayout.LayoutParams imParam = new RelativeLayout.LayoutParams(20, 37);
            RelativeLayout.LayoutParams btnParam = new RelativeLayout.LayoutParams(
                ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            imParam.AddRule(LayoutRules.AlignParentRight);
            imParam.AddRule(LayoutRules.CenterVertical);
            tx.SetTextSize(Android.Util.ComplexUnitType.Px, 20);           
            tx.LayoutParameters = txParam;
            im.LayoutParameters = imParam;
            im.SetBackgroundResource(Resource.Drawable.advance);
            btnParam.AddRule(LayoutRules.LeftOf, im.Id);
            btnParam.AddRule(LayoutRules.CenterVertical);
            btnParam.AddRule(LayoutRules.AlignParentRight);
            btn.LayoutParameters = btnParam;
            btn.Text = "开机\n密码";
            // Hidden by default; only the non-split 空调/热水器 branch and the all-in-one/壁挂炉 branch
            // make it visible.
            btn.Visibility = ViewStates.Gone;
            // Example: a 空调 that is not all-in-one and not split, with InstallType "更换内机", shows
            // "内机条码：X\n开机密码：Y" with the button visible.
            if ((detail.ProductTypeName.IndexOf("空调") >= 0 || detail.ProductTypeName.IndexOf("热水器") >= 0) && !detail.IsAllInone)
            
            {
                // Not split means one indoor barcode; split adds InnerBarcode2, and in the split
                // case the button stays hidden. "更换内机" drops the outdoor barcode, and "更换外机" shows
                // only the outdoor barcode with no password.
                if (!detail.IsSplitTwo)
                {                    
                        btn.Visibility = ViewStates.Visible;
                    tx.Text = "内机条码：" + detail.InnerBarcode + "\n外机条码：" + detail.OutterBarcode + "\n开机密码：" + detail.MachinePassword;
                    if (detail.InstallType == "更换内机")
                        tx.Text = "内机条码：" + detail.InnerBarcode + "\n开机密码：" + detail.MachinePassword;
                    if (detail.InstallType == "更换外机")
                        tx.Text = "外机条码：" + detail.OutterBarcode;                    
                }
                else
                {
                    tx.Text = "内机条码：" + detail.InnerBarcode + "\n内机条码2：" + detail.InnerBarcode2 + "\n外机条码：" + detail.OutterBarcode + "\n开机密码：" + detail.MachinePassword;
                    if (detail.InstallType == "更换内机")
                        tx.Text = "内机条码：" + detail.InnerBarcode + "\n内机条码2：" + detail.InnerBarcode2 + "\n开机密码：" + detail.MachinePassword;
                    if (detail.InstallType == "更换外机")
                        tx.Text = "外机条码：" + detail.OutterBarcode;
                }
            }
            else if(((detail.ProductTypeName.IndexOf("空调") >= 0 || detail.ProductTypeName.IndexOf("热水器") >= 0) && detail.IsAllInone) ||
                detail.ProductTypeName.IndexOf("壁挂炉")>= 0)
            {
                // All-in-one units and 壁挂炉 are shown by their single product barcode, which is
                // read from OutterBarcode.
                btn.Visibility = ViewStates.Visible;
                tx.Text = "产品条码：" + detail.OutterBarcode + "\n开机密码：" + detail.MachinePassword;
            }
            else if (detail.ProductTypeName.IndexOf("冰箱") >= 0)
            {
                // 冰箱 rows use InnerBarcode as the product barcode and never get a button.
                tx.Text = "产品条码：" + detail.InnerBarcode;
            }
            else            
                tx.Text = "产品条码：" + detail.OutterBarcode;
            // Delivery orders (ItemType containing "配送") never show passwords. The text is cut at
            // the first "\n开机密码", so "产品条码：X\n开机密码：Y" becomes "产品条码：X".
            if (Itemtype.IndexOf("配送") >= 0)
            {
                btn.Visibility = ViewStates.Gone;
                if (tx.Text.IndexOf("\n开机密码") >= 0)
                {
                    tx.Text = tx.Text.Substring(0, tx.Text.IndexOf("\n开机密码"));
                }
            }
            //提交事件            
            Layout.Click += delegate
            {
                Intent ints = new Intent(this, typeof(DataResouce_All));
                ints.PutExtra("dh", _dh);
                ints.PutExtra("DetailId", detail.DetailID);
                ints.PutExtra("ProductName", detail.ProductTypeName);
                ints.PutExtra("authcode", authcode);
                ints.PutExtra("userID", userID);
                ints.PutExtra("Token", token);
                ints.PutExtra("phone", phone);
                StartActivity(ints);
            };
            //开机密码获取事件
            btn.Click += delegate
            {         
                // Sends the barcode that the row showed as the product code: the outdoor barcode
                // for all-in-one and 壁挂炉, otherwise the indoor one.
                GetMachinePassword(detail.IsAllInone || detail.ProductTypeName.IndexOf("壁挂炉") >= 0 ? detail.OutterBarcode : detail.InnerBarcode);
            };
			// Taken together, "api" and "jyapi" always hide the button here. "syapi" hides it only
			// for 热水器 and 壁挂炉 products; for other products a visible button stays visible under
			// "syapi".
			if (this.machinepasswordtype == "api" || this.machinepasswordtype == "jyapi" || ((this.machinepasswordtype == "api" || this.machinepasswordtype == "syapi") && (detail.ProductTypeName.IndexOf("热水器") >= 0 || detail.ProductTypeName.IndexOf("壁挂炉") >= 0)))
				btn.Visibility = ViewStates.Gone;
            //加载组件
            Layout.AddView(tx);
            Layout.AddView(im);
            Layout.AddView(btn);
            Layout_Master.AddView(Layout);
            Layout_Master.AddView(line);
        }

        /// <summary>
        /// Builds the single row for a defective-machine order. The row shows the indoor and
        /// outdoor barcodes and has no password button.
        /// </summary>
        private void Layout_CCJ_Change(DataDetail detail, LinearLayout Layout_Master, String _dh)
        {
            //初始化UI组件
            RelativeLayout Layout = new RelativeLayout(this);
            TextView tx = new TextView(this);
            ImageView im = new ImageView(this);            
            //间隔线
            View line = new View(this);
            Layout.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.WrapContent);
            Layout.SetPadding(20, 20, 20, 20);
            Layout.SetBackgroundResource(Resource.Drawable.TableBackground);            
            line.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.FillParent, 1);
            line.SetBackgroundColor(Android.Graphics.Color.Black);

            RelativeLayout.LayoutParams txParam = new RelativeLayout.LayoutParams(
                ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            RelativeLayout.LayoutParams imParam = new RelativeLayout.LayoutParams(20, 37);
            RelativeLayout.LayoutParams btnParam = new RelativeLayout.LayoutParams(
                ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            imParam.AddRule(LayoutRules.AlignParentRight);
            imParam.AddRule(LayoutRules.CenterVertical);
            tx.SetTextSize(Android.Util.ComplexUnitType.Px, 20);
            tx.LayoutParameters = txParam;
            im.LayoutParameters = imParam;
            im.SetBackgroundResource(Resource.Drawable.advance);
            btnParam.AddRule(LayoutRules.LeftOf, im.Id);
            btnParam.AddRule(LayoutRules.CenterVertical);
            btnParam.AddRule(LayoutRules.AlignParentRight);

            // Both barcodes are shown whatever the product type or install type.
            tx.Text = "内机条码：" + detail.InnerBarcode + "\n外机条码：" + detail.OutterBarcode;
            Layout.Click += delegate
            {
                //提交事件
                Intent ints = new Intent(this, typeof(BririVio.Actity.CCJGD));//跳转至残次机跟单页面
                // Only the order number, detail ID, user ID and token are forwarded; authcode and
                // phone are not.
                ints.PutExtra("dh", _dh);
                ints.PutExtra("DetailId", detail.DetailID);
                ints.PutExtra("userID", userID);
                ints.PutExtra("Token", token);                
                StartActivity(ints);
            };
            //加载组件
            Layout.AddView(tx);
            Layout.AddView(im);
            Layout_Master.AddView(Layout);
            Layout_Master.AddView(line);
        }

        /// <summary>
        /// Both fields are overwritten each time the download prompt is shown.
        /// </summary>
        FragmentTransaction mFragTransaction;
        CardDialogFragment fragment;
        /// <summary>
        /// Hands a barcode to an external app's activity through an explicit intent. From
        /// Layout_SY_Itmes the barcode can be a comma-separated list, or null when BootMode matched
        /// neither side. If the activity cannot be resolved, the user is offered a download
        /// instead.
        /// </summary>
        public void GetMachinePassword( String barcode)
        {
			string packageName = "com.renmetra.greenservice";//package查看
            string activityName = "com.renmetra.greenservice.StartPwdActivity";//activity查看
            Intent intent = new Intent();
            intent.SetClassName(packageName, activityName);

            // Checking first avoids the ActivityNotFoundException that StartActivity would throw
            // for an uninstalled package.
            if (isIntentAvailable(this, intent))
            {
                Bundle mBundle = new Bundle();  //放置bundle对象，利用bundle对象传递数据
                // The phone comes from the intent or the decrypted preferences. The owner fields
                // come from the last GetItemInfo result and are null if it failed.
                mBundle.PutString("phone", userMoblie);
                mBundle.PutString("barcode", barcode);
                mBundle.PutString("owner", Customer);
                mBundle.PutString("ownerPhone", CustomerPhone);

                intent.PutExtras(mBundle);
                StartActivity(intent);
            }
            else
            {
                // "是" opens the download page with a VIEW intent, usually in a browser; "否" only
                // closes the dialog.
                AlertDialog.Builder builder = new AlertDialog.Builder(this);
                builder.SetTitle("掌上通")
                       .SetMessage("是否下载掌上通？")
                       .SetNeutralButton("是", (Senderd, arge) =>
                       {
                           Intent i = new Intent();
                           i.SetAction("android.intent.action.VIEW");
                           Android.Net.Uri content_url = Android.Net.Uri.Parse("http://aftersales.example:7002/app/download.jsp");
                           i.SetData(content_url);
                           StartActivity(i);
                       })
                       .SetNegativeButton("否", (Senderd, arge) =>
                       {

                       });
                // The builder is wrapped in CardDialogFragment and shown through a fragment
                // transaction, tagged with the fragment's class name.
                mFragTransaction = FragmentManager.BeginTransaction();
                fragment = CardDialogFragment.newInstance(this, builder);
                fragment.Show(mFragTransaction, fragment.Class.Name);
            }
        }

        /// <summary>
        /// 判断Intent是否有效
        /// </summary>
        /// <param name="context"></param>
        /// <param name="intent"></param>
        /// <returns></returns>
        public bool isIntentAvailable(Context context, Intent intent)
        {
            // Returns true when the activity's own PackageManager resolves at least one activity
            // for the intent; the context parameter is not used.
            IList<Android.Content.PM.ResolveInfo> activities = PackageManager.QueryIntentActivities(intent, Android.Content.PM.PackageInfoFlags.MatchDefaultOnly);
            if (activities.Count > 0)
            {
                return true;
            }
            return false;
        }
    }
}
