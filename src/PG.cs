/*
 * Activity that shows a work-order dashboard: a banner with user name, store and current time,
 * three order counts plus a count of orders needing image changes, and tiles that open other
 * activities. OnCreate takes the credentials from the launching Intent when an authcode extra is
 * present, or otherwise from the "DengLu" shared preferences. It puts them in a SOAP header on
 * fuwu before any call is made. Counts arrive asynchronously: OnResume and the two refresh buttons
 * call GetSplitItemsNumbersAsync, whose completion handler fills three counters and then requests
 * the fourth. The boot-password tile opens a barcode dialog, and the reply to that request is
 * handled in fuwu_GetMachinePasswordInfoCompleted.
 */
using System;
using System.Text;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using System.Data;
using BririVio.Dispatch;
using BririVio.Class;
using BririVio.Actity;

namespace BririVio
{
    [Activity(Label = "工单管理", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PG : Activity
    {
        /// <summary>
        /// These hold the credentials and display names. OnCreate fills them from Intent extras or,
        /// when there is no authcode, from the stored preferences after Decrypt. userID and token
        /// are then forwarded to child activities.
        /// </summary>
        private String UserName = null;
        private String StoreName = null;
        private String userID = null;
        private String token = null;
        ISharedPreferences mPrefs;
        /// <summary>
        /// Every Decrypt call on the stored preference values receives this key. Qiandao holds the
        /// same literal and reads the same preference keys.
        /// </summary>
        String key = "'?O?X\x000fZ\x0017";
        JM_message jm = new JM_message();
        /// <summary>
        /// A single service instance is shared by all handlers. Its credential header is set and
        /// its completion events are subscribed once in OnCreate, so every later async call reports
        /// to those handlers.
        /// </summary>
        DispatchService fuwu = new DispatchService();

        /// <summary>
        /// These views are kept as fields because the async completion handlers update them after
        /// OnCreate has returned.
        /// </summary>
        RelativeLayout PG_GDTJ;
        TextView TV_djsgd;
        TextView TV_dclgd;
        TextView TV_ywjgd;
        TextView PG_dxgtpgd_t;
        /// <summary>
        /// Created once in OnCreate; the error handlers only change its text and show it again.
        /// </summary>
        Toast toast;

        FragmentTransaction mFragTransaction;
        /// <summary>
        /// Assigned each time the password result dialog is shown; the barcode prompt uses its own
        /// local fragment.
        /// </summary>
        CardDialogFragment fragment;

        protected override void OnCreate(Bundle bundle)
        {
            // Must run before SetContentView, because a window feature cannot be requested after
            // content has been added.
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(bundle);
            // Create your application here
            SetContentView(Resource.Layout.PG);

            //传值
            String authcode = Intent.GetStringExtra("authcode");
            // These extras are read first; whether authcode is blank then decides if they or the
            // stored values are used. phone always comes from the Intent.
            userID = Intent.GetStringExtra("userID");
            token = Intent.GetStringExtra("Token");
            UserName = Intent.GetStringExtra("UserName");
            StoreName = Intent.GetStringExtra("StoreName");
            String phone = Intent.GetStringExtra("phone");

            // With an authcode, the Intent's userID and Token go straight into the header, and
            // UserName and StoreName keep their Intent values.
            if (!string.IsNullOrWhiteSpace(authcode))
            {
                CredentialSoapHeader serverHeader = new CredentialSoapHeader();
                serverHeader.UserID = userID;
                serverHeader.Token = token;
                fuwu.CredentialSoapHeaderValue = serverHeader;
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
                // A missing preference key yields an empty string, not null, and that value is
                // what is passed to Decrypt.
                userID = mPrefs.GetString("U_N", "");
                token = mPrefs.GetString("U_T", "");
                userID = jm.Decrypt(userID, key);
                token = jm.Decrypt(token, key);
                // The header has the same shape as in the authcode branch; only the source of
                // userID and token differs.
                CredentialSoapHeader serverHeader = new CredentialSoapHeader();
                serverHeader.UserID = userID;
                serverHeader.Token = token;
                fuwu.CredentialSoapHeaderValue = serverHeader;
            }

            toast = Toast.MakeText(this, "", ToastLength.Short);
            mFragTransaction = FragmentManager.BeginTransaction();

            #region banner
            DateTime DT = DateTime.Now;
            // The array is indexed by DayOfWeek, which counts from Sunday = 0, so its order must
            // start with Sunday.
            String[] weekday ={ "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };

            TextView PG_OPERATION_USERNAME_t = FindViewById<TextView>(Resource.Id.PG_OPERATION_USERNAME_t);
            TextView PG_OPERATION_STORE_t = FindViewById<TextView>(Resource.Id.PG_OPERATION_STORE_t);
            TextView PG_OPERATION_TIME_t = FindViewById<TextView>(Resource.Id.PG_OPERATION_TIME_t);

            PG_OPERATION_USERNAME_t.Text = UserName + "，欢迎登录";
            PG_OPERATION_STORE_t.Text = "您服务于：" + StoreName;
            // The clock part is TimeOfDay's text cut at the first '.', so 14:05:09.1234567 becomes
            // 14:05:09.
            PG_OPERATION_TIME_t.Text = DT.Year + "年" + DT.Month + "月" + DT.Day + "日，" + weekday[Convert.ToInt16(DT.DayOfWeek)] + "，" + DT.TimeOfDay.ToString().Substring(0, DT.TimeOfDay.ToString().IndexOf("."));
            #endregion
            #region 工单统计
            PG_GDTJ = FindViewById<RelativeLayout>(Resource.Id.PG_GDTJ);
            // This tile opens GDTJ with no extras, unlike the other tiles.
            PG_GDTJ.Click += delegate
            {
                Intent it = new Intent(this, typeof(GDTJ));
                StartActivity(it);
            };
            #endregion
            #region “全部工单”、“待处理工单”、待处理图片工单"、“延误工单统计”
            TV_djsgd = FindViewById<TextView>(Resource.Id.TV_djsgd);
            TV_dclgd = FindViewById<TextView>(Resource.Id.TV_dclgd);
            TV_ywjgd = FindViewById<TextView>(Resource.Id.TV_ywjgd);
            PG_dxgtpgd_t = FindViewById<TextView>(Resource.Id.PG_dxgtpgd_t);
            RelativeLayout PG_qbgd = FindViewById<RelativeLayout>(Resource.Id.PG_qbgd);
            // Each order tile forwards authcode, userID, Token and phone, the same extras PG
            // itself reads when deciding where its credentials come from.
            PG_qbgd.Click += delegate
            {
                Intent it = new Intent(this, typeof(PGD));
                it.PutExtra("authcode", authcode);
                it.PutExtra("userID", userID);
                it.PutExtra("Token", token);
                it.PutExtra("phone", phone);
                StartActivity(it);
            };

            RelativeLayout PG_dcl_gdtj = FindViewById<RelativeLayout>(Resource.Id.PG_dcl_gdtj);
            PG_dcl_gdtj.Click += delegate
            {
                Intent it = new Intent(this, typeof(DCLGD));
                it.PutExtra("authcode", authcode);
                it.PutExtra("userID", userID);
                it.PutExtra("Token", token);
                it.PutExtra("phone", phone);
                StartActivity(it);
            };

            RelativeLayout PG_dxgtpgd = FindViewById<RelativeLayout>(Resource.Id.PG_dxgtpgd);
            // This tile opens the same target as the pending-orders tile; the extra isChangeImage
            // = "true" is the only difference.
            PG_dxgtpgd.Click += delegate
            {
                Intent it = new Intent(this, typeof(DCLGD));
                it.PutExtra("authcode", authcode);
                it.PutExtra("userID", userID);
                it.PutExtra("Token", token);
                it.PutExtra("phone", phone);
                it.PutExtra("isChangeImage", "true");
                StartActivity(it);
            };

            // The handlers are attached once in OnCreate, before OnResume sends the first request,
            // so every result finds a handler already in place.
            fuwu.GetMachinePasswordInfoCompleted += fuwu_GetMachinePasswordInfoCompleted;
            // An error leaves the image-change count unchanged and shows nothing. On success the
            // shown count is the number of elements in the result array.
            fuwu.GetItemInfoForModifyImgCompleted += (object sender, GetItemInfoForModifyImgCompletedEventArgs arg) =>
            {
                if (arg.Error != null)
                    return;
                PG_dxgtpgd_t.Text = arg.Result.Length.ToString();
            };
            // On success, the result must hold at least three entries, which fill the three
            // counters in order. The image-change count is requested only from here, so it
            // refreshes only after a successful count request.
            fuwu.GetSplitItemsNumbersCompleted += (object sender, GetSplitItemsNumbersCompletedEventArgs arg) =>
            {
                if (arg.Error != null)
                {
                    toast.SetText("无法连接服务器，请检查您的网络");
                    toast.Show();
                    return;
                }

                string[] result = arg.Result;
                fuwu.GetItemInfoForModifyImgAsync(PG_dxgtpgd_t);

                TV_djsgd.Text = result[0];
                TV_dclgd.Text = result[1];
                TV_ywjgd.Text = result[2];
            };
            ImageButton btn_pg_refresh = FindViewById<ImageButton>(Resource.Id.btn_pg_refresh);
            // The refresh icon and the reset button below do the same thing: they only ask for the
            // counts again.
            btn_pg_refresh.Click += delegate
            {
                fuwu.GetSplitItemsNumbersAsync();
            };
            #endregion
            #region “完结工单”、“刷新”
            RelativeLayout PG_yjwcgd = FindViewById<RelativeLayout>(Resource.Id.PG_yjwcgd);
            PG_yjwcgd.Click += delegate
            {
                Intent it = new Intent(this, typeof(YWGGD));
                it.PutExtra("authcode", authcode);
                it.PutExtra("userID", userID);
                it.PutExtra("Token", token);
                it.PutExtra("phone", phone);
                StartActivity(it);
            };

            Button PG_chongzhi = FindViewById<Button>(Resource.Id.PG_chongzhi);
            PG_chongzhi.Click += delegate
            {
                fuwu.GetSplitItemsNumbersAsync();
            };
            #endregion

            #region 开机密码
            RelativeLayout PG_KJMM = FindViewById<RelativeLayout>(Resource.Id.PG_KJMM);
            // Opens the barcode prompt; the reply comes back through
            // fuwu_GetMachinePasswordInfoCompleted, which is subscribed above.
            PG_KJMM.Click += PG_KJMM_Click;

            //返回按钮
            ImageButton PG_return = FindViewById<ImageButton>(Resource.Id.PG_return);
            PG_return.Click += delegate { Finish(); };
            #endregion
        }

        /// <summary>
        /// A transport error shows the network toast. A null result shows a prompt to check the
        /// barcode. Otherwise both passwords from the reply appear in a dialog wrapped in
        /// CardDialogFragment.
        /// </summary>
        void fuwu_GetMachinePasswordInfoCompleted(object sender, GetMachinePasswordInfoCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                toast.SetText("无法连接服务器，请检查您的网络");
                toast.Show();
                return;
            }
            else
            {
                MachinePasswordInfo info = e.Result;
                if (info == null)
                {
                    toast.SetText("无密码，请查验条码是否输入正确");
                    toast.Show();
                }
                else
                {
                    AlertDialog.Builder builder = new AlertDialog.Builder(this).SetTitle("开机密码").SetMessage("密码:" + info.MachinePassword + "\n备用密码:" + info.MachinePassword2).SetPositiveButton("确定", delegate { });
                    mFragTransaction = FragmentManager.BeginTransaction();
                    fragment = CardDialogFragment.newInstance(this, builder);
                    fragment.Show(FragmentManager, "温馨提示");
                }
            }
        }

        /// <summary>
        /// Builds a dialog around a plain text field. The positive button sends the field's text as
        /// the barcode, even when it is empty, and returns at once because the request is
        /// asynchronous.
        /// </summary>
        void PG_KJMM_Click(object sender, EventArgs e)
        {
            EditText inputBarcode = new EditText(this);
            AlertDialog.Builder builder = new AlertDialog.Builder(this);
            builder.SetTitle("请输入条码")
            .SetIcon(Android.Resource.Drawable.IcDialogInfo)
            .SetView(inputBarcode).SetNegativeButton("取消", delegate { });

            builder.SetPositiveButton("获取开机密码", delegate
            {
                fuwu.GetMachinePasswordInfoAsync(inputBarcode.Text);
            });

            mFragTransaction = FragmentManager.BeginTransaction();
            CardDialogFragment fragment = CardDialogFragment.newInstance(this, builder);
            fragment.Show(mFragTransaction, fragment.Class.Name);
        }

        /// <summary>
        /// The counts are requested on every resume, so returning from a child activity refreshes
        /// them. The catch only sees exceptions thrown while starting the call; failures of the
        /// request itself arrive through the event args.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            try
            {
                fuwu.GetSplitItemsNumbersAsync();
            }
            catch (Exception e)
            {
                Toast.MakeText(this, e.Message, ToastLength.Short).Show();
            }

        }
    }
}
