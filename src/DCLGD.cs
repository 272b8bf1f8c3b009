/*
 * Shows the signed-in worker's pending work orders as a list of rows built in code, and opens a
 * detail screen when a row is tapped. OnCreate sets the SOAP credentials and attaches the
 * completion handlers, and OnResume starts a fetch each time the screen comes to the front. The
 * handlers pass the returned array to one of the two ItemTest overloads, which clear the container
 * and rebuild it. When the isChangeImage extra is set, ModifyImgData records are requested instead
 * and the filter toggle is hidden. The cached item array, the dic map from order display string to
 * row view, and the list of received keys are shared by the handlers, the toggle and the rebuild.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using BririVio.Dispatch;
using Android.Util;
using Android.Graphics;
using BririVio.Class;
using Android.Content.PM;
using Java.IO;

namespace BririVio
{
    /// <summary>
    /// Portrait only, and keyboard, orientation and screen-layout changes are declared as handled,
    /// so Android does not recreate the activity on them and the fields below keep their values.
    /// </summary>
    [Android.App.Activity(Label = "待处理工单", ConfigurationChanges = global::Android.Content.PM.ConfigChanges.KeyboardHidden
        | global::Android.Content.PM.ConfigChanges.Orientation
        | global::Android.Content.PM.ConfigChanges.ScreenLayout, ScreenOrientation = ScreenOrientation.Portrait)]
    public class DCLGD : Activity
    {

        /// <summary>
        /// Time in milliseconds of the last accepted row tap. Every row shares it, so a tap on any
        /// row within 1500 ms of the previous accepted tap is ignored.
        /// </summary>
        private long lastClick = 0;
        private LinearLayout Lin_dcl;
        private int i = 0;
        private ISharedPreferences mPrefs;
        private ISharedPreferences nPrefs;
        /// <summary>
        /// Maps each shown order's ItemFullDisplay to its row view. Only the AssignItem overload of
        /// ItemTest fills it. The refresh handler compares it with the newly received keys to
        /// decide whether to rebuild and which row to drop.
        /// </summary>
        Dictionary<string, View> dic = new Dictionary<string, View>();

        /// <summary>
        /// Sent in the SOAP header and forwarded to the detail screens. OnCreate fills it from the
        /// intent extras or from the stored preferences.
        /// </summary>
        string userID = null;
        string token = null;
        string key = "'?O?X\x0FZ\x17";
        JM_message jm = new JM_message();

        /// <summary>
        /// One service proxy serves the whole activity. Its completion handlers are attached once
        /// in OnCreate and reused by every OnResume request, so attaching them again would run each
        /// handler twice per response.
        /// </summary>
        DispatchService fuwu = new DispatchService();

        /// <summary>
        /// A non-blank value means the caller passed userID and Token in the intent, so the stored
        /// preferences are not read. It is also forwarded to the detail screen.
        /// </summary>
        string authcode = null;
        string phone = null;
        /// <summary>
        /// Any non-blank value switches OnResume to the image-modification list.
        /// </summary>
        string isChangeImage = null;
        string ModifyImgType = null;
        string DetailID = null;
        string ProcedureID = null;

        /// <summary>
        /// Last array returned by GetReceivedItemInfos. The filter toggle redraws from it without a
        /// new request. It stays null until the first successful response.
        /// </summary>
        AssignItem[] item = null;

        /// <summary>
        /// Its text doubles as the filter state. While it reads 只显示改约工单 all orders are shown, and
        /// while it reads 显示全部工单 only rescheduled ones are.
        /// </summary>
        private TextView DCLGD_Reflash;
        private TextView DCLGD_Title;
        private Toast toast;
        FragmentTransaction mFragTransaction;
        CardDialogFragment fragment;

        /// <summary>
        /// ItemFullDisplay keys of the latest response. OnResume replaces it with an empty list
        /// before each fetch, so it never carries keys from an earlier response.
        /// </summary>
        List<string> list = new List<string>();
        string remove = null;

        protected override void OnCreate(Bundle bundle)
        {
            // Must come before SetContentView, because Android rejects window feature requests
            // once content is set.
            RequestWindowFeature(Android.Views.WindowFeatures.NoTitle);
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.DCLGD);
            // Created once with empty text. The error paths only set its text and show it again.
            toast = Toast.MakeText(this, "", ToastLength.Short);

            Lin_dcl = FindViewById<LinearLayout>(Resource.Id.DCLGD_dcl);
            Lin_dcl = FindViewById<LinearLayout>(Resource.Id.DCLGD_dcl);
            DCLGD_Reflash = FindViewById<TextView>(Resource.Id.DCLGD_Reflash);
            DCLGD_Title = FindViewById<TextView>(Resource.Id.DCLGD_Title);
            DCLGD_Reflash.Click += DCLGD_Reflash_Click;

            authcode = Intent.GetStringExtra("authcode");
            userID = Intent.GetStringExtra("userID");
            token = Intent.GetStringExtra("Token");
            phone = Intent.GetStringExtra("phone");
            isChangeImage = Intent.GetStringExtra("isChangeImage");

            // With a non-blank authcode, the intent's userID and Token are used as given.
            // Otherwise both are read from the private DengLu preferences under U_N and U_T and
            // passed through jm.Decrypt with key.
            if (!string.IsNullOrWhiteSpace(authcode))
            {
                CredentialSoapHeader credHeader = new CredentialSoapHeader()
                {
                    UserID = this.userID,
                    Token = this.token
                };
                fuwu.CredentialSoapHeaderValue = credHeader;
            }
            else
            {
                mPrefs = GetSharedPreferences("DengLu", FileCreationMode.Private);
                //获取Preferences
                userID = mPrefs.GetString("U_N", "");
                token = mPrefs.GetString("U_T", "");
                userID = jm.Decrypt(userID, key);
                token = jm.Decrypt(token, key);
                CredentialSoapHeader credHeader = new CredentialSoapHeader()
                {
                    UserID = this.userID,
                    Token = this.token
                };
                fuwu.CredentialSoapHeaderValue = credHeader;
            }

            // Both handlers are attached here, once. Each response arrives through them after the
            // async call that OnResume starts.
            fuwu.GetItemInfoForModifyImgCompleted += fuwu_GetItemInfoForModifyImgCompleted;

            // On success this handler caches the array and collects its display keys. It rebuilds
            // the rows only when that key set differs from the shown one, then drops a row whose
            // key is gone.
            fuwu.GetReceivedItemInfosCompleted += (object sender, GetReceivedItemInfosCompletedEventArgs arg) =>
            {
                if (arg.Error != null)
                {
                    toast.SetText("网络异常，请检查您的设备网络");
                    toast.Show();
                }
                else 
                {
                    // Cached so the filter toggle can redraw without another request.
                    item = arg.Result;


                    try
                    {
                        // If the result is null this loop throws, and the catch below shows the
                        // exception message as a toast.
                        foreach (AssignItem a in item)
                        {
                            list.Add(a.ItemFullDisplay);
                        }

                        // Rebuild only when the key sets differ. Shown A,B and received A,B,C
                        // differ in count. Shown A,B and received A,C match in count, but C is
                        // new. Received A,B against shown A,B skips the rebuild, and the existing
                        // rows stay.
                        if (list.Count != dic.Keys.Count || list.Except(dic.Keys).Any())
                        {
                            // The current toggle label picks the filter. Any type other than gy
                            // shows every order.
                            if(DCLGD_Reflash.Text=="只显示改约工单")
                            ItemTest(Lin_dcl, item, "00");
                            else if(DCLGD_Reflash.Text=="显示全部工单")
                            ItemTest(Lin_dcl, item, "gy");
                        }
                        // Removes the row of the first shown key that is missing from the
                        // response, then stops, so at most one row goes per response. For example,
                        // shown A,B,C and received A,C removes B.
                        foreach (string key in dic.Keys)
                        {
                            if (!list.Contains(key))
                            {
                                Lin_dcl.RemoveView(dic[key]);
                                remove = key;
                                break;
                            }
                        }

                        // The dic entry is deleted only after the loop, because removing it inside
                        // the foreach over dic.Keys would break that enumeration.
                        if (remove != null)
                            dic.Remove(remove);

                    }
                    catch (Exception e)
                    {
                        // Any failure while building rows is shown as its message, and the screen
                        // stays open.
                        toast.SetText(e.Message);
                        toast.Show();
                    }
                }
            };

            // The Menu image acts as a back button and only closes this screen.
            ImageView MenuButton = FindViewById<ImageView>(Resource.Id.Menu);
            MenuButton.Click += (object sender, EventArgs e) =>
                {
                    this.Finish();

                };
        }

        /// <summary>
        /// Every returned record gets a row, because the ModifyImgData overload applies no status
        /// filter.
        /// </summary>
        void fuwu_GetItemInfoForModifyImgCompleted(object sender, GetItemInfoForModifyImgCompletedEventArgs arg)
        {
            if (arg.Error != null)
            {
                toast.SetText("网络异常，请检查您的设备网络");
                toast.Show();
            }
            else
            {
                ItemTest(Lin_dcl, arg.Result, "gy");
            }
        }

        /// <summary>
        /// Flips the label and redraws from the cached array. The label 只显示改约工单 becomes 显示全部工单 and
        /// only statuses 23 and 1306 are shown; the reverse shows all orders. With no cached array
        /// only the label changes, and the next response reads the new label.
        /// </summary>
        private void DCLGD_Reflash_Click(object sender, EventArgs e)
        {
            if (DCLGD_Reflash.Text == "只显示改约工单")
            {
                DCLGD_Reflash.Text = "显示全部工单";

                if(item!=null)
                    ItemTest(Lin_dcl, item, "gy");
            }
            else if (DCLGD_Reflash.Text == "显示全部工单")
            {
                DCLGD_Reflash.Text = "只显示改约工单";

                if(item!=null)
                    ItemTest(Lin_dcl, item, "1");
            }
        }

        /// <summary>
        /// Clears the container and dic, then adds one row per record. Each row has a fixed icon,
        /// the name and phone, the address, a tap handler that opens XGZP with the record's
        /// identifiers and barcodes, and a divider. No record is added to dic.
        /// </summary>
        private void ItemTest(LinearLayout Master, ModifyImgData[] aitem, string itemCheckType)
        {
            int headerDay = 0;
            int orderDay = 0;
            int month = 0;

            // A full rebuild: old rows and their dic entries are dropped, so repeated calls never
            // duplicate rows.
            if (Master.ChildCount > 0)
                Master.RemoveAllViews();

            if (dic.Keys.Count > 0)
                dic.Clear();

            foreach (ModifyImgData subitem in aitem)
            {
                LinearLayout item = new LinearLayout(this);
                LinearLayout.LayoutParams item_lp = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                item.LayoutParameters = item_lp;
                item.Orientation = Orientation.Horizontal;
                item.SetBackgroundResource(Resource.Drawable.white_liner);
                item.SetPadding(0, 10, 0, 10);

                LinearLayout yuan = new LinearLayout(this);

                ImageView right_icon = new ImageView(this);

                TextView user = new TextView(this);
                TextView address = new TextView(this);
                TextView time = new TextView(this);

                LinearLayout.LayoutParams right_icon_lp = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, 100, 3);
                right_icon_lp.Gravity = GravityFlags.CenterVertical;
                right_icon_lp.SetMargins(10, 0, 0, 0);
                right_icon.LayoutParameters = right_icon_lp;
                right_icon.SetImageResource(Resource.Drawable.changtu_aq);

                LinearLayout.LayoutParams yuan_lp = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent, 1);

                yuan_lp.SetMargins(10, 0, 0, 0);
                yuan.LayoutParameters = yuan_lp;
                yuan.Orientation = Orientation.Vertical;

                LinearLayout.LayoutParams lp = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                user.LayoutParameters = lp;
                user.Text = "用户姓名：" + subitem.CustomerName + "\n电话：" + subitem.CustomerPhone;
                user.SetTextSize(ComplexUnitType.Dip, 17);

                address.SetTextSize(ComplexUnitType.Dip, 15);
                address.LayoutParameters = lp;
                address.Text = "地址：" + subitem.InstallAddress;

                yuan.AddView(user);
                yuan.AddView(address);

                View xian = new View(this);
                LinearLayout.LayoutParams xian_lp = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, 1);
                xian_lp.SetMargins(10, 0, 10, 0);

                xian.LayoutParameters = xian_lp;
                // A 1-pixel grey divider, inset 10 on each side, added after each row.
                xian.SetBackgroundColor(new Color(102, 102, 102));


                LinearLayout.LayoutParams time_lp = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent, 3);




                // Every record here takes the current time, so the header check below normally
                // adds one header, dated today, before the first row only.
                DateTime nowTime = DateTime.Now;

                time.LayoutParameters = time_lp;
                time.SetTextSize(ComplexUnitType.Dip, 17);

                item.AddView(right_icon);
                item.AddView(yuan);
                item.AddView(time);


                item.Click += (object sender, EventArgs arg) =>
                {

                    try
                    {
                        // Same 1500 ms guard as the AssignItem rows. It shares lastClick with
                        // them.
                        if (Java.Lang.JavaSystem.CurrentTimeMillis() - lastClick <= 1500)
                        {
                            return;
                        }
                        lastClick = Java.Lang.JavaSystem.CurrentTimeMillis();

                        Intent intents = new Intent(this, typeof(BririVio.Actity.XGZP));
                        // ModifyImgType is sent as text. The barcodes go out as NJTM and WJTM, and
                        // the credentials and phone are passed on unchanged.
                        intents.PutExtra("ModifyImgType", subitem.ModifyImgType.ToString());
                        intents.PutExtra("WorkType", "DCLGD");
                        intents.PutExtra("DetailID", subitem.DetailID);
                        intents.PutExtra("ProcedureID", subitem.ProcedureID);
                        intents.PutExtra("NJTM", subitem.InnerBarcode);
                        intents.PutExtra("WJTM", subitem.OutterBarcode);
                        intents.PutExtra("userID", this.userID);
                        intents.PutExtra("Token", this.token);
                        intents.PutExtra("phone", this.phone);
                        this.StartActivity(intents);
                    }
                    catch (Exception e)
                    {
                        Toast.MakeText(this, e.Message, ToastLength.Short).Show();
                    }
                };

                TextView line = new TextView(this);
                LinearLayout.LayoutParams lp_line = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                lp_line.SetMargins(0, 10, 0, 10);
                line.LayoutParameters = lp_line;
                line.SetBackgroundColor(Color.Gray);
                orderDay = nowTime.DayOfYear;

                if (headerDay == 0)
                {
                    headerDay = nowTime.DayOfYear;
                    line.Text = nowTime.Month.ToString() + "月" + nowTime.Day.ToString() + "日";
                    Master.AddView(line);
                }
                else if (headerDay < orderDay)
                {
                    headerDay = nowTime.DayOfYear;
                    line.Text = nowTime.Month.ToString() + "月" + nowTime.Day.ToString() + "日";
                    Master.AddView(line);
                }

                Master.AddView(item);
                Master.AddView(xian);

            }
        }


        /// <summary>
        /// Works like the ModifyImgData overload, with these differences. It filters by status when
        /// itemCheckType is gy, and picks the icon from ItemType. It shows the assign time and adds
        /// a date header whenever the day changes between consecutive rows. It also records each
        /// row in dic for the refresh comparison.
        /// </summary>
        private void ItemTest(LinearLayout Master, AssignItem[] aitem, string itemCheckType)
        {
            int headerDay = 0;
            int orderDay = 0;
            int month = 0;

            if (Master.ChildCount > 0)
                Master.RemoveAllViews();

            if (dic.Keys.Count > 0)
                dic.Clear();

            foreach (AssignItem subitem in aitem)
            {

                // With gy, only rows with StatusID 23 or 1306 are built. Any other itemCheckType
                // builds every order.
                if (itemCheckType == "gy")
                {
                    if (subitem.StatusID != "23" && subitem.StatusID!="1306")//23是待修改完成，1306是改约
                    {
                        continue;
                    }

                }

                LinearLayout item = new LinearLayout(this);
                LinearLayout.LayoutParams item_lp = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                item.LayoutParameters = item_lp;
                item.Orientation = Orientation.Horizontal;
                item.SetBackgroundResource(Resource.Drawable.white_liner);
                item.SetPadding(0, 10, 0, 10);

                LinearLayout yuan = new LinearLayout(this);

                ImageView right_icon = new ImageView(this);

                TextView user = new TextView(this);
                TextView address = new TextView(this);
                TextView time = new TextView(this);

                LinearLayout.LayoutParams right_icon_lp = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, 100, 3);
                right_icon_lp.Gravity = GravityFlags.CenterVertical;
                right_icon_lp.SetMargins(10, 0, 0, 0);
                right_icon.LayoutParameters = right_icon_lp;

                // Picks the icon by order type, and both 退换 type names share one icon. An
                // unmatched type leaves the ImageView empty.
                if (subitem.ItemType == "安装工单")
                    right_icon.SetImageResource(Resource.Drawable.installWork);
                if (subitem.ItemType == "配送工单")
                    right_icon.SetImageResource(Resource.Drawable.PeiSongGongdan);
                if (subitem.ItemType == "退换工单"||subitem.ItemType=="退换线上残次机工单")
                    right_icon.SetImageResource(Resource.Drawable.TuihuangongdanIcon);
                if (subitem.ItemType == "维修工单")
                    right_icon.SetImageResource(Resource.Drawable.WeiXiuGongdan);

                LinearLayout.LayoutParams yuan_lp = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent, 1);

                yuan_lp.SetMargins(10, 0, 0, 0);
                yuan.LayoutParameters = yuan_lp;
                yuan.Orientation = Orientation.Vertical;

                LinearLayout.LayoutParams lp = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                user.LayoutParameters = lp;
                user.Text = subitem.CustomerName + "   " + subitem.customerPhone;
                user.SetTextSize(ComplexUnitType.Dip, 17);

                address.SetTextSize(ComplexUnitType.Dip, 15);
                address.LayoutParameters = lp;
                address.Text = subitem.InstallAddress;

                yuan.AddView(user);
                yuan.AddView(address);

                View xian = new View(this);
                LinearLayout.LayoutParams xian_lp = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, 1);
                xian_lp.SetMargins(10, 0, 10, 0);

                xian.LayoutParameters = xian_lp;
                xian.SetBackgroundColor(new Color(102, 102, 102));


                LinearLayout.LayoutParams time_lp = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent, 3);




                // Falls back to now when AssignTime is missing. The time cell then stays blank,
                // and the row is grouped under today's header.
                DateTime nowTime = DateTime.Now;

                if (subitem.AssignTime.HasValue)
                {
                    nowTime = subitem.AssignTime.Value;
                    // For an assign time of 14:30:15 on day 7 of month 11, the cell reads 7-11
                    // over 14:30. Substring(0, 5) keeps the hh:mm part of the TimeSpan text.
                    time.Text = nowTime.Day.ToString() + "-" + nowTime.Month.ToString() + "\n" + nowTime.TimeOfDay.ToString().Substring(0, 5);
                }

                time.LayoutParameters = time_lp;
                time.SetTextSize(ComplexUnitType.Dip, 17);

                item.AddView(right_icon);
                item.AddView(yuan);
                item.AddView(time);


                item.Click += (object sender, EventArgs arg) =>
                {

                    try
                    {
                        // For example, with the last accepted tap at 10000 ms, a tap at 11200 ms
                        // is ignored because 1200 <= 1500, while a tap at 11600 ms opens the
                        // detail screen.
                        if (Java.Lang.JavaSystem.CurrentTimeMillis() - lastClick <= 1500)
                        {
                            return;
                        }
                        lastClick = Java.Lang.JavaSystem.CurrentTimeMillis();
                        // Opens DCLGDXX_New keyed by ItemFullDisplay. It forwards authcode and the
                        // credentials and tags the source as DCLGD.
                        Intent intents = new Intent(this, typeof(DCLGDXX_New));
                        intents.PutExtra("dh", subitem.ItemFullDisplay);
                        intents.PutExtra("WorkType", "DCLGD");
                        intents.PutExtra("authcode", this.authcode);
                        intents.PutExtra("userID", this.userID);
                        intents.PutExtra("Token", this.token);
                        intents.PutExtra("phone", this.phone);
                        this.StartActivity(intents);
                    }
                    catch (Exception e)
                    {
                        Toast.MakeText(this, e.Message, ToastLength.Short).Show();
                    }
                };

                TextView line = new TextView(this);
                LinearLayout.LayoutParams lp_line = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                lp_line.SetMargins(0, 10, 0, 10);
                line.LayoutParameters = lp_line;
                line.SetBackgroundColor(Color.Gray);
                orderDay = nowTime.DayOfYear;

                // headerDay 0 means no header yet, since DayOfYear is always 1 to 366. Headers
                // follow the array order, with no sorting: assign days 100, 100, 101, 100 give
                // headers before the first, third and fourth rows.
                if (headerDay == 0)
                {
                    headerDay = nowTime.DayOfYear;
                    line.Text = nowTime.Month.ToString() + "月" + nowTime.Day.ToString() + "日";
                    Master.AddView(line);
                }
                else if (headerDay != orderDay)
                {
                    headerDay = nowTime.DayOfYear;
                    line.Text = nowTime.Month.ToString() + "月" + nowTime.Day.ToString() + "日";
                    Master.AddView(line);
                }

                // Guarded because Dictionary.Add throws on a duplicate key. With duplicate
                // ItemFullDisplay values every row is shown, but only the first is tracked.
                if (!dic.Keys.Contains(subitem.ItemFullDisplay))
                    dic.Add(subitem.ItemFullDisplay, item);

                Master.AddView(item);
                Master.AddView(xian);
            }
        }




        /// <summary>
        /// Runs after OnCreate and again each time the user comes back, so the list is refetched
        /// after a visit to a detail screen.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            list = new List<string>();
            if (!string.IsNullOrWhiteSpace(isChangeImage))
            {
                // Image mode hides the filter toggle and retitles the screen before requesting the
                // ModifyImgData records.
                DCLGD_Reflash.Visibility = ViewStates.Gone;
                DCLGD_Title.Text = "待修改图片工单";
                fuwu.GetItemInfoForModifyImgAsync();
            }
            else
                fuwu.GetReceivedItemInfosAsync();

        }


    }
}
