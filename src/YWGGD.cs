/*
 * Lists completed work orders in one scrolling column. OnCreate shows a blocking spinner and
 * resolves a user ID and token, either from intent extras or from decrypted shared preferences. It
 * attaches them as a SOAP credential header and starts an asynchronous fetch of completed items.
 * The completion handler shows an alert on error, or else hands the array to GetItem. GetItem
 * builds one tappable row per item under date headers, and a tap opens DCLGDXX_New with the order
 * and the same credentials.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using BririVio.Class;
using BririVio.Dispatch;

namespace BririVio
{
	[Activity(Label = "已完成工单", ScreenOrientation = ScreenOrientation.Portrait)]
	public class YWGGD : Activity
	{
		string userID = null;
		string token = null;
		/// <summary>
		/// Passed to jm.Decrypt for the user ID and token read from the "DengLu" preferences.
		/// </summary>
		string key = "'?O?X\u000FZ\u0017";
		JM_message jm = new JM_message();
		string authcode = null;
		string phone = null;
		private ListView listView1;
		private string[] list;
		private string[] listDisplayName;
		/// <summary>
		/// Time in milliseconds of the last accepted row tap. All rows share it, so any tap within
		/// 1500 ms of an accepted one is ignored. It starts at 0, so the first tap always passes.
		/// </summary>
		private long lastClick;
		private LinearLayout Lin_dcl;
		private ISharedPreferences mPrefs;
		protected override void OnCreate(Bundle bundle)
		{
			this.RequestWindowFeature(WindowFeatures.NoTitle);
			base.OnCreate(bundle);
			SetContentView(Resource.Layout.YWGGD_WJGD_page);
			// Not cancelable, so it stays up until the completion handler dismisses it in either
			// branch.
			ProgressDialog mag = new ProgressDialog(this);
			//设置对话框为圆形进度条  
			mag.SetProgressStyle(ProgressDialogStyle.Spinner);
			//设置对话框信息  
			mag.SetMessage("正在加载");
			//设置对话框不能用"取消"按钮关闭  
			mag.SetCancelable(false);
			//让对话框显示  
			mag.Show();
			ImageView iv_Back = FindViewById<ImageView>(Resource.Id.manage_account_iv_back);
			iv_Back.Click += delegate {
				this.Finish();
			};
			DispatchService ds = new DispatchService();
			authcode = Intent.GetStringExtra("authcode");
			userID = Intent.GetStringExtra("userID");
			token = Intent.GetStringExtra("Token");
			phone = Intent.GetStringExtra("phone");

			// A non-blank authcode means the caller passed the credentials in the intent;
			// otherwise the fields are overwritten with the stored values.
			if (!string.IsNullOrWhiteSpace(authcode))
			{
				CredentialSoapHeader header = new CredentialSoapHeader();
				header.UserID = userID;
				header.Token = token;
				ds.CredentialSoapHeaderValue = header;

			}
			else
			{	//从[PreferencesName]读取一个[StringValue]返回
				// Missing keys yield "", which is still passed to Decrypt. After this branch,
				// userID and token hold the decrypted values that later row taps forward.
				mPrefs = GetSharedPreferences("DengLu", FileCreationMode.Private);
				userID = mPrefs.GetString("U_N", "");
				token = mPrefs.GetString("U_T", "");
				userID = jm.Decrypt(userID, key);
				token = jm.Decrypt(token, key);
				CredentialSoapHeader header = new CredentialSoapHeader();
				header.UserID = userID;
				header.Token = token;
				ds.CredentialSoapHeaderValue = header;

			}
			// Subscribed before GetCompletedItemInfosAsync is called, so the completion cannot be
			// raised with no handler attached.
			ds.GetCompletedItemInfosCompleted += (sender, arg) =>
			{
				if (arg.Error != null)
				{
					mag.Dismiss();
					// The OK button has an empty handler and only closes the alert, leaving the
					// activity open with no rows.
					AlertDialog.Builder ab = new AlertDialog.Builder(this).SetTitle("警报").SetMessage(arg.Error.Message)
						.SetPositiveButton("确定", (obj, e) =>
						{
						});
					ab.Show();

				}
				else
				{
					// Rows are built before the spinner is dismissed, so it covers the whole
					// build.
					GetItem(arg.Result);
					mag.Dismiss();
				}

			};
			ds.GetCompletedItemInfosAsync(null, null);
			listView1 = FindViewById<ListView>(Resource.Id.listView1);

			listView1.ItemClick += (s, e) =>
			{

				Intent intent = new Intent(this, typeof(WJGD));
				intent.PutExtra("dh", list[e.Position]);
				base.StartActivity(intent);

			};
		}

		/// <summary>
		/// Rows are appended in array order, and a date header is inserted only when an item's day
		/// differs from the previous header's day. For days 100, 100, 101 the result is header,
		/// row, row, header, row; items must therefore arrive grouped by day to get one header per
		/// day.
		/// </summary>
		private void GetItem(AssignItem[] item)
		{

			Lin_dcl = FindViewById<LinearLayout>(Resource.Id.Lin_dcl);
			// 0 means no header yet. DayOfYear is always 1 to 366, so 0 never equals a real day.
			int headerDay = 0;
			int orderDay = 0;
			foreach (AssignItem subitem in item)
			{
				LinearLayout Lin_sub = new LinearLayout(this);//Lin_sub动态布局
				LinearLayout.LayoutParams lin_subpa = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.FillParent, LinearLayout.LayoutParams.WrapContent);
				lin_subpa.SetMargins(0, 20, 0, 0);
				Lin_sub.Orientation = Orientation.Horizontal;//设置方向
				Lin_sub.SetPadding(10, 10, 10, 10);//设置内编剧
				Lin_sub.LayoutParameters = lin_subpa;//设置布局参数
				Lin_sub.SetBackgroundResource(Resource.Drawable.white_norecon);//设置背影
				Lin_sub.Click += (obj, arg) =>
				{
					try
					{
						// Debounce: a tap counts only if more than 1.5 s have passed since the
						// last accepted tap on any row.
						if (JavaSystem.CurrentTimeMillis() - lastClick > 1500)
						{
							lastClick = JavaSystem.CurrentTimeMillis();
							// The captured subitem is per iteration, so each row opens its own
							// order.
							string workNo = subitem.ItemFullDisplay;
							string isWJ = "true";
							Intent intent = new Intent(this, typeof(DCLGDXX_New));
							intent.PutExtra("dh", workNo);
							intent.PutExtra("isWJ", isWJ);
							intent.PutExtra("WorkType", "YWJGD");
							// Forwards the credentials this activity resolved. In the preferences
							// branch, authcode stays blank and the decrypted userID and token are
							// sent.
							intent.PutExtra("authcode", authcode);
							intent.PutExtra("userID", userID);
							intent.PutExtra("Token", token);
							intent.PutExtra("phone", phone);
							base.StartActivity(intent);
						}

					}
					catch (System.Exception ex)
					{
						// Any exception while building or starting the intent becomes a short
						// toast instead of ending the activity.
						Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
					}



				};//为Lin_sub添加点击单击事件
				ImageView iv = new ImageView(this);

				LinearLayout liniv = new LinearLayout(this);//liniv动态布局
				RelativeLayout rli = new RelativeLayout(this);
				LinearLayout.LayoutParams lipar = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.FillParent, LinearLayout.LayoutParams.FillParent, 3);
				RelativeLayout.LayoutParams relpar = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.FillParent, RelativeLayout.LayoutParams.FillParent);
				RelativeLayout.LayoutParams relivpar = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.FillParent, RelativeLayout.LayoutParams.WrapContent);
				relivpar.AddRule(LayoutRules.CenterInParent);

				liniv.LayoutParameters = lipar;//设置布局参数
				rli.LayoutParameters = relpar;//设置布局参数
				iv.LayoutParameters = relivpar;//设置布局参数

				// The checks are independent ifs; an ItemType matching none of these labels leaves
				// the icon empty.
				if (subitem.ItemType == "安装工单") iv.SetImageResource(Resource.Drawable.icon_install_wo);
				if (subitem.ItemType == "配送工单") iv.SetImageResource(Resource.Drawable.icon_delivery_wo);
				if (subitem.ItemType == "退换工单" || subitem.ItemType == "退换线上残次机工单") iv.SetImageResource(Resource.Drawable.icon_return_wo);
				if (subitem.ItemType == "维修工单") iv.SetImageResource(Resource.Drawable.icon_maintenance_wo);

				rli.AddView(iv);
				liniv.AddView(rli);
				Lin_sub.AddView(liniv);//Lin_sub={liniv[rli[iv]]}

				TextView tvOrderInfo_City = new TextView(this);
				TextView tvOrderInfo_Town = new TextView(this);
				TextView tvOrderInfo_Address = new TextView(this);
				LinearLayout Lin_tv = new LinearLayout(this); //Lin_tv动态布局
				LinearLayout Lin_sum1 = new LinearLayout(this);
				LinearLayout.LayoutParams Lin_sumpar = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.FillParent, LinearLayout.LayoutParams.WrapContent, 1);
				Lin_sumpar.SetMargins(10, 0, 0, 0); //Lin_tv设置边距
				Lin_tv.LayoutParameters = Lin_sumpar;//设置布局参数
				Lin_tv.Orientation = Orientation.Vertical;//Lin_tv[(Lin_sum1[tvOrderInfo_City]),tvOrderInfo_Town]
				Lin_sum1.Orientation = Orientation.Horizontal;
				Lin_sum1.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.FillParent, LinearLayout.LayoutParams.WrapContent);
				tvOrderInfo_City.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);//tvOrderInfo_City设置参数
				tvOrderInfo_City.SetTextSize(Android.Util.ComplexUnitType.Dip, 17f);
				tvOrderInfo_City.Text = subitem.City;
				Lin_sum1.AddView(tvOrderInfo_City); //Lin_sum1={tvOrderInfo_City[City]}
				var townPar = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
				townPar.SetMargins(10, 0, 0, 0);
				tvOrderInfo_Town.LayoutParameters = townPar;
				tvOrderInfo_Town.SetTextSize(Android.Util.ComplexUnitType.Dip, 17f);
				tvOrderInfo_Town.Text = subitem.Town;
				Lin_sum1.AddView(tvOrderInfo_Town);//Lin_sum1={tvOrderInfo_City,tvOrderInfo_Town[Town]}
				Lin_tv.AddView(Lin_sum1);//Lin_tv={{tvOrderInfo_City,tvOrderInfo_Town}}
				tvOrderInfo_Address.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.FillParent, LinearLayout.LayoutParams.WrapContent);
				tvOrderInfo_Address.SetTextSize(Android.Util.ComplexUnitType.Dip, 17f);
				tvOrderInfo_Address.Text = subitem.InstallAddress;
				Lin_tv.AddView(tvOrderInfo_Address);//Lin_tv={{tvOrderInfo_City,tvOrderInfo_Town},{tvOrderInfo_Address[address]}}
				Lin_sub.AddView(Lin_tv);//Lin_sub={liniv[rli[iv]],{{tvOrderInfo_City,tvOrderInfo_Town},{tvOrderInfo_Address}}}
				TextView tv_time = new TextView(this);
				tv_time.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.FillParent, LinearLayout.LayoutParams.WrapContent, 3);
				tv_time.SetTextSize(Android.Util.ComplexUnitType.Dip, 17f);
				// With no AssignTime, the time text stays blank, but today's date still decides
				// which header the row falls under.
				DateTime date = DateTime.Now;
				if (subitem.AssignTime != null)
				{
					date = (DateTime)subitem.AssignTime;
					// TimeOfDay.ToString() begins "hh:mm", so 5 March 14:07:32 shows "5-3" over
					// "14:07".
					tv_time.Text = date.Day.ToString() + "-" + date.Month.ToString() + "\n" + date.TimeOfDay.ToString().Substring(0, 5);
				}
				Lin_sub.AddView(tv_time);   //Lin_sub={liniv[rli[iv]],Lin_tv[{tvOrderInfo_City,tvOrderInfo_Town},{tvOrderInfo_Address}],tv_time[TimeOfDay]}
				TextView tv_line = new TextView(this);
				LinearLayout.LayoutParams line_sumpar = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.FillParent, LinearLayout.LayoutParams.WrapContent);
				line_sumpar.SetMargins(0, 10, 0, 10);
				tv_line.LayoutParameters = line_sumpar;
				tv_line.SetBackgroundColor(Android.Graphics.Color.Gray);
				// The header line is created for every item but added to Lin_dcl only in the two
				// branches below.
				orderDay = date.DayOfYear;

				if (headerDay == 0)
				{
					headerDay = date.DayOfYear;
					// The header reads month then day, e.g. "3月5日".
					tv_line.Text = date.Month.ToString() + "月" + date.Day.ToString() + "日";
					Lin_dcl.AddView(tv_line);
					// This changes the row's own params object, so a row directly under a header
					// loses its 20 top margin while other rows keep it.
					lin_subpa.SetMargins(0, 0, 0, 0);
				}
				else
				{
					if (headerDay != orderDay)
					{
						headerDay = date.DayOfYear;
						tv_line.Text = date.Month.ToString() + "月" + date.Day.ToString() + "日";
						Lin_dcl.AddView(tv_line);
						lin_subpa.SetMargins(0, 0, 0, 0);
					}
				}

				// The row goes after any header added above, so each header precedes the first row
				// of its day.
				Lin_dcl.AddView(Lin_sub);//Lin_dcl={Lin_sub[liniv[rli[iv]],Lin_tv[{tvOrderInfo_City,tvOrderInfo_Town},{tvOrderInfo_Address}],tv_time[TimeOfDay]]}
			}
		}
	}
}
