/*
 * Lists duty sign-in and sign-off records fetched from a SOAP dispatch service. Credentials for
 * the service header come from intent extras when an authcode is passed, and otherwise from
 * decrypted shared preferences. LogItem renders the records into L_Log. Touching the date field
 * opens a picker that sets ChoseDay (0 to 30 days back), and the submit button refetches and shows
 * only that day. BitPhoto displays a photo file, returns an "isChange" result when a retake is
 * requested, and recycles its bitmap on destroy.
 */
using System;
using Android.App;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Provider;
using System.Web.Services;
using Android.Content;
using BririVio.Class;
using Android.Preferences;
using Android.Graphics;
using Java.IO;
using Com.Baidu.Location;
using System.IO;
using BririVio.Dispatch;
using Android.Text;
using Java.Util;
using Android.Locations;
using Android.Graphics.Drawables;

namespace BririVio
{
    [Activity(Label = "Attendance", MainLauncher = false,ScreenOrientation=Android.Content.PM.ScreenOrientation.Portrait)]
    public class Attendance : Activity, View.IOnTouchListener
    {
        EditText Check_time;
        TextView dizhi;
        LinearLayout L_Log;
        /// <summary>
        /// Date of the last day header drawn in unfiltered mode. It starts as now, and LogItem
        /// moves it to each new day it meets, so consecutive logs from the same day share one
        /// header.
        /// </summary>
        DateTime ItemDate;
        Button AD_submit;
        ISharedPreferences mPrefs;
        public LocationClient mLocationClient = null;
        /// <summary>
        /// Whole days between now and the date accepted in the picker. It stays 0 until a date is
        /// accepted, so submitting without picking a date asks for day 0.
        /// </summary>
        int ChoseDay = 0;
        string userID = null;
        string token = null;
        string authcode = null;
        string phone = null;
        /// <summary>
        /// Key passed to jm.Decrypt when reading the stored user ID and token.
        /// </summary>
        string key = "'?O?X\u000FZ\u0017";
        JM_message jm = new JM_message();
        CredentialSoapHeader header = new CredentialSoapHeader();

        protected override void OnCreate(Bundle bundle)
        {
            this.RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Attendance);
            Check_time = FindViewById<EditText>(Resource.Id.Check_time);
            // A null raw input type keeps the soft keyboard closed, and touches are routed to
            // OnTouch so the date dialog opens instead.
            Check_time.SetRawInputType(InputTypes.Null);
            Check_time.SetOnTouchListener(this);
            L_Log = FindViewById<LinearLayout>(Resource.Id.L_Log);
            ImageView img_back = FindViewById<ImageView>(Resource.Id.Attendance_back);
            img_back.Click += delegate {
                Finish();
            };
            ItemDate = DateTime.Now;
            DispatchService fuwu = new DispatchService();
            authcode = Intent.GetStringExtra("authcode");
            userID = Intent.GetStringExtra("userID");
            token = Intent.GetStringExtra("Token");
            phone = Intent.GetStringExtra("phone");
            // A non-empty authcode means the caller supplied the credentials directly. Otherwise
            // the values saved under "DengLu" are read, and missing entries default to empty
            // strings before decryption.
            if (!string.IsNullOrWhiteSpace(authcode))
            {
                header.UserID = userID;
                header.Token = token;
            }
            else
            {
                mPrefs = GetSharedPreferences("DengLu", FileCreationMode.Private);
                userID = mPrefs.GetString("U_N", "");
                token = mPrefs.GetString("U_T", "");
                userID = jm.Decrypt(userID, key);
                token = jm.Decrypt(token, key);
                header.UserID = userID;
                header.Token = token;
            }
            // The header is attached before any service call, so every GetDutyLog request,
            // including the later submit calls, carries these credentials.
            fuwu.CredentialSoapHeaderValue = header;
            try
            {
                // Any exception in this block, including a null array being iterated inside
                // LogItem, ends in the network-error toast.
                SignDutyLog[] logs = fuwu.GetDutyLog(10);
                LogItem(logs, false, 0);
            }
            catch (Exception)
            {
                Toast.MakeText(this, "网络异常", ToastLength.Short).Show();
            }
            AD_submit = FindViewById<Button>(Resource.Id.AD_submit);
            AD_submit.Click += (sender, e) =>
            {
                try
                {
                    // Old rows are cleared first so the filtered result replaces the list instead
                    // of being appended to it.
                    L_Log.RemoveAllViews();
                    SignDutyLog[] logs = fuwu.GetDutyLog(ChoseDay);
                    LogItem(logs, true, ChoseDay);
                }
                catch (Exception)
                {
                    Toast.MakeText(this, "网络异常", ToastLength.Short).Show();
                }
            };
        }

