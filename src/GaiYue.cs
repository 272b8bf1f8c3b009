using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.OS;
using BririVio.Class;
using Java.Text;
using Java.Util;
using BririVio.Dispatch;
using Android.Media;
using Android.Text;
using Java.Lang;

namespace BririVio
{
	[Activity (Label="改约",ScreenOrientation=Android.Content.PM.ScreenOrientation.Portrait)]
    public class GaiYue : Activity, View.IOnTouchListener, TimePickerDialog.IOnTimeSetListener
    {
		string userID = null;
		string token = null;

        private ISharedPreferences mPrefs;
        string key = "'?O?X\x0f" + "Z\x17";
        JM_message jm = new JM_message ();
		CredentialSoapHeader header = new CredentialSoapHeader ();
		string authcode = null;
		string phone = null;
        string statusID = string.Empty;
        DispatchService fuwu = new DispatchService();
        EditText Check_time;
		EditText YYStartTime;
		EditText YYEndTime;
        EditText TouchView;
        EditText EtGaiyue;
		Calendar cal = Calendar.Instance;
		Button BtGaiyue;

		protected override void OnCreate (Bundle bundle)
		{
			RequestWindowFeature(WindowFeatures.NoTitle);
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.Gaiyue);

			string dh=Intent.GetStringExtra ("dh");
			BtGaiyue=FindViewById<Button>(Resource.Id.btGaiyue);
			Button BtQvxiao=FindViewById<Button>(Resource.Id.btQvxiao);
			EtGaiyue = FindViewById<EditText>(Resource.Id.etYYYGaiyue);
			ImageView IvFanhui=FindViewById<ImageView>(Resource.Id.ivGaiyue);
			Check_time=FindViewById<EditText>(Resource.Id.check);
			YYStartTime=FindViewById<EditText>(Resource.Id.YYStartTime);
			YYEndTime=FindViewById<EditText>(Resource.Id.YYEndTime); 
            this.Check_time.SetRawInputType(Android.Text.InputTypes.Null);
            this.Check_time.SetOnTouchListener(this);
            this.YYEndTime.SetOnTouchListener(this);
            this.YYStartTime.SetOnTouchListener(this);

          
			authcode = Intent.GetStringExtra ("authcode");
			userID=Intent.GetStringExtra("userID");
			token=Intent.GetStringExtra("Token");
			phone=Intent.GetStringExtra("phone");
            statusID = Intent.GetStringExtra("statusID");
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
            fuwu.GetChangeItemInfoCompleted += new BririVio.Dispatch.GetChangeItemInfoCompletedEventHandler(fuwu_GetChangeItemInfoCompleted);
            fuwu.GetChangeAppointReasonCompleted += Fuwu_GetChangeAppointReasonCompleted;
            fuwu.ChangeAppointItemDateCompleted += Fuwu_ChangeAppointItemDateCompleted;
            if (statusID == "23" || statusID == "1306")
            {
                fuwu.GetChangeItemInfoAsync(dh);
            }

