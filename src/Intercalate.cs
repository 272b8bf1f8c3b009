using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using BririVio.Class;
using BririVio.Dispatch;
using ZXing.Mobile;
using ZXing;
namespace BririVio
{
    [Activity(Label = "Intercalate", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Intercalate : Activity
    {
        RelativeLayout PasswordChange;
        RelativeLayout AboutUs;
        RelativeLayout QRCode;
        RelativeLayout FbMessage;
        RelativeLayout Updata;
        private ISharedPreferences mPrefs;
        string userID = null;
        string token = null;
        string UserName=null;
        string StoreName=null;
		string authcode = null;
		string phone = null;
        string key = "'?O?X\x0f" + "Z\x17";
        JM_message jm = new JM_message();
        CredentialSoapHeader header = new CredentialSoapHeader();

        protected override void OnCreate(Bundle bundle)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.intercalate);
            PasswordChange = FindViewById<RelativeLayout>(Resource.Id.PasswordChange);
            AboutUs = FindViewById<RelativeLayout>(Resource.Id.AboutUs);
            QRCode = FindViewById<RelativeLayout>(Resource.Id.QRCode);
            FbMessage = FindViewById<RelativeLayout>(Resource.Id.FbMessage);
            Updata = FindViewById<RelativeLayout>(Resource.Id.Updata);
            ImageView IvFanhui = FindViewById<ImageView>(Resource.Id.ivIntercalate);
            TextView tvBanben = FindViewById<TextView>(Resource.Id.tvBanben);
            RelativeLayout ReturnLogin = FindViewById<RelativeLayout>(Resource.Id.ReturnLogin);

            string Banben = "1.9.8.20190827";
            DispatchService fuwu = new DispatchService();

            authcode = Intent.GetStringExtra ("authcode");
			userID=Intent.GetStringExtra("userID");
			token=Intent.GetStringExtra("Token");
			phone=Intent.GetStringExtra("phone");

            if (!string.IsNullOrWhiteSpace (authcode)) {
                header.UserID = userID;
                header.Token = token;
			} else {
                mPrefs = GetSharedPreferences ("DengLu", FileCreationMode.Private);
                userID = mPrefs.GetString ("U_N", "");
                token = mPrefs.GetString ("U_T", "");
				userID = jm.Decrypt (userID, key);
				token = jm.Decrypt (token, key);
                header.UserID = userID;
                header.Token = token;
			}

            fuwu.CredentialSoapHeaderValue = header;

            try
            {
                AppVersion version = fuwu.GetAndroidVersion();

                string NewVersion = version.LatestVersion;
                string OldVersion = Banben;

                if (HasNewVersion(NewVersion, OldVersion))
                {
                    tvBanben.Text = "当前版本:" + Banben.Substring(0,5) + "有新版更新";
                    Updata.Click += delegate
                    {
                        AlertDialog.Builder builder = new AlertDialog.Builder(this);
                        builder.SetTitle("版本更新")
                           .SetMessage("请问是否更新")
                           .SetPositiveButton("确定", (e, h) =>
                           {
                               string path = Application.ApplicationContext.GetExternalFilesDir(null) + "/";



                               DownLoadApk download = new DownLoadApk(this, path, Banben, version);

                               download.Download(o =>
                               {
                                   InstallApk(o as Java.IO.File);
                               });
                           })
                           .SetNegativeButton("取消", (e, h) =>
                           {
                           });

                        builder.SetCancelable(false).Show();
                    };


                }
                else
                {
                    tvBanben.Text = "当前版本:" + Banben.Substring(0, 5) + "已是最新版";
                    Updata.Click += delegate
                    {
                        new AlertDialog.Builder(this)
                           .SetMessage("当前版本已是最新版，无需更新")
                           .SetPositiveButton("确定", (e, h) =>
                           {
                           })
                           .Show();
                    };
                }
            }
            catch (Exception e)
            {
                Toast.MakeText(this, e.Message, ToastLength.Short).Show();
            }

            //退出登录
            ReturnLogin.Click += delegate
            {
                Intent intent = new Intent(this, typeof(DengLu));
                intent.SetFlags(ActivityFlags.ClearTop);
                StartActivity(intent);
            };

            IvFanhui.Click += delegate
            {
                this.Finish();
            };
            AboutUs.Click += delegate
            {
                Intent intent = new Intent(this, typeof(AppInformation));
                StartActivity(intent);
            };

            FbMessage.Click += delegate
            {
                Intent intent = new Intent(this, typeof(Feedback));
                if (!string.IsNullOrWhiteSpace(authcode))
                {
                    intent.PutExtra("authcode", authcode);
                    intent.PutExtra("userID", userID);
                    intent.PutExtra("Token", token);
                    intent.PutExtra("phone", phone);
                    intent.PutExtra("UserName", UserName);
                    intent.PutExtra("StoreName", StoreName);
                }
                StartActivity(intent);
            };

            PasswordChange.Click += delegate
            {
                Intent intent = new Intent(this, typeof(PassWordChange));
                if (!string.IsNullOrWhiteSpace(authcode))
                {
                    intent.PutExtra("authcode", authcode);
                    intent.PutExtra("userID", userID);
                    intent.PutExtra("Token", token);
                    intent.PutExtra("phone", phone);
                    intent.PutExtra("UserName", UserName);
                    intent.PutExtra("StoreName", StoreName);
                }
                StartActivity(intent);
            };
            QRCode.Click += delegate
            {
                Intent intent = new Intent(this, typeof(QRCode));
                StartActivity(intent);
            };
        }

        public void InstallApk(Java.IO.File file)
        {
            Intent intent = new Intent();
            intent.SetAction("android.intent.action.VIEW");
            intent.SetDataAndType(Android.Net.Uri.FromFile(file), "application/vnd.android.package-archive");
            StartActivity(intent);
        }
        private Boolean HasNewVersion(string version1, string version2)
        {
            try
            {
                String[] arr1 = version1.Split('.');
                String[] arr2 = version2.Split('.');
                for (int i = 0; i < 3; i++)
                {
                    int compare1 = int.Parse(arr1[i]);
                    int compare2 = int.Parse(arr2[i]);

                    if (compare1 > compare2)
                        return true;
                    if (compare1 < compare2)
                        return false;
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

    }
}
