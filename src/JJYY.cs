using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using BririVio.Class;
using BririVio.Dispatch;

namespace BririVio
{
	[Activity (Label = "拒绝原因", ScreenOrientation = ScreenOrientation.Portrait)]			
	public class JJYY : Activity
	{
		string userID = null;
		string token = null;

        private ISharedPreferences mPrefs;
        string key = "'?O?X\x0f" + "Z\x17";
        JM_message jm = new JM_message ();
		CredentialSoapHeader header = new CredentialSoapHeader ();
		string authcode = null;
		string phone = null;
		Toast toast;
		protected override void OnCreate (Bundle bundle)
		{
			RequestWindowFeature(WindowFeatures.NoTitle);
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.JJYY);

			Button BtQuding = FindViewById<Button> (Resource.Id.BtQuding);
			EditText ejjyy=  FindViewById<EditText> (Resource.Id.ejjyy);
			string remark = null;
			String dh=Intent.GetStringExtra("dh");
			int id = Intent.GetIntExtra("id",1);

			ImageView ivFanhui = FindViewById<ImageView> (Resource.Id.ivJJYY);
			RadioButton QT=FindViewById<RadioButton>(Resource.Id.QT);
			QT.CheckedChange+=delegate { 
				if(QT.Checked) 
					ejjyy.Visibility=ViewStates.Visible;
					else 
					ejjyy.Visibility=ViewStates.Gone;
			};
			toast = Toast.MakeText (this, "", ToastLength.Short);
			ivFanhui.Click += delegate {
				Finish ();
			};
			BtQuding.Click += delegate {
				try{
					RadioGroup RG=FindViewById<RadioGroup>(Resource.Id.radiogroup);
					RadioButton checkedButton=FindViewById<RadioButton>(RG.CheckedRadioButtonId);
					string checkedReason=checkedButton.Text;
					if (string.IsNullOrWhiteSpace(ejjyy.Text) && checkedReason.IndexOf("其他原因")>=0) {
						
						toast.SetText("请输入拒绝原因");
						toast.Show();
						return;
					}
					if(checkedReason.IndexOf("其他原因")<0) remark=checkedReason;
					if(checkedReason.IndexOf("其他原因")>=0) remark=ejjyy.Text;
					DispatchService fuwu = new DispatchService ();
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

					fuwu.RefuseItemCompleted+= delegate(object sender, RefuseItemCompletedEventArgs arg) {
						if(arg.Error!=null){
							toast.SetText("网络异常，请检查您的设备网络");
							toast.Show();
							return;
						}
						string result =arg.Result;
						if (result.IndexOf ("error") < 0) {					
							Toast.MakeText (this, result, ToastLength.Short).Show ();
							SetResult (Result.Ok);
							Finish ();
						} else {
							toast.SetText(result);
							toast.Show();
						}
					};
					fuwu.RefuseItemAsync (dh,remark);

				}catch(System.Exception e){
					toast.SetText(e.Message);
					toast.Show();
				}
			};
		}
	}
}
