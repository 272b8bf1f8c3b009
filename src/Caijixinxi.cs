/*
 * Shows collection progress for an assigned work item, lets the user fetch a machine boot
 * password, and leads on to the record or view screens. OnCreate reads identifiers from the
 * starting Intent, falling back to decrypted shared-preference values. It then puts the user ID
 * and token into the credential header of the one DispatchService used throughout. InitData
 * registers the query completion handlers once, and OnResume fires the user and item queries on
 * every return to the screen; those handlers fill the counts, set which buttons are usable and
 * rewire their clicks. UIAsyncTask runs a background delegate behind a progress dialog and passes
 * its string array to a completion delegate.
 */
using System;
using System.Text;
using System.Runtime.Serialization.Json;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Java.Interop;
using Android.Graphics;
using Android.Media;
using Java.Net;
using Java.IO;
using Java.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using BririVio.Dispatch;
using Com.EZ.Greeadministrator;
using BririVio.Class;
using Android.Provider;
using Android.Content.PM;

namespace BririVio
{
    public class UIAsyncTask : AsyncTask
    {
        /// <summary>
        /// The dialog passed in must not be null, because OnPreExecute, OnProgressUpdate and
        /// OnPostExecute all use it without a check.
        /// </summary>
        private ProgressDialog mag = null;

        /// <summary>
        /// Starting progress for the dialog; nothing here changes it, so the bar always opens at 0
        /// of 100.
        /// </summary>
        private int curProcess = 0;
        private Action<object, Action<string[]>> doInBackgroundAc = null;
        private Action<object> onPostExecuteAc = null;
        public UIAsyncTask(ProgressDialog dlg, Action<object, Action<string[]>> inBackgroundAc = null, 
            Action<object> postExecute = null)
        {
            mag = dlg;
            doInBackgroundAc = inBackgroundAc;
            onPostExecuteAc = postExecute;
        }