			IvFanhui.Click += delegate {
				this.Finish();
			};
			BtGaiyue.Click += delegate {
				if(string.IsNullOrWhiteSpace(Check_time.Text) || string.IsNullOrWhiteSpace(YYEndTime.Text) || string.IsNullOrWhiteSpace(YYStartTime.Text))
			   {

				   AlertDialog.Builder  dialog = new AlertDialog.Builder (this).SetTitle ("提醒").SetMessage ("请选择改约开始及结束时间").SetPositiveButton ("确定", delegate(object obj, DialogClickEventArgs e) {
					});
					dialog.Show ();
                    return;
                }
             
                if (Convert.ToDateTime(YYEndTime.Text) < Convert.ToDateTime(YYStartTime.Text))
                {
                    AlertDialog.Builder dialog = new AlertDialog.Builder(this).SetTitle("提醒").SetMessage("预约结束时间不能小于开始时间").SetPositiveButton("确定", delegate (object obj, DialogClickEventArgs e) {
                     
                    });
                    dialog.Show();
                    return;
                }
                if (string.IsNullOrWhiteSpace(EtGaiyue.Text))
			   {

                    AlertDialog.Builder dialog = new AlertDialog.Builder (this).SetTitle ("提醒").SetMessage ("改约原因不能为空").SetPositiveButton ("确定", delegate(object obj, DialogClickEventArgs e) {
					});
					dialog.Show ();
                    return;
                }
                BtGaiyue.Enabled = false;

                try
                {
                    string reason = EtGaiyue.Text;
                    DateTime appointmentFrom = Convert.ToDateTime(Check_time.Text + " " + YYStartTime.Text);
                    DateTime appointmentTo = Convert.ToDateTime (Check_time.Text + " " + YYEndTime.Text);
                    fuwu.ChangeAppointItemDateAsync(dh, reason, appointmentFrom, appointmentTo);
                }
                catch (System.Exception)
                {
                    Toast.MakeText(this, "网络异常，请检查您的设备网络", ToastLength.Short).Show();
                    BtGaiyue.Enabled = true;
                    return;
                }
			};
			BtQvxiao.Click+= delegate {
				Finish();
			};

		}
        void fuwu_GetChangeItemInfoCompleted(object sender, BririVio.Dispatch.GetChangeItemInfoCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Android.App.AlertDialog.Builder dialog = new AlertDialog.Builder(this).SetTitle("警报").SetMessage("网络异常，请检查您的设备网络").SetPositiveButton("确定", delegate (object obj, DialogClickEventArgs ex) {
                });
                dialog.Show();
                return;

            }
            AssignItem result = e.Result;
            Check_time.Text = Convert.ToDateTime(result.AppointmentTime).ToString("yyyy-MM-dd");
            EtGaiyue.Text = result.Remark;
        }

        void Fuwu_GetChangeAppointReasonCompleted(object sender, BririVio.Dispatch.GetChangeAppointReasonCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Android.App.AlertDialog.Builder dialog = new AlertDialog.Builder(this).SetTitle("警报").SetMessage("网络异常，请检查您的设备网络").SetPositiveButton("确定", delegate (object obj, DialogClickEventArgs ex) {
                });
                dialog.Show();
                return;

            }

        }

        void Fuwu_ChangeAppointItemDateCompleted(object sender, BririVio.Dispatch.ChangeAppointItemDateCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Android.App.AlertDialog.Builder dialog = new AlertDialog.Builder(this).SetTitle("警报").SetMessage("网络异常，请检查您的设备网络").SetPositiveButton("确定", delegate (object obj, DialogClickEventArgs ex) {
                });
                dialog.Show();
                BtGaiyue.Enabled = true;
                return;
            }
            string result = e.Result;
            if (result.IndexOf("error") < 0)
            {
                Toast.MakeText(this, "改约成功", ToastLength.Short).Show();
                this.Finish();
            }
            else
            {
                AlertDialog.Builder dialog = new AlertDialog.Builder(this).SetTitle("警报").SetMessage("改约失败").SetPositiveButton("确定", delegate (object obj, DialogClickEventArgs ex) {
                });
                dialog.Show();

            }
            BtGaiyue.Enabled = true;
        }
        private void YYEndTime_Click(object sender, EventArgs e)
        {

            TouchView = (EditText)sender;
            TimePickerDialog picker = new TimePickerDialog(this, this, cal.Get(Java.Util.CalendarField.HourOfDay), cal.Get(Java.Util.CalendarField.Minute), true);
            picker.Show();
        }
        public bool OnTouch(View v, MotionEvent e)
        {

            TouchView = (EditText)v;
            if (e.Action == MotionEventActions.Down)
            {
                if (TouchView != FindViewById<EditText>(Resource.Id.check))
                {
                    cal = Calendar.Instance;
                    new TimePickerDialog(this, this, cal.Get(Java.Util.CalendarField.HourOfDay), cal.Get(Java.Util.CalendarField.Minute), true).Show();


                }
                else
                {
                    AlertDialog.Builder dialog = new AlertDialog.Builder(this);
                    View view = View.Inflate(this, Resource.Layout.DateTime, null);
                    DatePicker datePicker = view.FindViewById<DatePicker>(Resource.Id.datePicker);
                    dialog.SetView(view);

                    cal = Java.Util.Calendar.Instance;
                    cal.TimeInMillis = JavaSystem.CurrentTimeMillis();
                    datePicker.Init(cal.Get(Java.Util.CalendarField.Year),
                            cal.Get(Java.Util.CalendarField.Month), cal.Get(Java.Util.CalendarField.DayOfMonth), null);

                    Java.Util.Date dt = new Java.Util.Date();
                    datePicker.MinDate = dt.Time-10000;

                    int inType = (int)TouchView.InputType;  //backup the input type
                    TouchView.InputType = InputTypes.Null;  //disable soft input
                    TouchView.OnTouchEvent(e);  //call native handler
                    TouchView.InputType = InputTypes.ClassText;  //set text input type

                    TouchView.SetSelection(TouchView.Text.Length);

                    dialog.SetTitle("请选择时间");

                    dialog.SetPositiveButton("确定", (obj, e1) =>
                    {
                        TouchView.Text = datePicker.DateTime.ToString("yyyy-MM-dd");
                    }
                    );
                    dialog.SetNegativeButton("取消", (obj, e1) =>
                    {

                    }
                    );
                    dialog.Create().Show();
                }
            }
            return true;
        }

        public void OnTimeSet(TimePicker view, int hourOfDay, int minute)
        {
            cal.TimeInMillis = JavaSystem.CurrentTimeMillis();
            cal.Set(Java.Util.CalendarField.HourOfDay, hourOfDay);
            cal.Set(Java.Util.CalendarField.Minute, minute);
            cal.Set(Java.Util.CalendarField.Second, 20);
            cal.Set(Java.Util.CalendarField.Millisecond, 0);
            TouchView.Text = hourOfDay + ":" + minute + ":" + cal.Get(Java.Util.CalendarField.Second);
        }




    }
}