        /// <summary>
        /// Builds one vertical item per log and appends it to L_Log. With Tiaojian false, every log
        /// is shown, and a header (black rule, date, coloured rule) is inserted whenever the log's
        /// day differs from ItemDate. With Tiaojian true, only logs exactly chosenDay days before
        /// today are added, each preceded by the black rule.
        /// </summary>
        private void LogItem(SignDutyLog[] duty, bool Tiaojian, int chosenDay)
        {
            L_Log = FindViewById<LinearLayout>(Resource.Id.L_Log);
            foreach (SignDutyLog log in duty)
            {
                LinearLayout.LayoutParams wrapParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                LinearLayout.LayoutParams fillParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                TextView dateText = new TextView(this);
                LinearLayout itemLayout = new LinearLayout(this);
                LinearLayout infoLayout = new LinearLayout(this);
                LinearLayout extraLayout = new LinearLayout(this);
                TextView timeText = new TextView(this);
                TextView addressText = new TextView(this);
                TextView extraText1 = new TextView(this);
                TextView extraText2 = new TextView(this);
                itemLayout.LayoutParameters = fillParams;
                itemLayout.Orientation = Orientation.Vertical;
                itemLayout.SetPadding(0, 0, 0, 0);
                infoLayout.LayoutParameters = fillParams;
                infoLayout.Orientation = Orientation.Vertical;
                infoLayout.SetPadding(0, 0, 0, 0);
                extraLayout.LayoutParameters = fillParams;
                extraLayout.Orientation = Orientation.Vertical;
                extraLayout.SetPadding(0, 0, 0, 0);
                timeText.LayoutParameters = wrapParams;
                addressText.LayoutParameters = wrapParams;
                extraText1.LayoutParameters = wrapParams;
                extraText2.LayoutParameters = wrapParams;
                // A true OnDutyOrOff labels the row as going on duty; false labels it as going off
                // duty. The address is shown the same way in both cases.
                if (log.OnDutyOrOff)
                {
                    timeText.Text = "上班：" + log.SignTime.ToString();
                    addressText.Text = log.Address;
                }
                else
                {
                    timeText.Text = "下班：" + log.SignTime.ToString();
                    addressText.Text = log.Address;
                }
                View colorLine = new View(this);
                View blackLine = new View(this);
                LinearLayout.LayoutParams dateParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                dateParams.SetMargins(0, 30, 0, 0);
                dateText.LayoutParameters = dateParams;
                colorLine.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, 10);
                colorLine.SetBackgroundColor(new Color(3, 35, 54, 43));
                blackLine.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, 5);
                blackLine.SetBackgroundColor(Color.Black);
                infoLayout.AddView(timeText);
                infoLayout.AddView(addressText);
                // SignTime is nullable, and .Value throws for a log without a time, which aborts
                // the loop into the caller's catch. Example: with ItemDate on the 20th and a log
                // from the 19th, days is 1, so a header for the 19th is drawn and ItemDate moves
                // there. A following log from the 19th gives 0 and gets no header.
                int days = (ItemDate.Date - log.SignTime.Value.Date).Days;
                if (!Tiaojian)
                {
                    if (days != 0)
                    {
                        // Because ItemDate starts at today, today's logs at the head of the list
                        // get no header; the first older day starts one.
                        ItemDate = log.SignTime.Value;
                        dateText.Text = string.Concat(ItemDate.Year, "年", ItemDate.Month, "月", ItemDate.Day, "日");
                        itemLayout.AddView(blackLine);
                        itemLayout.AddView(dateText);
                        itemLayout.AddView(colorLine);
                        itemLayout.AddView(infoLayout);
                        L_Log.AddView(itemLayout);
                    }
                    else
                    {
                        itemLayout.AddView(infoLayout);
                        L_Log.AddView(itemLayout);
                    }
                }
                else
                {
                    // Filtering measures against today, not ItemDate. Example: on the 20th with
                    // chosenDay 3, only logs dated the 17th are kept.
                    days = (DateTime.Now.Date - log.SignTime.Value.Date).Days;
                    if (days == chosenDay)
                    {
                        DateTime signDate = log.SignTime.Value;
                        dateText.Text = string.Concat(signDate.Year, "年", signDate.Month, "月", signDate.Day, "日");
                        itemLayout.AddView(blackLine);
                        itemLayout.AddView(infoLayout);
                        L_Log.AddView(itemLayout);
                    }
                }
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            if (mLocationClient != null)
                mLocationClient.Dispose();
        }

        /// <summary>
        /// On each touch-down, opens a date dialog initialised to the current date. Returning true
        /// consumes every touch event.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            Check_time = FindViewById<EditText>(Resource.Id.Check_time);
            if (e.Action == MotionEventActions.Down)
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(this);
                View view = View.Inflate(this, Resource.Layout.DateTimeDialog, null);
                DatePicker datePicker = view.FindViewById<DatePicker>(Resource.Id.date_picker);
                builder.SetView(view);
                Calendar cal = Calendar.Instance;
                cal.TimeInMillis = Java.Lang.JavaSystem.CurrentTimeMillis();
                datePicker.Init(cal.Get(CalendarField.Year), cal.Get(CalendarField.Month), cal.Get(CalendarField.DayOfMonth), null);
                // The input type is cleared while the event is forwarded so the field takes the
                // touch without raising the keyboard. It is then restored to text and the cursor
                // moved to the end.
                Check_time.InputType = InputTypes.Null;
                Check_time.OnTouchEvent(e);
                Check_time.InputType = InputTypes.ClassText;
                Check_time.SetSelection(Check_time.Text.Length);
                builder.SetTitle("请选择时间");
                builder.SetPositiveButton("确定", (sender, args) =>
                {
                    // TimeSpan.Days truncates, so a date 3 days and some hours back gives 3.
                    // Future dates give negative values and are rejected, as is anything over 30.
                    int days = (DateTime.Now - datePicker.DateTime).Days;
                    if (days > 30 || days < 0)
                    {
                        new AlertDialog.Builder(this).SetMessage("只允许查询30天内的签到信息,请重新选择时间").SetPositiveButton("确定", (s, a) => { }).Show();
                    }
                    else
                    {
                        // Accepting a date only updates the field and ChoseDay; the list reloads
                        // when submit is pressed.
                        Check_time.Text = datePicker.DateTime.ToString("yyyy-MM-dd");
                        ChoseDay = days;
                    }
                }).SetNegativeButton("取消", (sender, args) => { });
                Dialog dialog = builder.Create();
                dialog.Show();
            }
            return true;
        }
    }

    /// <summary>
    /// The configuration flags keep the activity and its decoded bitmap alive across rotation and
    /// screen-size changes. The "dh" extra gives the file path, and any "isyc" extra hides the
    /// retake button. Cancel finishes without setting a result.
    /// </summary>
    [Activity(Label="BitPhoto",ScreenOrientation=Android.Content.PM.ScreenOrientation.Portrait,ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class BitPhoto : Activity
    {
        Bitmap bm = null;
        ImageView BitImage;
        Button Bit_Chongpai, Bit_Chanel;
        protected override void OnCreate(Bundle bundle)
        {
            this.RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(bundle);
            string path = Intent.GetStringExtra("dh");
            string IsYc = Intent.GetStringExtra("isyc");
            System.Console.WriteLine(path);
            SetContentView(Resource.Layout.Bit);
            BitImage = FindViewById<ImageView>(Resource.Id.BitImage);
            Bit_Chongpai = FindViewById<Button>(Resource.Id.Bit_Chongpai);
            Bit_Chanel = FindViewById<Button>(Resource.Id.Bit_Chanel);

            if(path!=null)
            {
                // The file is decoded at full size, not downscaled.
                bm = Android.Graphics.BitmapFactory.DecodeFile(path);
                BitImage.SetImageBitmap(bm);
            }
            if (IsYc != null)
                Bit_Chongpai.Visibility = ViewStates.Gone;
            Bit_Chongpai.Click+=(sender, e)=>{
                Intent intent = new Intent();
                intent.PutExtra("isChange","isChange");
                // Returning Ok with the "isChange" extra lets the calling activity tell a retake
                // request apart from a plain back or cancel.
                SetResult(Result.Ok,intent);
                Finish();
            };
            Bit_Chanel.Click += (sender, e) =>
            {
                Finish();
            };
        }
        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Recycling releases the pixel memory once the activity is gone, and nulling the field
            // prevents reuse of the recycled bitmap.
            if (bm != null) { bm.Recycle(); bm = null; }
        }
    }
}
