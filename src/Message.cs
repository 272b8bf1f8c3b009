using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.OS;
using BririVio.Class;
using BririVio.Dispatch;
using Android.Graphics;
using Android.Media;
using Java.Lang;

namespace BririVio
{
	[Activity (Label="短信",ScreenOrientation=Android.Content.PM.ScreenOrientation.Portrait)]		
	public class Message : Activity
	{

		string userID = null;
		string token = null;

        private ISharedPreferences mPrefs;
        string key = "'?O?X\x0f" + "Z\x17";
        JM_message jm = new JM_message ();
		protected override void OnCreate (Bundle bundle)
		{
			RequestWindowFeature(WindowFeatures.NoTitle);
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.Message);
			string dh=Intent.GetStringExtra ("dh");
			string messageID = Intent.GetStringExtra ("messageID");

			Button BtWancheng = FindViewById<Button>(Resource.Id.BtWancheng);
			Button BtQvxiao = FindViewById<Button>(Resource.Id.btQvxiao);
			EditText EvComplete = FindViewById<EditText>(Resource.Id.EvComplete);
			EditText EvSatisfying = FindViewById<EditText>(Resource.Id.EvSatisfying);
			EditText EvArbitrary = FindViewById<EditText>(Resource.Id.EvArbitrary);


			ImageView ivFanhui=FindViewById<ImageView>(Resource.Id.ivMessage);

			ivFanhui.Click += delegate {
				Finish ();
			};
			BtWancheng.Click += delegate {
				try{
					DispatchService fuwu=new DispatchService();
                    mPrefs = GetSharedPreferences("DengLu", FileCreationMode.Private);
                    userID = mPrefs.GetString("U_N", "");
                    token = mPrefs.GetString("U_T", "");
                    userID = jm.Decrypt(userID, key);
                    token = jm.Decrypt(token, key);
                    CredentialSoapHeader header = new CredentialSoapHeader();
                    header.UserID = userID;
                    header.Token = token;
                    fuwu.CredentialSoapHeaderValue = header;
					string checkIn=EvComplete.Text.Trim();
					string checkInService=EvSatisfying.Text.Trim();
					string suggest=EvArbitrary.Text.Trim();

					fuwu.CompleteItemBySMSCompleted += (object sender, CompleteItemBySMSCompletedEventArgs arg) => {
						if (arg.Error != null) {
							Toast.MakeText (this, "网络异常，请检查您的设备网络", ToastLength.Short).Show ();
							return;
						}
					string results = arg.Result;
					if (results.IndexOf ("error") < 0) {
						new Android.App.AlertDialog.Builder (this).SetMessage ("验证完成").SetPositiveButton ("确定", delegate(object obj, DialogClickEventArgs e) {
							SetResult(Result.Ok);
							Finish ();
						}).Show ();
					} else {
						new Android.App.AlertDialog.Builder (this).SetMessage (results).SetPositiveButton ("确定", delegate(object obj, DialogClickEventArgs e) {
						}).Show ();

					}
					};
					fuwu.CompleteItemBySMSAsync(dh,checkIn);



				}catch(System.Exception e){
					Toast.MakeText (this, e.Message, ToastLength.Short).Show ();
				}
			};


			BtQvxiao.Click += delegate {
                Finish ();
			};
		}
	}
}
