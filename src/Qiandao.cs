/*
 * Attendance activity that records on-duty and off-duty punches. It reads credentials the same way
 * as the dashboard, from Intent extras or the "DengLu" preferences, and sets them on a local
 * service. It then asks the server which punches already exist. Location comes from BaiDuAddress,
 * which fills the address view and the shared position object. The on-duty and off-duty tiles need
 * BaiDuAddress to have an address first; when a punch already exists they send position to the
 * Detail calls, otherwise they send the plain address text. Every service call here runs
 * synchronously on the UI thread.
 */
using System;
using System.Text;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Com.Baidu.Location;
using BririVio.Dispatch;
using BririVio.Class;

namespace BririVio
{
    [Activity(Label = "打卡", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Qiandao : Activity, IBDLocationListener
    {
        /// <summary>
        /// These are filled only when there is no authcode. With an authcode, UserName and
        /// StoreName stay null, so the banner shows only its fixed text.
        /// </summary>
        private String UserName = null;
        private String StoreName = null;
        private String userID = null;
        private String token = null;
        ISharedPreferences mPrefs;
        String key = "'?O?X\x000fZ\x0017";
        /// <summary>
        /// Counts location callbacks that arrived without address text. On the fifth such callback,
        /// coordinates are shown instead and updates stop.
        /// </summary>
        int GPS_Time = 0;
        JM_message jm = new JM_message();
        /// <summary>
        /// Shared by BaiDuAddress.OpenBaiDuMap and OnReceiveLocation. The re-punch calls send this
        /// object, so they use whatever location was written into it last.
        /// </summary>
        Position position = new Position();

        /// <summary>
        /// A single header that OnCreate fills and assigns to fuwu before the first call.
        /// </summary>
        CredentialSoapHeader header = new CredentialSoapHeader();
        String authcode = null;
        String phone = null;

        LinearLayout Onduty;
        LinearLayout Offduty;
        LinearLayout CheckDuty;
        TextView TV_Onduty;
        TextView TV_Offduty;

        public LocationClient mLocationClient = null;
        public String Address = null;

        protected override void OnCreate(Bundle bundle)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(bundle);

            // Create your application here
            SetContentView(Resource.Layout.BeforeConnect);

            // The location lookup starts first; the address view and position are passed in so it
            // can fill them.
            TextView txt_QiandaoAddress = FindViewById<TextView>(Resource.Id.txt_QiandaoAddress);
            BaiDuAddress.baiDuAddress.OpenBaiDuMap(txt_QiandaoAddress, position);

            // Local to OnCreate; the click handlers capture it and keep using it.
            DispatchService fuwu = new DispatchService();

            //传值
            authcode = Intent.GetStringExtra("authcode");
            userID = Intent.GetStringExtra("userID");
            token = Intent.GetStringExtra("Token");
            phone = Intent.GetStringExtra("phone");

            // With an authcode, only userID and Token come from the Intent, and the names are not
            // read at all.
            if (!string.IsNullOrWhiteSpace(authcode))
            {
                header.UserID = userID;
                header.Token = token;
            }
            else
            {
                //获取私有数据库
                mPrefs = GetSharedPreferences("DengLu", Android.Content.FileCreationMode.Private);
                //读取数据
                UserName = mPrefs.GetString("U_N_M", "");
                StoreName = mPrefs.GetString("U_S_M", "");

                //解密
                UserName = jm.Decrypt(UserName, key);
                StoreName = jm.Decrypt(StoreName, key);
                userID = mPrefs.GetString("U_N", "");
                token = mPrefs.GetString("U_T", "");
                userID = jm.Decrypt(userID, key);
                token = jm.Decrypt(token, key);

                header.UserID = userID;
                header.Token = token;
            }

            // Assigned after both branches, so every call below carries the resolved userID and
            // token.
            fuwu.CredentialSoapHeaderValue = header;

            Onduty = FindViewById<LinearLayout>(Resource.Id.ll_onduty);
            Offduty = FindViewById<LinearLayout>(Resource.Id.ll_offduty);
            CheckDuty = FindViewById<LinearLayout>(Resource.Id.ll_checkduty);

            TV_Onduty = FindViewById<TextView>(Resource.Id.txt_Onduty);
            TV_Offduty = FindViewById<TextView>(Resource.Id.txt_Offduty);
            try
            {
                // HasDutyLog returns two characters. The first is the on-duty punch and the second
                // the off-duty punch, with '1' meaning done; for example, "10" means only on-duty
                // is punched. Any other value leaves both labels at their layout text. An
                // exception shows its message in a toast.
                switch (fuwu.HasDutyLog())
                {
                    case "00":
                        TV_Onduty.Text = "上班未打卡";
                        TV_Offduty.Text = "下班未打卡";
                        break;
                    case "10":
                        TV_Onduty.Text = "上班已打卡";
                        TV_Offduty.Text = "下班未打卡";
                        break;
                    case "01":
                        TV_Onduty.Text = "上班未打卡";
                        TV_Offduty.Text = "下班已打卡";
                        break;
                    case "11":
                        TV_Onduty.Text = "上班已打卡";
                        TV_Offduty.Text = "下班已打卡";
                        break;
                }
            }
            catch (Exception e)
            {
                Toast.MakeText(this, e.Message, ToastLength.Short).Show();
            }
            #region 打卡
            // The label text is the state. If it reads "上班已打卡", the punch goes through a re-punch
            // confirmation and OnDutyDetail(position); otherwise it goes through OnDuty with the
            // address string. Both paths need BaiDuAddress to have an address.
            Onduty.Click += delegate
            {
                if (BaiDuAddress.baiDuAddress.Address == null)
                {
                    new AlertDialog.Builder(this).SetMessage("地址正在获取中，请稍后再试").SetPositiveButton("确定", delegate { }).Show();
                    return;
                }
                if (TV_Onduty.Text.Equals("上班已打卡"))
                {
                    new AlertDialog.Builder(this).SetTitle("提示").SetMessage("您今天已打过上班卡，请问是否重新打卡").SetPositiveButton("是",
                    delegate
                    {
                        new AlertDialog.Builder(this).SetMessage("地址：" + BaiDuAddress.baiDuAddress.Address).SetPositiveButton("确定",
                        delegate
                        {
                            try
                            {
                                String result = fuwu.OnDutyDetail(position);

                                // Success is judged only by "error" not appearing in the reply;
                                // otherwise the reply itself is shown in a toast.
                                if (result.IndexOf("error") < 0)
                                {
                                    TV_Onduty.Text = "上班已打卡";
                                    Toast.MakeText(this, "上班打卡成功", ToastLength.Short).Show();
                                }
                                else
                                    Toast.MakeText(this, result, ToastLength.Short).Show();
                            }
                            catch (Exception e)
                            {
                                Toast.MakeText(this, e.Message, ToastLength.Short).Show();
                            }
                        }).SetNeutralButton("重新获取地址", delegate
                        {
                            // Re-fetch puts a progress text in the view and restarts the lookup.
                            // The dialog closes, so the user must tap the tile again once the new
                            // address shows.
                            txt_QiandaoAddress.Text = "正在重新获取地址";
                            Address = null;
                            BaiDuAddress.baiDuAddress.OpenBaiDuMap(txt_QiandaoAddress, position);
                        }).SetNegativeButton("取消", delegate { }).Show();
                    }).SetNegativeButton("否", delegate { }).Show();
                }
                else
                {
                    new AlertDialog.Builder(this)
                                    .SetMessage("地址：" + BaiDuAddress.baiDuAddress.Address)
                                    .SetPositiveButton("确定", delegate
                                    {
                                        try
                                        {
                                            // A first punch sends the address text, not the
                                            // position object.
                                            String result = fuwu.OnDuty(BaiDuAddress.baiDuAddress.Address);

                                            if (result.IndexOf("error") < 0)
                                            {
                                                TV_Onduty.Text = "上班已打卡";
                                                Toast.MakeText(this, "上班打卡成功", ToastLength.Short).Show();
                                            }
                                            else
                                                Toast.MakeText(this, result, ToastLength.Short).Show();
                                        }
                                        catch (Exception e)
                                        {
                                            Toast.MakeText(this, e.Message, ToastLength.Short).Show();
                                        }
                                    }).SetNeutralButton("重新获取地址", delegate
                                    {
                                        txt_QiandaoAddress.Text = "正在重新获取地址";
                                        Address = null;
                                        BaiDuAddress.baiDuAddress.OpenBaiDuMap(txt_QiandaoAddress, position);
                                    }).SetNegativeButton("取消", delegate { }).Show();
                }
            };

            // Mirrors the on-duty tile with OffDutyDetail, OffDuty and the off-duty label; its
            // confirm button reads "打卡" instead of "确定".
            Offduty.Click += delegate
            {
                if (BaiDuAddress.baiDuAddress.Address == null)
                {
                    new AlertDialog.Builder(this).SetMessage("地址正在获取中，请稍后再试").SetPositiveButton("确定", delegate { }).Show();
                    return;
                }
                if (TV_Offduty.Text.Equals("下班已打卡"))
                {
                    new AlertDialog.Builder(this).SetTitle("提示").SetMessage("您今天已打过下班卡，请问是否重新打卡").SetPositiveButton("是",
                    delegate
                    {
                        new AlertDialog.Builder(this).SetMessage("地址：" + BaiDuAddress.baiDuAddress.Address).SetPositiveButton("打卡",
                        delegate
                        {
                            try
                            {
                                String result = fuwu.OffDutyDetail(position);

                                if (result.IndexOf("error") < 0)
                                {
                                    TV_Offduty.Text = "下班已打卡";
                                    Toast.MakeText(this, "下班打卡成功", ToastLength.Short).Show();
                                }
                                else
                                    Toast.MakeText(this, result, ToastLength.Short).Show();
                            }
                            catch (Exception e)
                            {
                                Toast.MakeText(this, e.Message, ToastLength.Short).Show();
                            }
                        }).SetNeutralButton("重新获取地址", delegate
                        {
                            txt_QiandaoAddress.Text = "正在重新获取地址";
                            Address = null;
                            BaiDuAddress.baiDuAddress.OpenBaiDuMap(txt_QiandaoAddress, position);

                        }).SetNegativeButton("取消", delegate { }).Show();
                    }).SetNegativeButton("否", delegate { }).Show();
                }
                else
                {
                    new AlertDialog.Builder(this)
                                    .SetMessage("地址：" + BaiDuAddress.baiDuAddress.Address)
                                    .SetPositiveButton("打卡", delegate
                                    {
                                        try
                                        {
                                            String result = fuwu.OffDuty(BaiDuAddress.baiDuAddress.Address);

                                            if (result.IndexOf("error") < 0)
                                            {
                                                TV_Offduty.Text = "下班已打卡";
                                                Toast.MakeText(this, "下班打卡成功", ToastLength.Short).Show();
                                            }
                                            else
                                                Toast.MakeText(this, result, ToastLength.Short).Show();
                                        }
                                        catch (Exception e)
                                        {
                                            Toast.MakeText(this, e.Message, ToastLength.Short).Show();
                                        }
                                    }).SetNeutralButton("重新获取地址", delegate
                                    {
                                        txt_QiandaoAddress.Text = "正在重新获取地址";
                                        Address = null;
                                        BaiDuAddress.baiDuAddress.OpenBaiDuMap(txt_QiandaoAddress, position);

                                    }).SetNegativeButton("取消", delegate { }).Show();
                }
            };

            // Credentials are forwarded only when there is an authcode; otherwise Attendance is
            // opened with no extras.
            CheckDuty.Click += delegate
            {
                Intent it = new Intent(this, typeof(Attendance));
                if (!string.IsNullOrWhiteSpace(authcode))
                {
                    it.PutExtra("authcode", authcode);
                    it.PutExtra("userID", userID);
                    it.PutExtra("Token", token);
                    it.PutExtra("phone", phone);
                    it.PutExtra("UserName", UserName);
                    it.PutExtra("StoreName", StoreName);
                }
                StartActivity(it);
            };
            #endregion

            Button ShangBanQianDao = FindViewById<Button>(Resource.Id.ShangBanQianDao);
            Button XiaBanQianDao = FindViewById<Button>(Resource.Id.XiaBanQianDao);
            RadioButton rdo_shangban = FindViewById<RadioButton>(Resource.Id.rdo_shangban);
            RadioButton rdo_xiaban = FindViewById<RadioButton>(Resource.Id.rdo_xiaban);

            ImageView PG_return = FindViewById<ImageView>(Resource.Id.PG_return);
            PG_return.Click += delegate { Finish(); };

            #region banner
            DateTime DT = DateTime.Now;
            String[] weekday ={ "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };

            TextView PG_OPERATION_USERNAME_t = FindViewById<TextView>(Resource.Id.PG_OPERATION_USERNAME_t);
            TextView PG_OPERATION_STORE_t = FindViewById<TextView>(Resource.Id.PG_OPERATION_STORE_t);
            TextView PG_OPERATION_TIME_t = FindViewById<TextView>(Resource.Id.PG_OPERATION_TIME_t);

            PG_OPERATION_USERNAME_t.Text = UserName + "，欢迎登录";
            PG_OPERATION_STORE_t.Text = "您服务于：" + StoreName;
            // HH gives 24-hour time, for example 09:05:03.
            PG_OPERATION_TIME_t.Text = DT.Year + "年" + DT.Month + "月" + DT.Day + "日，" + weekday[Convert.ToInt16(DT.DayOfWeek)] + "，" + DT.ToString("HH:mm:ss");
            #endregion

            #region 签到
            // Both radios run the same body, which sets each button's drawable from its own
            // checked state. Whichever radio changes, both icons stay in step.
            rdo_shangban.CheckedChange += delegate
            {
                if (rdo_shangban.Checked)
                    rdo_shangban.SetButtonDrawable(Resource.Drawable.rdo_all_working);
                if (!rdo_shangban.Checked)
                    rdo_shangban.SetButtonDrawable(Resource.Drawable.rdo_working);
                if (rdo_xiaban.Checked)
                    rdo_xiaban.SetButtonDrawable(Resource.Drawable.rdo_all_working);
                if (!rdo_xiaban.Checked)
                    rdo_xiaban.SetButtonDrawable(Resource.Drawable.rdo_working);
            };
            rdo_xiaban.CheckedChange += delegate
            {
                if (rdo_shangban.Checked)
                    rdo_shangban.SetButtonDrawable(Resource.Drawable.rdo_all_working);
                if (!rdo_shangban.Checked)
                    rdo_shangban.SetButtonDrawable(Resource.Drawable.rdo_working);
                if (rdo_xiaban.Checked)
                    rdo_xiaban.SetButtonDrawable(Resource.Drawable.rdo_all_working);
                if (!rdo_xiaban.Checked)
                    rdo_xiaban.SetButtonDrawable(Resource.Drawable.rdo_working);
            };

            // The radio state picks OnDuty or OffDuty, and the address view's current text is
            // sent. If neither radio is checked, the result stays "", which contains no "error",
            // so an empty toast shows and the activity closes. If both are checked, the off-duty
            // reply wins.
            ShangBanQianDao.Click += delegate
            {
                try
                {
                    String result = "";

                    if (rdo_shangban.Checked)
                    {
                        result = fuwu.OnDuty(txt_QiandaoAddress.Text);
                    }
                    if (rdo_xiaban.Checked)
                    {
                        result = fuwu.OffDuty(txt_QiandaoAddress.Text);
                    }
                    Toast.MakeText(this, result, ToastLength.Short).Show();
                    // The activity closes on any reply that does not contain "error".
                    if (result.IndexOf("error") < 0)
                    {
                        Finish();
                    }
                }
                catch (Exception)
                {
                    Toast.MakeText(this, "网络异常，请检查您的设备网络", ToastLength.Short).Show();
                }
            };
            #endregion
            #region 明细
            XiaBanQianDao.Click += delegate
            {
                // Starts Dizhi expecting a result, with request code 1.
                Intent it = new Intent(this, typeof(Dizhi));
                StartActivityForResult(it, 1);
            };
            #endregion
        }
        #region 定位初始化
        /// <summary>
        /// Location-listener callback. An empty AddrStr counts as a miss; when GPS_Time reaches 5,
        /// only the coordinates are shown and saved. The first callback that has an address fills
        /// position's address fields and coordinates, and District is stored as Town. Both outcomes
        /// stop the client, and GPS_Time is never reset.
        /// </summary>
        public void OnReceiveLocation(BDLocation location)
        {
            TextView mTextView = FindViewById<TextView>(Resource.Id.txt_QiandaoAddress);
            if (string.IsNullOrWhiteSpace(location.AddrStr))
            {
                GPS_Time++;
                if (GPS_Time >= 5)
                {
                    mTextView.Text = "网络无连接，当前经度:" + location.Longitude + "纬度:" + location.Latitude;
                    position.Latitude = location.Latitude;
                    position.Longitude = location.Longitude;
                    mLocationClient.Stop();
                }
            }
            else
            {
                mTextView.Text = location.AddrStr;
                position.Address = location.AddrStr;
                position.City = location.City;
                position.Country = location.Country;
                position.Town = location.District;
                position.Province = location.Province;
                position.Latitude = location.Latitude;
                position.Longitude = location.Longitude;
                mLocationClient.Stop();
            }
        }
        #endregion

        /// <summary>
        /// Disposes the location client only if one was set.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            if (mLocationClient != null)
                mLocationClient.Dispose();
        }
    }
}