        /// <summary>
        /// Gives the delegate a callback that stores its string array. The callback must be invoked
        /// before the delegate returns, otherwise null is returned and the completion delegate
        /// receives null; with no delegate at all the result is also null.
        /// </summary>
        protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] pas)
        {
            string[] msg = null;

            // 前台任务
            if (doInBackgroundAc != null)
            {
                doInBackgroundAc(new object(), new Action<string[]>(s => { msg = s; }));
            }
            return msg;
        }

        protected override void OnPreExecute()
        {
            
            mag.Max = 100;
            mag.Progress = curProcess;
            mag.Show();
        }

        protected override void OnProgressUpdate(params Java.Lang.Object[] values)
        {
            // Only the first progress value is used, converted to int, so a published 40 moves the
            // bar to 40 of 100.
            mag.Progress = Convert.ToInt32(values[0]);
        }

        protected override void OnPostExecute(Java.Lang.Object result)
        {
            string[] msg = (string[])result;
            // The dialog is closed before the completion delegate runs, including when the result
            // is null.
            mag.Dismiss();

            if (onPostExecuteAc != null)
            {
                onPostExecuteAc(msg);
            }
        }
    }
 
    [Activity(Label = "Caijixinxi", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Caijixinxi : Activity
    {
        ISharedPreferences mPrefs = null;
        string userID = null;
        string token = null;
        /// <summary>
        /// Key given to jm.Decrypt for every value this activity reads back from shared
        /// preferences.
        /// </summary>
        string key = "'?O?X\u000FZ\u0017";
        JM_message jm = new JM_message();
        /// <summary>
        /// Identifier sent to every service call here and forwarded to the next screens; it comes
        /// from the Intent or, failing that, from the "New" preferences.
        /// </summary>
        string dh = null;
        string innerBarcode = null;
        string machinePassword = null;
        string authcode = null;
        string phone = null;
        string UserMoblie = null;
        /// <summary>
        /// When set, the counts come from the single matching detail row, and the record button
        /// opens SYPGSJCJ instead of DataResouce_All.
        /// </summary>
        string DetailID = null;

       /// <summary>
       /// Filled from the matched detail row and forwarded as extras; they stay null when DetailID
       /// is null or matches no row.
       /// </summary>
       string InsideMachineAmount = null;
        string OutsideMachineAmount = null;
        string BootMode = null;

        private LinearLayout SSWMLayout;
        EditText SSWMEdit;
        Button PassWordbutton;
        TextView powerPassWord;
        TextView SSWMText;
        TextView Product_Number;
        TextView FinishPart;
        TextView DisFinish;
        Button ChaKan;
        Button LuRu;
        /// <summary>
        /// Kept so that each item-info completion can remove the previous click handler before it
        /// adds a new one.
        /// </summary>
        EventHandler ChaKanClick, LuRuClick;
        TextView CJnumber;
        public static AlertDialog.Builder mBuilder;
        private FragmentTransaction mFragTransaction;
        private CardDialogFragment fragment;
        CredentialSoapHeader header = new CredentialSoapHeader();
        /// <summary>
        /// The credential header must be set on this instance in OnCreate before OnResume sends the
        /// first query.
        /// </summary>
        DispatchService fuwu = new DispatchService();
        Toast toast;
        protected override void OnCreate(Bundle bundle)
        {
            this.RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(bundle);
            // Create your application here
            SetContentView(Resource.Layout.Main_caijixinxi);

            dh = Intent.GetStringExtra("dh");
            // Without an Intent value the stored value is decrypted; a missing preference is read
            // as an empty string and that is what gets decrypted.
            if (dh == null)
            {
                this.mPrefs = this.GetSharedPreferences("New", FileCreationMode.Private);
                dh = this.mPrefs.GetString("D_H", "");
                dh = jm.Decrypt(dh, key);
            }
            innerBarcode = Intent.GetStringExtra("innerBarcode");
            machinePassword = Intent.GetStringExtra("machinePassword");
            authcode = Intent.GetStringExtra("authcode");
             userID = Intent.GetStringExtra("userID");
            token = Intent.GetStringExtra("Token");
             DetailID = Intent.GetStringExtra("DetailID");
            phone = Intent.GetStringExtra("phone");

            #region "对话框构造"
            mBuilder = new AlertDialog.Builder(this);
            mBuilder.SetTitle("开始部分");
            mBuilder.SetMessage("这是一个测试，和交易");
            mBuilder.SetPositiveButton("确定", (c, d) =>
            {

            });
            mBuilder.SetNegativeButton("取消", (c, d) =>
            {

            });
            mFragTransaction = FragmentManager.BeginTransaction();
            fragment = CardDialogFragment.newInstance(this, mBuilder);
            toast = Toast.MakeText(this, "", ToastLength.Short);
            #endregion

            // A non-blank authcode means the caller passed the user ID and token in the Intent;
            // otherwise the saved login in the "DengLu" preferences is decrypted and used.
            if (!string.IsNullOrWhiteSpace(authcode))
            {

                header.UserID = userID;
                header.Token = token;
                fuwu.CredentialSoapHeaderValue = header;
            }
            else
            {
                mPrefs = this.GetSharedPreferences("DengLu", FileCreationMode.Private);
                userID = mPrefs.GetString("U_N", "");
                 token = mPrefs.GetString("U_T", "");
                userID = jm.Decrypt(userID, key);
                token = jm.Decrypt(token, key);
               
                header.UserID = userID;
                header.Token = token;
                fuwu.CredentialSoapHeaderValue = header;

            }



            SSWMLayout = FindViewById<LinearLayout>(Resource.Id.SSWMLayout);
            SSWMEdit = FindViewById<EditText>(Resource.Id.SSWMEdit);
            PassWordbutton = FindViewById<Button>(Resource.Id.PassWordbutton);
            powerPassWord = FindViewById<TextView>(Resource.Id.powerPassWord);
            ImageView back = FindViewById<ImageView>(Resource.Id.imageButton_back);
            SSWMText = FindViewById<TextView>(Resource.Id.SSWMText);
            PassWordbutton.Click += PassWordbutton_Click;
            // Registered once here; the password reply arrives asynchronously and is shown by
            // fuwu_AcquireMachinePasswordCompleted.
            fuwu.AcquireMachinePasswordCompleted += fuwu_AcquireMachinePasswordCompleted;
            // Must run before OnResume so the completion handlers exist when the first queries
            // return.
            InitData();
            back.Click += (c,d)=>{
                this.Finish();
            };
        }

        void fuwu_AcquireMachinePasswordCompleted(object sender, AcquireMachinePasswordCompletedEventArgs e)
        {
            // On error only a toast appears and the password label keeps its old text; a null
            // result also leaves the label unchanged.
            if (e.Error != null)
            {
                toast.SetText("网络异常，请检查您的设备网络");
                toast.Show();
            }
            else
            {
                string queryresult = e.Result;


                if (queryresult != null)
                    powerPassWord.Text = "开机密码：" + queryresult;

            }
        }

        /// <summary>
        /// Sends dh and whatever is in SSWMEdit, even if it is empty.
        /// </summary>
        void PassWordbutton_Click(object sender, EventArgs e)
        {
            fuwu.AcquireMachinePasswordAsync(dh, SSWMEdit.Text);
        }



        /// <summary>
        /// Looks up the summary views and registers the two query completion handlers; it sends no
        /// request itself.
        /// </summary>
        private void InitData()
        {

            if (dh == null)
            {
                this.mPrefs = this.GetSharedPreferences("New", FileCreationMode.Private);
                dh = this.mPrefs.GetString("D_H", "");
                dh = jm.Decrypt(dh, key);
            }
            // Locals captured by the item-info handler, which resets the two counts at the start
            // of each completion so repeated resumes do not add up.
            int ProductsNO = 0;
            int FinishNO = 0;
            int DisFinishNO = 0;
            Product_Number = FindViewById<TextView>(Resource.Id.Product_Number);
            FinishPart = FindViewById<TextView>(Resource.Id.FinishPart);
            DisFinish = FindViewById<TextView>(Resource.Id.DisFinish);
            ChaKan = FindViewById<Button>(Resource.Id.ChaKan);
            LuRu = FindViewById<Button>(Resource.Id.LuRu);
            CJnumber = FindViewById<TextView>(Resource.Id.CJnumber);

            fuwu.queryUserCompleted += (object sender, queryUserCompletedEventArgs arg) =>
            {
                if (arg.Error != null)
                {
                    toast.SetText("网络异常，请检查您的设备网络");
                    toast.Show();
                }
                else
                {
                    BaseUser mobilePersonInfo = arg.Result;
                    CJnumber.Text = "您服务于：" + mobilePersonInfo.StoreName + "\n单天已采集零售机" + mobilePersonInfo.CollectQuantity + "台\n单天已采集工程机（含销售机）" + mobilePersonInfo.CollectProjectQuantity + "台";


                }
            };

            fuwu.GetItemInfoCompleted += (object sender, GetItemInfoCompletedEventArgs arg) =>
            {
                if (arg.Error != null)
                {
                    toast.SetText("网络异常，请检查您的设备网络");
                    toast.Show();
                }
                else
                {
                    AssignItem aitem = arg.Result;
                    ProductsNO = 0;
                    FinishNO = 0;

                    // Only when both extras are present: for each collected detail whose inner
                    // barcode matches, the password update is called synchronously and its
                    // returned text is toasted. This repeats on every completion while the extras
                    // remain.
                    if (innerBarcode != null && machinePassword != null)
                    {
                        foreach (DataDetail det in aitem.DAQDetail)
                        {
                            if (det.InnerBarcode == innerBarcode)
                            {
                                toast.SetText(fuwu.UpdateMachinePassword(dh, det.DetailID, machinePassword));
                                toast.Show();

                            }
                        }
                    }

                    foreach (AssignItemDetail det in aitem.Detail)
                    {
                        // A matching row replaces the running totals and ends the loop: Quantity 5
                        // with NotCompletedAmount 2 gives 5 products and 3 finished, whatever
                        // earlier rows added.
                        if (DetailID != null && DetailID == det.DetailID)
                        {
                            ProductsNO = det.Quantity;
                            FinishNO = det.Quantity - Convert.ToInt32(det.NotCompletedAmount);
                            InsideMachineAmount = det.InsideMachineAmount.ToString();
                            OutsideMachineAmount = det.OutsideMachineAmount.ToString();
                            BootMode = det.BootMode;
                            break;
                        }
                        // Without a match the quantities are summed and the finished count is the
                        // number of collected details: quantities 3 and 5 with 4 collected give 8
                        // products, 4 finished, 4 remaining.
                        ProductsNO += det.Quantity;
                        FinishNO = aitem.DAQDetail.Length;

                    }
                    DisFinishNO = ProductsNO - FinishNO;

                    Product_Number.Text = ProductsNO.ToString();
                    FinishPart.Text = FinishNO.ToString();
                    DisFinish.Text = DisFinishNO.ToString();
                    SSWMText.Visibility = ViewStates.Visible;
                    SSWMLayout.Visibility = ViewStates.Visible;
                    powerPassWord.Visibility = ViewStates.Visible;
                    //以下判断数据缓存时的，按键是否可按
                    if (FinishNO >= ProductsNO)
                    {
                        LuRu.Enabled = false;
                        ChaKan.Enabled = true;
                    }
                    if (FinishNO < ProductsNO && FinishNO > 0)
                    {
                        LuRu.Enabled = true;
                        ChaKan.Enabled = true;
                    }
                    // With nothing finished, viewing is disabled and the password section is
                    // hidden. When both counts are 0 the first branch enables viewing and this
                    // branch turns it off again, leaving both buttons disabled.
                    if (FinishNO <= 0)
                    {
                        ChaKan.Enabled = false;
                        SSWMText.Visibility = ViewStates.Gone;
                        SSWMLayout.Visibility = ViewStates.Gone;
                        powerPassWord.Visibility = ViewStates.Gone;
                    }
                    //以上判断数据缓存时的，按键是否可按
                    //以下是为按键添加的一些事件
                    ChaKan.Click -= ChaKanClick;
                    ChaKan.Click += ChaKanClick = (c, d) =>
                    {
                        // Extras are read from the fields at click time, so they reflect the
                        // latest completion.
                        Intent intent = new Intent(this, typeof(DataResouce_table));
                        intent.PutExtra("BootMode", BootMode);
                        intent.PutExtra("dh", dh);
                        intent.PutExtra("authcode", authcode); intent.PutExtra("userID", userID);
                        intent.PutExtra("Token", token); intent.PutExtra("phone", phone);
                        intent.PutExtra("DetailID", DetailID);
                        intent.PutExtra("InsideMachineAmount", InsideMachineAmount);
                        intent.PutExtra("OutsideMachineAmount", OutsideMachineAmount);

                        // ClearTop removes any activities above an existing instance of the target
                        // in the task instead of stacking another copy.
                        intent.SetFlags(ActivityFlags.ClearTop);
                        StartActivity(intent);
                    };
                    LuRu.Click -= LuRuClick;
                    LuRu.Click += LuRuClick = (c, d) =>
                    {
                        Intent intentNext = new Intent();
                        // A selected detail leads to SYPGSJCJ, which also receives BootMode;
                        // otherwise DataResouce_All is opened.
                        if (DetailID != null)
                        {
                            intentNext = new Intent(this, typeof(SYPGSJCJ));
                            intentNext.PutExtra("BootMode", BootMode);
                        }
                        else
                        {
                            intentNext = new Intent(this, typeof(DataResouce_All));
                        }
                        intentNext.PutExtra("dh", dh);
                        intentNext.PutExtra("ProductName", aitem.ProductTypeName);
                        intentNext.PutExtra("ChildProductTypeID", aitem.ChildProductTypeID);
                        intentNext.PutExtra("ChildProductTypeName", aitem.ChildProductTypeName);
                        intentNext.PutExtra("authcode", authcode); intentNext.PutExtra("userID", userID);
                        intentNext.PutExtra("Token", token); intentNext.PutExtra("phone", phone);
                        intentNext.PutExtra("DetailID", DetailID);
                        intentNext.PutExtra("InsideMachineAmount", InsideMachineAmount);
                        intentNext.PutExtra("OutsideMachineAmount", OutsideMachineAmount);
                        intentNext.SetFlags(ActivityFlags.ClearTop);
                        StartActivity(intentNext);
                    };
                }
            };

        }
        protected override void OnResume()
        {
            base.OnResume();
            // Both queries run on every resume, so the counts and buttons refresh after returning
            // from the next screens; dh is passed as both GetItemInfoAsync arguments.
            fuwu.queryUserAsync();
            fuwu.GetItemInfoAsync(dh, dh);
        }





    }
}
