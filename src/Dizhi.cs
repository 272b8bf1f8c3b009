/*
 * Shows the device's current address and lets the worker check in on the order passed as the dh
 * extra. The address text is handed to BaiDuAddress.baiDuAddress along with position. The check-in
 * button copies that object's address and coordinates into position and sends them with dh through
 * SignUpItemDetal. A successful reply sets Result.Ok and closes the screen, after a dialog if the
 * reply contains "warning". OnReceiveLocation, from the Baidu listener interface, fills position
 * and the address text directly from each location result.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using BririVio.Class;
using BririVio.Dispatch;
using System;
using System.Text;
using Com.Baidu.Location;

namespace BririVio
{
    [Android.App.Activity(Label = "地址", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Dizhi : Activity, IBDLocationListener
    {

        /// <summary>
        /// Disposed in OnDestroy when not null. OnReceiveLocation stops it once a usable location
        /// result arrives.
        /// </summary>
        public LocationClient mLocationClient = null;
        private ISharedPreferences mPrefs;
        private string dizhi = null;
        FragmentTransaction mFragTransaction;
        CardDialogFragment fragment;
        private long lastClick = 0;
        string userID = null;
        string token = null;
        string key = "'?O?X\x0FZ\x17";
        JM_message jm = new JM_message();
        /// <summary>
        /// Counts location results that come with no address text. The fifth one makes
        /// OnReceiveLocation fall back to bare coordinates. It is never reset.
        /// </summary>
        int GPS_Time = 0;

        /// <summary>
        /// Sent with the check-in. OnReceiveLocation fills it, and each button tap overwrites its
        /// address and coordinate fields from BaiDuAddress.baiDuAddress.
        /// </summary>
        Position position = new Position();

        protected override void OnCreate(Bundle bundle)
        {
            RequestWindowFeature(Android.Views.WindowFeatures.NoTitle);
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Dizhi);
            string dh = Intent.GetStringExtra("dh");
            Button dk_dy = FindViewById<Button>(Resource.Id.dk_dy);
            ImageView back = FindViewById<ImageView>(Resource.Id.Menu);
            dk_dy.Visibility = ViewStates.Invisible;
            back.Click += (object sender, EventArgs e) => { Finish(); };
            // The button ends up visible. Taps made before an address is ready are refused in the
            // click handler instead.
            dk_dy.Visibility = ViewStates.Visible;
            TextView dizhi_text = FindViewById<TextView>(Resource.Id.dizhi_text);
            BaiDuAddress.baiDuAddress.OpenBaiDuMap(dizhi_text, position);

            dk_dy.Click += (object sender, EventArgs e) =>
            {
                try
                {
                    // Ignores a tap within 1500 ms of the last accepted one, which keeps a double
                    // tap from sending two check-ins.
                    if (Java.Lang.JavaSystem.CurrentTimeMillis() - lastClick <= 1500)
                    {
                        return;
                    }
                    lastClick = Java.Lang.JavaSystem.CurrentTimeMillis();

                    // A null Address is the readiness check: until it is set, nothing is sent.
                    if (BaiDuAddress.baiDuAddress.Address == null)
                    {
                        Toast.MakeText(Application.Context, "地址正在获取中，请稍等", ToastLength.Short).Show();
                        return;
                    }

                    // A new proxy per tap, so the completion handler below sits on a fresh object.
                    // It runs once per request and does not pile up on a shared proxy.
                    DispatchService fuwu = new DispatchService();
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

                    position.Address = BaiDuAddress.baiDuAddress.Address;
                    position.City = BaiDuAddress.baiDuAddress.City;
                    position.Country = BaiDuAddress.baiDuAddress.Country;
                    position.Town = BaiDuAddress.baiDuAddress.Town;
                    position.Province = BaiDuAddress.baiDuAddress.Province;
                    position.Latitude = BaiDuAddress.baiDuAddress.Latitude;
                    position.Longitude = BaiDuAddress.baiDuAddress.Longitude;
                    // Checks for a transport error first, then the reply text decides. No "error"
                    // and no "warning" closes with Result.Ok. "warning" without "error" shows the
                    // text in a dialog whose button closes with Result.Ok. Any "error" keeps the
                    // screen open with a failure toast. Matching is case-sensitive, so "Error"
                    // counts as success.
                    fuwu.SignUpItemDetalCompleted += (object o, SignUpItemDetalCompletedEventArgs arg) =>
                    {
                    if (arg.Error != null)
                    {
                        Toast.MakeText(this, arg.Error.Message, ToastLength.Short).Show();
                        return;
                    }
                    string info = arg.Result;

                    if (info.IndexOf("error") < 0)
                    {
                        if (info.IndexOf("warning") >= 0)
                        {
                            Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this).SetTitle("提示").SetMessage(info).SetNegativeButton("确定", (object o, Android.Content.DialogClickEventArgs ea) =>
                            {
                                this.SetResult(Android.App.Result.Ok);
                                Finish();
                            });
                            fragment = CardDialogFragment.newInstance(this, builder);
                            fragment.Show(FragmentManager.BeginTransaction(), fragment.Class.Name);
                        }
                        else
                        {
                            this.SetResult(Android.App.Result.Ok);
                            Finish();
                        }
                    }
                    else
                    {
                        Toast.MakeText(this, "签到失败", ToastLength.Short).Show();
                    }
                    };
                    // Sent after the handler is attached, so the reply is not missed.
                    fuwu.SignUpItemDetalAsync(dh, position);

                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                }
            };

        }


        protected override void OnDestroy()
        {
            base.OnDestroy();
            if (mLocationClient != null)
                mLocationClient.Dispose();
        }

        /// <summary>
        /// The views are looked up again on each callback. Four results without an address change
        /// nothing. The fifth shows a no-network message with the longitude and latitude, stores
        /// only the coordinates, shows the button and stops updates. A result with an address fills
        /// every position field, with District as Town.
        /// </summary>
        public void OnReceiveLocation(BDLocation location)
        {
            Button dk_dy = FindViewById<Button>(Resource.Id.dk_dy);
            TextView dizhi_text = FindViewById<TextView>(Resource.Id.dizhi_text);
            if (string.IsNullOrWhiteSpace(location.AddrStr))
            {
                GPS_Time++;
                if (GPS_Time >= 5)
                {
                    dizhi_text.Text = "网络无连接，当前经度:" + location.Longitude + "纬度:" + location.Latitude;
                    position.Latitude = location.Latitude;
                    position.Longitude = location.Longitude;
                    this.dizhi = dizhi_text.Text;
                    dk_dy.Visibility = ViewStates.Visible;
                    mLocationClient.Stop();
                }
            }
            else
            {
                dizhi_text.Text = location.AddrStr;
                this.dizhi = dizhi_text.Text;
                position.Address = location.AddrStr;
                position.City = location.City;
                position.Country = location.Country;
                position.Town = location.District;
                position.Province = location.Province;
                position.Latitude = location.Latitude;
                position.Longitude = location.Longitude;
                dk_dy.Visibility = ViewStates.Visible;
                mLocationClient.Stop();
            }
        }
    }
}
