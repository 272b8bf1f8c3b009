/*
 * Shows a portrait screen of pending work orders fetched from a dispatch web service, each drawn
 * as a card built in code with customer, phone, address, assign time and accept/refuse buttons.
 * OnCreate inflates the layout and calls InitView, which picks credentials from the launching
 * Intent or from decrypted shared preferences, puts them on the shared DispatchService, and
 * subscribes the fetch-completion handler. OnResume starts the fetch each time the screen comes
 * back to the foreground. The handler compares the returned display keys with `dic` and rebuilds
 * the cards through ItemInformation when the set has changed. `dic`, which maps each item's
 * ItemFullDisplay to its card view, is the state shared by the fetch handler, the card builder and
 * the accept callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Java.Lang;

using BririVio;
using BririVio.Dispatch;
using BririVio.Class;

namespace BririVio
{
    /// <summary>
    /// Portrait-locked activity; it reads the extras authcode, userID, Token and phone from its
    /// caller and passes them on to the detail and refuse screens.
    /// </summary>
    [Activity(Label = "待接收工单", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class PGD : Activity
    {
        /// <summary>
        /// Maps each item's ItemFullDisplay string to the root view of its card; keys must be
        /// unique because Dictionary.Add throws on a duplicate, and accept callbacks remove entries
        /// from here to decide whether to drop a card or close the screen.
        /// </summary>
        Dictionary<string, View> dic = new Dictionary<string, View>();
        ListView listView1;
        LinearLayout Lin_dcl;

        /// <summary>
        /// Filled in InitView, either from Intent extras or from decrypted preferences, then sent
        /// in the credential header and forwarded as extras.
        /// </summary>
        string userID = null;
        string token = null;
        /// <summary>
        /// Passed to jm.Decrypt together with the stored preference values; it is used only on the
        /// path where authcode is empty.
        /// </summary>
        string key = "'?O?X\x000FZ\x0017";
        JM_message jm = new JM_message();
        /// <summary>
        /// A non-empty value means the Intent's userID and Token are used as they are; it is also
        /// forwarded to child activities.
        /// </summary>
        string authcode = null;
        string phone = null;

        /// <summary>
        /// Time in milliseconds of the last detail click that was let through; it is shared by
        /// every card, so a click on any card within 1500 ms of it is ignored.
        /// </summary>
        long lastClick;//过滤多次点击
        ISharedPreferences mPrefs;
        /// <summary>
        /// One Toast reused for all messages, so a new message replaces the shown text instead of
        /// queueing another toast.
        /// </summary>
        Toast toast;

        #region 调弹出框
        /// <summary>
        /// Overwritten each time a dialog is shown, both by the phone dialog and by the accept
        /// dialog.
        /// </summary>
        Android.App.FragmentTransaction mFragTransaction;
        CardDialogFragment fragment;
        /// <summary>
        /// Shared service; InitView must set its credential header and completion handler before
        /// OnResume calls GetPendingItemInfosAsync, and accept calls copy its header.
        /// </summary>
        DispatchService fuwu = new DispatchService();
        #endregion

        #region 创建
        protected override void OnCreate(Bundle bundle)
        {
            // Android requires window features to be requested before any content is set, so this
            // comes before SetContentView.
            RequestWindowFeature(Android.Views.WindowFeatures.NoTitle);
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.PGD);
            // Runs before OnResume, so the credentials and fetch handler are in place for the
            // first fetch.
            InitView();

            ImageView Butreturn = FindViewById<ImageView>(Resource.Id.Img_pgd_return);
            Butreturn.Click += delegate
            {
                // Closes this screen and returns to whichever activity started it.
                Finish();
            };
        }
        #endregion

        #region  初始化动态工单
        /// <summary>
        /// Reads the credentials, configures `fuwu`, and registers the handler that keeps the cards
        /// in step with the server list; it starts no request itself.
        /// </summary>
        private void InitView()
        {            
            // This local container is captured by the fetch handler and passed to ItemInformation
            // and the accept callbacks.
            LinearLayout Lin_dcl = FindViewById<LinearLayout>(Resource.Id.Lin_pgd_dcl);
            // Captured by the handler and cleared at the start of each completion, so it only ever
            // holds the latest result's keys.
            List<string> list = new List<string>();
            // Captured by the handler; holds the key of the card removed in the removal step so it
            // can be dropped from `dic` after the loop.
            string remove = null;
            // Created with empty text; each message later calls SetText before Show.
            toast = Android.Widget.Toast.MakeText(this, "", ToastLength.Short);
            // GetStringExtra returns null for any extra the caller did not supply.
            authcode = Intent.GetStringExtra("authcode");
            userID = Intent.GetStringExtra("userID");
            token = Intent.GetStringExtra("Token");
            phone = Intent.GetStringExtra("phone");

            //转码
            if (!string.IsNullOrWhiteSpace(authcode)) /* 验证是因为：如果用的是本地登入，userID 和 token 不是用jm码 */
            {
                // Uses the Intent's userID and Token directly, without decryption.
                CredentialSoapHeader cre = new CredentialSoapHeader();
                cre.UserID = userID;
                cre.Token = token;
                fuwu.CredentialSoapHeaderValue = cre;
            }
            else
            {
                // Private preferences file; U_N and U_T default to an empty string when absent.
                mPrefs = GetSharedPreferences("DengLu", FileCreationMode.Private);
                userID = mPrefs.GetString("U_N", "");
                token = mPrefs.GetString("U_T", "");

                // Both stored values are decrypted with the same key before they go into the
                // header.
                userID = jm.Decrypt(userID, key);
                token = jm.Decrypt(token, key);

                CredentialSoapHeader cre = new CredentialSoapHeader();
                cre.UserID = userID;
                cre.Token = token;
                fuwu.CredentialSoapHeaderValue = cre;
            }
            fuwu.GetPendingItemInfosCompleted += delegate(object sender, GetPendingItemInfosCompletedEventArgs arg)
            {
                // On a transport error only a toast appears; the existing cards and `dic` are left
                // as they are.
                if (arg.Error != null)
                {
                    toast.SetText("网络异常，请检查您的设备网络");
                    toast.Show();
                }
                else
                {
                    // If Result is null, the foreach below throws and the catch block shows the
                    // message.
                    AssignItem[] item = arg.Result;       
                    try
                    {
                        list.Clear();
                        foreach (AssignItem subitem in item)
                        {
                            list.Add(subitem.ItemFullDisplay);                            
                        }
                        // Rebuild when the key sets differ: with dic {A,B} and result {A,C} the
                        // counts match but C is missing, so it rebuilds; with result {A} the
                        // counts differ, so it also rebuilds.
                        if (list.Count != dic.Keys.Count || list.Except(dic.Keys).Any())
                            ItemInformation(item, Lin_dcl);
                        // Removes at most one card per fetch: the first key in `dic` that is not
                        // in the result.
                        if (list.Count < dic.Keys.Count)
                        {
                            // This step only records the key, because removing from `dic` while
                            // enumerating its Keys would invalidate the enumerator.
                            foreach (string s in dic.Keys)
                            {
                                if (!list.Contains(s))
                                {
                                    Lin_dcl.RemoveView(dic[s]);
                                    remove = s;
                                    break;
                                }
                            }
                        }
                        // The removal happens after the loop has finished, which keeps the
                        // enumeration valid.
                        if (remove != null)
                            dic.Remove(remove);

                    }
                    catch (System.Exception s)
                    {
                        // Also catches a duplicate-key exception from ItemInformation, shown as a
                        // toast, and the cards built so far stay on screen.
                        toast.SetText(s.Message);
                        toast.Show();
                    }
                }
                   
            };                 
         }
        #endregion

        #region 重载onResume
        /// <summary>
        /// Fetches on every resume, so coming back from the refuse or detail screens reloads the
        /// pending list.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            fuwu.GetPendingItemInfosAsync();
        }

        #endregion
       
        #region 替代方法ItemInformation(替代Items)
        /// <summary>
        /// Clears the container and `dic`, then for each item in result order builds a card: a type
        /// icon column, a separator, and a customer/phone column; a line; an address row; a line; a
        /// details link, a separator and the assign time; a line; and the accept/refuse buttons.
        /// </summary>
        private void ItemInformation(AssignItem[] item,LinearLayout Lin_dcl)
        {
            // Views and `dic` are cleared together so the map always describes exactly the cards
            // on screen.
            Lin_dcl.RemoveAllViews();
            if(dic.Keys.Count>0)
            dic.Clear();
            foreach (AssignItem subitem in item)
            {

                // All text sizes below are in density-independent pixels.
                ComplexUnitType dp = ComplexUnitType.Dip;
                
                //主布局 
                LinearLayout Lin_del_Child = new LinearLayout(this);
               
                #region 变量
                LinearLayout Lin_document = new LinearLayout(this);
                
                LinearLayout Lin1 = new LinearLayout(this);

               RelativeLayout Rel = new RelativeLayout(this);

               ImageView img = new ImageView(this);

                TextView Txt1 = new TextView(this);
               
                TextView Txt2 = new TextView(this);
               
               // The same params object is given to the card root and to the button row Lin4, so
               // the margins set below apply to both.
               LinearLayout.LayoutParams Lin1Layout = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);

               #endregion

                #region 格式
                //主布局 
               Lin_del_Child.LayoutParameters  = Lin1Layout;
               Lin_del_Child.Orientation = Android.Widget.Orientation.Vertical;
               // Setting margins after assignment still takes effect, because the view holds this
               // same object and reads it at layout time.
               Lin1Layout.SetMargins(10, 0, 10, 0);
               LinearLayout.LayoutParams Lin1_left_Layout = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);

               //文档
               Lin_del_Child.SetBackgroundResource(Resource.Drawable.repair6);
               
               Lin_document.LayoutParameters  = Lin1_left_Layout;
               Lin_document.Orientation =  Android.Widget.Orientation.Horizontal;

               // Weight 6 for the icon column against weight 1 for the text column Lin1_1.
               LinearLayout.LayoutParams Lin1_left_1_Layout = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent, 6);

               Lin1.LayoutParameters = Lin1_left_1_Layout;

               RelativeLayout.LayoutParams Lin1Rel_Layout = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.MatchParent);

               View left1_3 = new View(this);
               // A vertical separator 1 pixel wide and full height, with a 10-pixel left margin.
               LinearLayout.LayoutParams lin1_line_Layout = new LinearLayout.LayoutParams(1,LinearLayout.LayoutParams.MatchParent);
               lin1_line_Layout.SetMargins(10,0,0,0);

               left1_3.LayoutParameters = lin1_line_Layout;
               
               // Gray used for every divider line on the card.
               left1_3.SetBackgroundColor(new Color(102, 102, 102)); 

               Rel.LayoutParameters  = Lin1Rel_Layout;

               //文档图
               RelativeLayout.LayoutParams img_layout = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, 50);
               // Image 50 pixels high, centered inside the RelativeLayout.
               img_layout.AddRule(LayoutRules.CenterInParent);

               
               // The icon is picked by exact ItemType text; a type that matches none of the four
               // strings leaves the image without a background.
               if (subitem.ItemType == "安装工单")
                   img.SetBackgroundResource(Resource.Drawable.downloadA);

               if (subitem.ItemType == "配送工单")
                   img.SetBackgroundResource(Resource.Drawable.downloadP);

               if (subitem.ItemType == "退换工单")
                   img.SetBackgroundResource(Resource.Drawable.downloadE);

               if (subitem.ItemType == "维修工单")
                   img.SetBackgroundResource(Resource.Drawable.downloadF);
               img.LayoutParameters  =  img_layout;

               Rel.AddView(img);

              Lin1.AddView(Rel);

              Lin_document.AddView(Lin1);

              Lin_document.AddView(left1_3);


               //详细TextView
              LinearLayout  Lin1_1 = new LinearLayout(this);

               LinearLayout.LayoutParams  Lin1_1_Layout = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent,1);

               Lin1_1.LayoutParameters  = Lin1_1_Layout;
               
               Lin1_1.Orientation =  Android.Widget.Orientation.Vertical;

                //收件人   

               LinearLayout.LayoutParams  Txt1_Layout = new LinearLayout.LayoutParams (LinearLayout.LayoutParams.MatchParent,LinearLayout.LayoutParams.MatchParent);

               // Txt1_Layout is also given to Txt2, so the 10-pixel left margin applies to both
               // texts.
               Txt1.LayoutParameters  = Txt1_Layout;

               Txt1_Layout.SetMargins(10,0,0,0);
               Txt1.Text = "客户：" + subitem.CustomerName;
               

               Txt1.SetTextSize(dp, 15);

               //电话
               Txt2.LayoutParameters = Txt1_Layout;
               Txt2.Text = "电话：" + subitem.customerPhone;
               Txt2.SetTextSize(dp, 15);
               Txt2.SetTextColor(Color.Blue);
               // Assignment replaces every paint flag with underline only, rather than adding
               // underline to the existing flags.
               Txt2.Paint.Flags = PaintFlags.UnderlineText;


               //赋值为内部类
               Txt2.Click += delegate
               {
                   Android.App.AlertDialog.Builder alertdialog = new Android.App.AlertDialog.Builder(this).
                        SetTitle("联系客户").
                        SetMessage(subitem.CustomerName + "\n" + subitem.customerPhone).
                        SetPositiveButton("电话", (obj, e) =>
                        {
                            // ActionDial opens the dialer with the number filled in; the user
                            // still has to place the call.
                            Intent intent = new Intent(Intent.ActionDial, Android.Net.Uri.Parse("tel:"+subitem.customerPhone));
                            this.StartActivity(intent);
                        }).
                        SetNeutralButton("短信", (obj, e) =>
                        {
                            // ActionSendto with an sms: URI opens a messaging app addressed to the
                            // customer.
                            Intent intent = new Intent(Intent.ActionSendto, Android.Net.Uri.Parse("sms:"+subitem.customerPhone));
                            this.StartActivity(intent);
                        }).
                        SetNegativeButton("取消", (obj, e) =>
                        {
                        }
                        );
                   // The builder is shown through CardDialogFragment, tagged with the fragment's
                   // class name.
                   mFragTransaction = FragmentManager.BeginTransaction();
                   fragment = CardDialogFragment.newInstance(this, alertdialog);
                   fragment.Show(mFragTransaction, fragment.Class.Name);
               };


               View v1 = new View(this);
               LinearLayout.LayoutParams v1_line_Layout = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, 1);
               v1.LayoutParameters = v1_line_Layout;
               v1.SetBackgroundColor(new Color(102, 102, 102));

               Lin1_1.AddView(Txt1);
               
               Lin1_1.AddView(v1);

               Lin1_1.AddView(Txt2);



               View left1_3_copy = new View(this);
               
               left1_3_copy.LayoutParameters = v1.LayoutParameters;
              left1_3_copy.SetBackgroundColor(new Color(102, 102, 102));


              Lin_document.AddView(Lin1_1);

              Lin_del_Child.AddView(Lin_document);
              Lin_del_Child.AddView(left1_3_copy);


               //详细TextView
               LinearLayout Lin2 = new LinearLayout(this);

               LinearLayout.LayoutParams Lin2_Layout = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);

               Lin2.LayoutParameters = Lin2_Layout;
               Lin2.Orientation = Android.Widget.Orientation.Horizontal;
               TextView Txt_address = new TextView(this);


               Txt_address.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
               Txt_address.SetTextSize(dp, 15);
               Txt_address.Text = "地址：";
               Lin2.AddView(Txt_address);
               TextView Txt_address2 = new TextView(this);
              Txt_address2.LayoutParameters  = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
              Txt_address2.SetTextSize(dp, 15);
              Txt_address2.Text = subitem.InstallAddress;

              Lin2.AddView(Txt_address2);
              Lin_del_Child.AddView(Lin2);
               View v_line5 = new View(this);
               LinearLayout.LayoutParams v_line5_Layout = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, 1);
               v_line5.LayoutParameters = v_line5_Layout;
               v_line5.SetBackgroundColor(new Color(102, 102, 102));
               Lin_del_Child.AddView(v_line5);

              //生成中间条
               LinearLayout Lin3 = new LinearLayout(this);
               Lin3.Orientation = Android.Widget.Orientation.Horizontal;
               // Lin3 shares Lin2_Layout: full width with wrapped height.
               Lin3.LayoutParameters = Lin2_Layout;
              
                #region tag

               TextView Txt_Info = new TextView(this);

                // Weight 1 against the time text's weight 3 splits the row's extra space between
                // them.
                Txt_Info.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent, 1);
               Txt_Info.Text = "详细信息";
               Txt_Info.SetTextColor(Color.OrangeRed);
               Txt_Info.Paint.Flags = PaintFlags.UnderlineText;
               Txt_Info.SetTextSize(dp, 25);
               Txt_Info.SetBackgroundResource(Resource.Drawable.bgd);
               Txt_Info.Click += delegate
               {
                   try
                   {
                       // Debounce: after a click at 10000 ms, one at 11200 is ignored (1200 ≤
                       // 1500) and one at 11600 goes through; lastClick starts at 0, so the first
                       // click always passes.
                       if (Java.Lang.JavaSystem.CurrentTimeMillis() - lastClick <= 1500)
                       {
                           return;
                       }
                       lastClick = Java.Lang.JavaSystem.CurrentTimeMillis();

                       // The detail screen gets the item key as dh, WorkType "PGD", and the same
                       // credential extras.
                       Intent intent = new Intent(this, typeof(DCLGDXX_New));
                       intent.PutExtra("dh", subitem.ItemFullDisplay);
                       intent.PutExtra("WorkType", "PGD");
                       intent.PutExtra("authcode", authcode);
                       intent.PutExtra("userID", userID);
                       intent.PutExtra("Token", token);
                       intent.PutExtra("phone", phone);
                       this.StartActivity(intent);
                   }
                   catch (System.Exception e)
                   {
                       Android.Widget.Toast.MakeText(this,e.Message,ToastLength.Short).Show();
                   }
               };

                   //时间

               View v_line4 = new View(this);
               LinearLayout.LayoutParams v_line4_Layout = new LinearLayout.LayoutParams(1, LinearLayout.LayoutParams.MatchParent);
               v_line4_Layout.SetMargins(10, 0, 0, 0);
               v_line4.SetBackgroundColor(new Color(102, 102, 102));
               v_line4.LayoutParameters = v_line4_Layout;
                LinearLayout.LayoutParams Txt_Time_Layout = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent, 3);


                TextView Txt_Time = new TextView(this);
               Txt_Time.SetTextSize(dp, 15);

               Txt_Time.LayoutParameters = Txt_Time_Layout;

               // AssignTime is joined to the label using its default string conversion.
               Txt_Time.Text = "派单时间：" + subitem.AssignTime;

               Lin3.AddView(Txt_Info);
               Lin3.AddView(v_line4);
               Lin3.AddView(Txt_Time);
                #endregion

                View v1_copy = new View(this);
                LinearLayout.LayoutParams v1_line_Layout2 = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, 1);
                v1_copy.LayoutParameters = v1_line_Layout2;
                v1_copy.SetBackgroundColor(new Color(102, 102, 102));
               Lin_del_Child.AddView(Lin3);
               Lin_del_Child.AddView(v1_copy);

               //接收拒绝
               Button Btn_accept = new Button(this);
               Button Btn_refuse = new Button(this);

               LinearLayout Lin4 = new LinearLayout(this);
               Lin4.LayoutParameters = Lin1Layout;
               Lin4.Orientation = Android.Widget.Orientation.Horizontal;

               // One weight-1 params object for both buttons gives each of them half the row.
               LinearLayout.LayoutParams true_false_Layout = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent, 1);
               Btn_accept.LayoutParameters = true_false_Layout;
               Btn_refuse.LayoutParameters = true_false_Layout;


               Btn_refuse.Text = "拒绝";
               Btn_accept.Text = "接收";
               Btn_accept.Click += delegate
               {
                   try
                   {
                       // The builder is marked non-cancelable, so the Cancel and Confirm buttons
                       // are the way to close it.
                       AlertDialog.Builder alertdialog = new AlertDialog.Builder(this).
                           SetTitle("接收工单").
                           SetMessage("是否接收此工单？").
                           SetPositiveButton("确定", (obj, e) =>
                           {

                               #region 接收工单

                               // A fresh service instance per accept gets its own completion
                               // handler bound to this card, so handlers never pile up on `fuwu`.
                               DispatchService fuwuAI = new DispatchService();
                               // Reuses the credential header that InitView set on `fuwu`.
                               fuwuAI.CredentialSoapHeaderValue = fuwu.CredentialSoapHeaderValue;
                               fuwuAI.AcceptItemCompleted += delegate(object sender, AcceptItemCompletedEventArgs arg)
                               {
                                   if (arg.Error != null)
                                   {
                                       toast.SetText("网络不给力");
                                       toast.Show();
                                   }
                                   else
                                   {
                                       // The server answers with a string; any text containing
                                       // "error" counts as failure and is shown verbatim.
                                       string str = arg.Result;
                                       if (str.IndexOf("error") >= 0)
                                       {
                                           toast.SetText(str);
                                           toast.Show();
                                       }
                                       // Short-circuit evaluation runs dic.Remove only on success.
                                       // For example, with dic {A,B}, accepting A removes A,
                                       // leaves a count of 1, and removes A's card; accepting B
                                       // then empties `dic`, which skips this branch and closes
                                       // the screen below instead.
                                       if (str.IndexOf("error") < 0 && dic.Remove(subitem.ItemFullDisplay) && dic.Count > 0)
                                       {
                                           // Lin_dcl here is the container passed into
                                           // ItemInformation and captured by this closure.
                                           Lin_dcl.RemoveView(Lin_del_Child);
                                       }
                                       if (str.IndexOf("error") < 0 && dic.Count == 0)
                                       {
                                           toast.SetText("待接收工单已处理完毕");
                                           toast.Show();
                                           // Once the last pending item is accepted, a completion
                                           // toast shows and the activity closes.
                                           Finish();
                                       }
                                   }
                               };
                               // The item is identified to the server by its ItemFullDisplay
                               // string.
                               fuwuAI.AcceptItemAsync(subitem.ItemFullDisplay);
                               #endregion
                           }).
                           SetNegativeButton("取消", (obj, e) =>
                           {
                           }
                           ).SetCancelable(false);
                       mFragTransaction = FragmentManager.BeginTransaction();
                       fragment = CardDialogFragment.newInstance(this, alertdialog);
                       fragment.Show(mFragTransaction, fragment.Class.Name);
                   }
                   catch (System.Exception err_dialog)
                   {
                       toast.SetText(err_dialog.Message);
                       toast.Show();
                   }
               };

               // Refusing opens JJYY with the item key and credentials; the card stays until a
               // later fetch, on resume, no longer returns it.
               Btn_refuse.Click += delegate
               {
                   try
                   {
                       Intent intent = new Intent(this, typeof(JJYY));
                       intent.PutExtra("dh", subitem.ItemFullDisplay);
                       intent.PutExtra("authcode", authcode);
                       intent.PutExtra("userID", userID);
                       intent.PutExtra("Token", token);
                       intent.PutExtra("phone", phone);
                       this.StartActivity(intent);

                   }
                   catch (System.Exception err_JJYY)
                   {
                       Android.Widget.Toast.MakeText(this, err_JJYY.Message, ToastLength.Short).Show();
                   }
               };


               Lin4.AddView(Btn_accept);
               Lin4.AddView(Btn_refuse);
               Lin_del_Child.AddView(Lin4);
               // Add throws ArgumentException if two items share an ItemFullDisplay, which stops
               // the loop with the earlier cards already on screen.
               dic.Add(subitem.ItemFullDisplay, Lin_del_Child);

            // Cards are appended in the order the server returned them.
            Lin_dcl.AddView(Lin_del_Child);
                #endregion

            }
                
        }

        #endregion

        #region 增加待办工单的布局
        /// <summary>
        /// Builds a card with fixed sample text inside a RelativeLayout, placing its children by
        /// rules that refer to the numeric ids 1 to 6 given to siblings.
        /// </summary>
        private void Items(LinearLayout Master)
        {
            RelativeLayout Rel_master = new RelativeLayout(this);
            Rel_master.LayoutParameters = new RelativeLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
            
            ImageView img = new ImageView(this);
            RelativeLayout.LayoutParams img_Layout = new RelativeLayout.LayoutParams(100, 100);
            img_Layout.SetMargins(10, 10, 10, 10);
            img.SetImageResource(Resource.Drawable.Approval);
            img.LayoutParameters = img_Layout;
            img.Id = 1;
            Rel_master.AddView(img);

            TextView Txt_account = new TextView(this);
            RelativeLayout.LayoutParams Txt_account_Layout = new RelativeLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
            // RightOf 1 places the account label to the right of the image whose Id is 1.
            Txt_account_Layout.AddRule(LayoutRules.RightOf, 1);
            Txt_account.Text = "用户名:";
            Txt_account.LayoutParameters = Txt_account_Layout;
            Txt_account.Id = 2;
            Rel_master.AddView(Txt_account);

            TextView Txt_phone = new TextView(this);
            RelativeLayout.LayoutParams Txt_phone_Layout = new RelativeLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
            Txt_phone_Layout.AddRule(LayoutRules.RightOf, 1);
            Txt_phone_Layout.AddRule(LayoutRules.Below, 2);
            Txt_phone.LayoutParameters = Txt_phone_Layout;
            Txt_phone.Text = "10000000000";
            Txt_phone.Id = 3;
            Rel_master.AddView(Txt_phone);

            TextView Txt_address = new TextView(this);
            RelativeLayout.LayoutParams Txt_address_Layout = new RelativeLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
            Txt_address_Layout.AddRule(LayoutRules.Below,1);
            Txt_address.Text = "地址：示例市示例区示例路1号示例大厦";
            Txt_address.Id = 4;
            // This AddView overload attaches the params directly instead of assigning
            // LayoutParameters first.
            Rel_master.AddView(Txt_address, Txt_address_Layout);


            TextView Txt_Info = new TextView(this);
            RelativeLayout.LayoutParams Txt_Info_Layout = new RelativeLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
            Txt_Info_Layout.AddRule(LayoutRules.Below, 4);
            Txt_Info.Text = "详细信息";
            Txt_Info.Id = 5;
            Rel_master.AddView(Txt_Info, Txt_Info_Layout);

            TextView Txt_Time = new TextView(this);
            RelativeLayout.LayoutParams Txt_Time_Layout = new RelativeLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
            Txt_Time_Layout.AddRule(LayoutRules.Below, Txt_address.Id);
            Txt_Time_Layout.AddRule(LayoutRules.RightOf, Txt_Info.Id );
            Txt_Time.Text = "派单：00:00:000";
            Txt_Time.Id = 6;
            Rel_master.AddView(Txt_Time, Txt_Time_Layout);

            //接受 拒绝
            LinearLayout Lin_true_false = new LinearLayout(this);
            RelativeLayout.LayoutParams Lin_true_false_Layout = new RelativeLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
            // The button row sits below the details text, which has Id 5.
            Lin_true_false_Layout.AddRule(LayoutRules.Below, Txt_Info.Id);
            Rel_master.AddView(Lin_true_false, Lin_true_false_Layout);

            Button Btn_accept = new Button(this);
            LinearLayout.LayoutParams true_false_Layout = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent,1);
            Btn_accept.LayoutParameters = true_false_Layout;
            Btn_accept.Text ="接收";
            Btn_accept.Id = 7;
            Lin_true_false.AddView(Btn_accept);

            Button Btn_refuse = new Button(this);
            Btn_refuse.Text = "拒绝";
            // Shares the weight-1 params with the accept button so the two split the row equally.
            Lin_true_false.AddView(Btn_refuse,true_false_Layout);
            Master.AddView(Rel_master);
        }

        #endregion

        #region 重载Destroy
        /// <summary>
        /// Only delegates to the base class; no service calls or handlers are detached here.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
        }
        #endregion
    }
}
