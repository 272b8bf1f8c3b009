/*
 * Runs one Android screen that collects installation, exchange or return data for work order dh:
 * typed or scanned barcodes, up to six photos, and fee and site fields, all uploaded through
 * DispatchService. OnCreate loads credentials and any pending photo paths from preferences, wires
 * the controls, then calls GetItemInfoAsync. That call's completion handler shapes the form by
 * product type and fills it when DetailId names a saved record. The save and return buttons run
 * UIAsyncTask jobs that validate, build a DataDetail, call the service and pass a numeric outcome
 * code to a UI callback. TakePhoto, OnActivityResult and CompressImage share Uri_Path and
 * _imageView, which OnPause persists.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Provider;
using Com.Baidu.Location;
using System.Collections.Generic;
using BririVio.Class;
using BririVio.Dispatch;
using Android.Database.Sqlite;
using ZXing.Mobile;
using Android.Views.InputMethods;
using Android.Media;
using Android.Graphics;
using Java.IO;
using System.Text;
using Java.Util.Regex;
using BririVio.Actity;
using Android.Util;


namespace BririVio
{
	/// <summary>
	/// Portrait only. Because ScreenSize and Orientation are declared as handled changes, Android
	/// calls OnConfigurationChanged instead of recreating the activity, so fields such as Uri_Path
	/// and the bitmaps survive those changes.
	/// </summary>
	[Activity (Label = "DataResouce_All", ConfigurationChanges=Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation, ScreenOrientation= Android.Content.PM.ScreenOrientation.Portrait)]			
	public class DataResouce_All : Activity,IBDLocationListener
	{
		/// <summary>
		/// One path per photo slot, FilePath1 to FilePath6. A non-blank path is what checkMessage
		/// treats as a taken photo and what the save handler uploads; after a camera shot it points
		/// at the compressed copy ending in "new".
		/// </summary>
		string photoPath1 = null;
		string photoPath2 = null;
		string photoPath3 = null;
		string photoPath4 = null;
		string photoPath5 = null;
		string photoPath6 = null;
		string filePath = null;
		/// <summary>
		/// Slot number 1 to 6 of the photo being taken; it is passed straight to TakePhoto as the
		/// request code that OnActivityResult switches on.
		/// </summary>
		public int DO_CAMERA = 0;
		/// <summary>
		/// Progress counters for new records. ProductsNO is the summed quantity of the order lines,
		/// FinishNO the count of saved details, Number the next record's position and DisFinishNO
		/// the remainder. The save handler compares FinishNO with ProductsNO to pick result code 2
		/// or 3.
		/// </summary>
		int ProductsNO = 0;
		int FinishNO = 0;
		int DisFinishNO = 0;
		int Number = 0;
		/// <summary>
		/// Counts location callbacks that came back without an address; OnReceiveLocation gives up
		/// at five.
		/// </summary>
		int GPS_Time = 0;
		/// <summary>
		/// Thumbnails for the six slots. A non-null bitmap makes a slot click open the BitPhoto
		/// viewer instead of the camera; OnDestroy recycles all of them.
		/// </summary>
		Bitmap bm1 = null;
		Bitmap bm2 = null;
		Bitmap bm3 = null;
		Bitmap bm4 = null;
		Bitmap bm5 = null;
		Bitmap bm6 = null;
		/// <summary>
		/// The saved detail being edited, kept so GetAllBarcode can skip it and not count that
		/// record's own barcodes as duplicates.
		/// </summary>
		DataDetail _detItem=null;
		/// <summary>
		/// Work order returned by GetItemInfoAsync. It stays null until that call succeeds, so the
		/// handlers that read ProductTypeName check it first.
		/// </summary>
		AssignItem aItem = null;

		/// <summary>
		/// 1 while the other-information panel is collapsed, 2 while it is expanded; R_message
		/// clicks flip it.
		/// </summary>
		int otherInfoState=1;

		/// <summary>
		/// Work order number from the intent. It is the key for every service call and is compared
		/// with dh_Save to decide whether saved photo paths belong to this order.
		/// </summary>
		string dh=null;
		/// <summary>
		/// A non-blank DetailId means an existing record is being edited; a non-blank RefDetailID
		/// marks an exchange record tied to another detail. Both steer validation and the save
		/// result code.
		/// </summary>
		string DetailId = null;
		string RefDetailID=null;
		string StateName=null;
		string dizhi = null;
		string qrsaddress=null;
		/// <summary>
		/// Install environment text returned by the Autograph screen; it is uploaded as
		/// InstallEnvironment unless the normal environment is chosen at save time.
		/// </summary>
		string checks = null;

		public static string Test;
		ImageView _imageView;
		LocationClient mLocationClient=null;
		/// <summary>
		/// Full path of the camera output file for the shot in progress. TakePhoto sets it,
		/// OnActivityResult reads it, and OnPause and OnCreate persist it so a recreated activity
		/// can still find the photo.
		/// </summary>
		string Uri_Path=null;
		/// <summary>
		/// _dir is the picture folder made by CreateDirectoryForPictures; _file is the target of
		/// the latest camera intent.
		/// </summary>
		Java.IO.File _dir;
		Java.IO.File _file;
		LinearLayout L_New;
		LinearLayout F_L_InnerBarcode;
		TextView T_2;
		TextView T_3;
		EditText InnerBarcode;
		LinearLayout F_L_InnerBarcode2;
		EditText InnerBarcode2;
		LinearLayout F_L_OutterBarcode;
		EditText OutterBarcode;
		LinearLayout L_TuiHuan;
		LinearLayout L_YH_Neiji2;
		LinearLayout L_YH_Waiji;
		LinearLayout L_YH_Neiji1;
		EditText TH_InnerBarcode;
		EditText TH_InnerBarcode2;
		EditText TH_OutterBarcode;
		TextView txt_CZK;
		LinearLayout L_HouseAcreage;
		EditText HouseAcreage;
		LinearLayout L_InnerMachineInstallHeight;
		EditText InnerMachineInstallHeight;
		ImageView FilePath1;
		ImageView FilePath2;
		ImageView FilePath3;
		ImageView FilePath4;
		ImageView FilePath5;
		ImageView FilePath6;
		LinearLayout L_Bracket;
		LinearLayout L_JiaChangGuanFei;
		LinearLayout L_FeiYongHeJi;
		EditText JiaChangGuanFei;
		EditText Edt_FeiYongHeJi;
		EditText Bracket;
		LinearLayout L_ExtensionTube;
		EditText ExtensionTube;
		LinearLayout RadioButtonGrowJCG;
		LinearLayout L_AirSwitch;
		EditText AirSwitch;
		LinearLayout L_AirWork;
		EditText AirWork;
		LinearLayout L_WallHole;
		EditText WallHole;
		LinearLayout L_ZLS_TDS;
		EditText ZLS_TDS;
		LinearLayout L_JQCS_TDS;
		EditText JQCS_TDS;
		LinearLayout L_SY;
		EditText SY;
		LinearLayout L_Remark;
		EditText Remark;
		CheckBox Narmol;
		CheckBox One;
		CheckBox Tow;
		CheckBox Three;
		CheckBox Four;
		CheckBox OnlyOutstall;
		CheckBox OnlyInstall;
		CheckBox TH_OnlyInstall;
		CheckBox TH_OnlyOutstall;
		CheckBox AirSwitchContral;
		Button save;
		Button TH_Tuihuo;
		LinearLayout L_OtherPicuter;
		RadioGroup GrowAZHJ;
		RadioButton AZHJNormal;
		RadioButton AZHJSpecial;
		TextView ExtensionTubeAZHJ;

		TextView Top_Message;
		RelativeLayout R_photo;
		RelativeLayout R_message;
		ImageView Photo_Other;
		ImageView Photo_Message;
		TextView TH_Title;
		TextView DR_Title;

		string userID=null;
		string token=null;
		string userMoblie=null;
		string CustomerPhone=null;
		string CustomName=null;
		string authcode=null;
		string password=null;
		string ProductName=null;
		string ItemType=null;
		string innercode=null;

		string Shen=string.Empty;
		string Shi=string.Empty;
		string Quxian=string.Empty;
		string LatLon=null;

		LinearLayout RadioButtonGrow;
		LinearLayout RadioButtonGrow1;
		RadioGroup rdoDebug;
		RadioGroup rdoInstallDoor;
 		RadioButton debugButton;
		RadioButton installDoorButton;
		ImageView btInnerBarcode;
		ImageView btInnerBarcode2;
		ImageView btOutterBarcode;
		ImageView TH_btInnerBarcode;
		ImageView TH_btInnerBarcode2;
		ImageView TH_btOutterBarcode;

		TextView TH_Text1;
		RadioGroup GrowJCG;
		Spinner SpExtensionTube;
		RadioButton JCGYES;
		RadioButton JCGNO;


		TextView Text_Other1;
		TextView Text_Other2;
		//--------------------2013-04-09-------------------

		//------重要参数保护机制------
		private string key="'?O?X\u000FZ\u0017";
		private string machinepasswordtype=null;
		//是否再来一次，执行清除SharePreferences类型是bool默认是false
		private  bool Isagain=false;
		/// <summary>
		/// Credentials sent with each DispatchService call; OnCreate fills them from the intent or
		/// from decrypted preferences before handing the header to fuwu.
		/// </summary>
		CredentialSoapHeader header=new CredentialSoapHeader();
		/// <summary>
		/// Service proxy shared by the async lookups wired in OnCreate and by the upload calls made
		/// inside the UIAsyncTask work steps.
		/// </summary>
		DispatchService fuwu=new DispatchService();
		/// <summary>
		/// Points first at the "data" store that OnPause writes, then is reassigned to the "DengLu"
		/// store to read credentials.
		/// </summary>
		ISharedPreferences mPrefs;
		FragmentTransaction mFragTransaction;
		CardDialogFragment fragment;
		//消息显示，多用于错误提示
		Toast toast;

		protected override void OnCreate (Bundle bundle)
		{
			// Must run before SetContentView, because Android rejects window features once content
			// has been set.
			RequestWindowFeature(WindowFeatures.NoTitle);
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.DataResouce_All);
			// Spinner dialog passed to both UIAsyncTask jobs; the user cannot cancel it while an
			// upload runs.
			var mag=new ProgressDialog(this);
			mag.SetProgressStyle(ProgressDialogStyle.Spinner);
			mag.SetCancelable(false);
			dh=Intent.GetStringExtra("dh");
			DetailId=Intent.GetStringExtra("DetailId");
			RefDetailID=Intent.GetStringExtra("RefDetailID");
			StateName=Intent.GetStringExtra("StateName");
			// One toast instance is reused through SetText, so repeated network errors share a
			// single toast.
			toast=Toast.MakeText(this,"",ToastLength.Short);

			//开机立即获取经纬度
			BaiDuAddress.baiDuAddress.OpenBaiDuMap(null,null);

			// Any exception during setup is shown as a toast, and all wiring after the failing
			// statement is skipped.
			try
			{
			T_2=FindViewById<TextView>(Resource.Id.T_2);
			FilePath1=FindViewById<ImageView>(Resource.Id.FilePath1);
			FilePath2=FindViewById<ImageView>(Resource.Id.FilePath2);
			FilePath3=FindViewById<ImageView>(Resource.Id.FilePath3);
			FilePath4=FindViewById<ImageView>(Resource.Id.FilePath4);
			FilePath5=FindViewById<ImageView>(Resource.Id.FilePath5);
				FilePath6=FindViewById<ImageView>(Resource.Id.FilePath6);
				GrowJCG=FindViewById<RadioGroup>(Resource.Id.GrowJCG);
				SpExtensionTube=FindViewById<Spinner>(Resource.Id.SpExtensionTube);
				JCGYES=FindViewById<RadioButton>(Resource.Id.JCGYES);
				JCGNO=FindViewById<RadioButton>(Resource.Id.JCGNO);
				RadioButtonGrowJCG=FindViewById<LinearLayout>(Resource.Id.RadioButtonGrowJCG);
				GrowAZHJ=FindViewById<RadioGroup>(Resource.Id.GrowAZHJ);
				AZHJNormal=FindViewById<RadioButton>(Resource.Id.AZHJNormal);
				AZHJSpecial=FindViewById<RadioButton>(Resource.Id.AZHJSpecial);
				ExtensionTubeAZHJ=FindViewById<TextView>(Resource.Id.ExtensionTubeAZHJ);

				L_JiaChangGuanFei=FindViewById<LinearLayout>(Resource.Id.L_JiaChangGuanFei);
				L_FeiYongHeJi=FindViewById<LinearLayout>(Resource.Id.L_FeiYongHeJi);
				JiaChangGuanFei=FindViewById<EditText>(Resource.Id.JiaChangGuanFei);
				Edt_FeiYongHeJi=FindViewById<EditText>(Resource.Id.Edt_FeiYongHeJi);
				Text_Other1=FindViewById<TextView>(Resource.Id.Text_Other1);
				Text_Other2=FindViewById<TextView>(Resource.Id.Text_Other2);


				// Store holding the last screen's order number, camera path and photo paths, as
				// written by OnPause.
				mPrefs=GetSharedPreferences("data", FileCreationMode.Private);
				// Choosing "no extension pipe" locks the length spinner and resets it to its first
				// entry. The save handler rejects yes-with-no-pipe, so these two choices have to
				// stay in step.
				JCGNO.CheckedChange+=(c,d)=>{
					if(JCGNO.Checked)
					{
						SpExtensionTube.Clickable=false;
						SpExtensionTube.SetSelection(0, true);
					}
				};
				JCGYES.CheckedChange+=(c,d)=>{
					if(JCGYES.Checked)
						SpExtensionTube.Clickable=true;
				};
				// A special install environment reveals the link to the Autograph screen and photo
				// slot FilePath4, whose image only ever comes from that screen; choosing normal
				// hides both again.
				AZHJSpecial.CheckedChange+=(c,d)=>{
					if(AZHJSpecial.Checked)
					{
						ExtensionTubeAZHJ.Visibility=ViewStates.Visible;
						FilePath4.Visibility=ViewStates.Visible;
					}
				};
				AZHJNormal.CheckedChange+=(c,d)=>{
					if(AZHJNormal.Checked)
					{
						ExtensionTubeAZHJ.Visibility=ViewStates.Gone;
						FilePath4.Visibility=ViewStates.Gone;
					}
				};
				// Request code 180138 is matched in OnActivityResult, which stores the returned
				// path, the Checks text and the thumbnail for slot 4.
				ExtensionTubeAZHJ.Click+=(c,d)=>{
					Intent intent=new Intent(this,typeof(Autograph));
					intent.PutExtra("GPSaddress",BaiDuAddress.baiDuAddress.Address);
					StartActivityForResult(intent,180138);
				};

			authcode=Intent.GetStringExtra("authcode");
			userID=Intent.GetStringExtra("userID");
			token=Intent.GetStringExtra("Token");
			userMoblie=Intent.GetStringExtra("phone");
			// With an authcode, the caller supplies user and token directly. Otherwise they are
			// decrypted from preferences, and unsaved photos may be restored.
			if(!string.IsNullOrWhiteSpace(authcode))
			{
				header.UserID=userID;
				header.Token=token;
			}

			else
			{

				// Restore only happens when the saved order number equals this dh, and for each
				// slot only when its file is still on disk. For example, if the system killed the
				// activity while the camera was open, re-entering the same order brings back the
				// earlier shots.
				Uri_Path=mPrefs.GetString("Uri_Path_Save","");

				string dh_Save=mPrefs.GetString("dh_Save",null);
				if(dh_Save!=null)
				{
					if(dh_Save==dh)
					{
						string s1_Save=mPrefs.GetString("s1_Save",null);
						if(s1_Save!=null)
						{
							if(System.IO.File.Exists(s1_Save))
							{
								photoPath1=s1_Save;
								bm1=GetImage(s1_Save);
								FilePath1.SetImageBitmap(bm1);
							}
						}
						string s2_Save=mPrefs.GetString("s2_Save",null);
						if(s2_Save!=null)
						{
							if(System.IO.File.Exists(s2_Save))
							{
								photoPath2=s2_Save;
								bm2=GetImage(s2_Save);
								FilePath2.SetImageBitmap(bm2);
							}
						}
						string s3_Save=mPrefs.GetString("s3_Save",null);
						if(s3_Save!=null)
						{
							if(System.IO.File.Exists(s3_Save))
							{
								photoPath3=s3_Save;
								bm3=GetImage(s3_Save);
								FilePath3.SetImageBitmap(bm3);
							}

						}
						string s4_Save=mPrefs.GetString("s4_Save",null);
						if(s4_Save!=null)
						{
							if(System.IO.File.Exists(s4_Save))
							{
								photoPath4=s4_Save;
								bm4=GetImage(s4_Save);
								FilePath4.SetImageBitmap(bm4);
							}

						}
						string s5_Save=mPrefs.GetString("s5_Save",null);
						if(s5_Save!=null)
						{
							if(System.IO.File.Exists(s5_Save))
							{
								photoPath5=s5_Save;
								bm5=GetImage(s5_Save);
								FilePath5.SetImageBitmap(bm5);
							}
						}
						string s6_Save=mPrefs.GetString("s6_Save",null);
						if(s6_Save!=null)
						{
							if(System.IO.File.Exists(s6_Save))
							{
								photoPath6=s6_Save;
								bm6=GetImage(s6_Save);
								FilePath6.SetImageBitmap(bm6);
							}
						}
					}
				}
				// Credentials are stored encrypted in the "DengLu" preferences and are decrypted
				// with key before they go into the header.
				JM_message messager=new JM_message();
				mPrefs=GetSharedPreferences("DengLu", FileCreationMode.Private);
				userID=mPrefs.GetString("U_N","");
				token=mPrefs.GetString("U_T","");
				userMoblie=mPrefs.GetString("U_M_L","");
				machinepasswordtype=mPrefs.GetString("machinepasswordtype","");//设备密码

				userID=messager.Decrypt(userID,key);
				token=messager.Decrypt(token,key);
				userMoblie=messager.Decrypt(userMoblie,key);
				machinepasswordtype=messager.Decrypt(machinepasswordtype,key);
				header.UserID=userID;
				header.Token=token;
			}

				// The header must be attached before GetItemInfoAsync further down, since every
				// call made through fuwu carries it.
				fuwu.CredentialSoapHeaderValue=header;



			F_L_InnerBarcode=FindViewById<LinearLayout>(Resource.Id.F_L_InnerBarcode);
			F_L_InnerBarcode2=FindViewById<LinearLayout>(Resource.Id.F_L_InnerBarcode2);
			F_L_OutterBarcode=FindViewById<LinearLayout>(Resource.Id.F_L_OutterBarcode);
			L_TuiHuan=FindViewById<LinearLayout>(Resource.Id.L_TuiHuan);
			L_New=FindViewById<LinearLayout>(Resource.Id.L_New);
			L_YH_Waiji=FindViewById<LinearLayout>(Resource.Id.L_YH_Waiji);

				btInnerBarcode=FindViewById<ImageView>(Resource.Id.btInnerBarcode);
				btInnerBarcode2=FindViewById<ImageView>(Resource.Id.btInnerBarcode2);
				btOutterBarcode=FindViewById<ImageView>(Resource.Id.btOutterBarcode);

				TH_btInnerBarcode=FindViewById<ImageView>(Resource.Id.TH_btInnerBarcode);
				TH_btInnerBarcode2=FindViewById<ImageView>(Resource.Id.TH_btInnerBarcode2);
				TH_btOutterBarcode=FindViewById<ImageView>(Resource.Id.TH_btOutterBarcode);

			InnerBarcode=FindViewById<EditText>(Resource.Id.InnerBarcode);
			InnerBarcode2=FindViewById<EditText>(Resource.Id.InnerBarcode2);
			OutterBarcode=FindViewById<EditText>(Resource.Id.OutterBarcode);
			TH_InnerBarcode=FindViewById<EditText>(Resource.Id.TH_InnerBarcode);
			TH_InnerBarcode2=FindViewById<EditText>(Resource.Id.TH_InnerBarcode2);
			TH_OutterBarcode=FindViewById<EditText>(Resource.Id.TH_OutterBarcode);

			TH_Text1=FindViewById<TextView>(Resource.Id.TH_Text1);
			T_3=FindViewById<TextView>(Resource.Id.T_3);

			L_Bracket=FindViewById<LinearLayout>(Resource.Id.L_Bracket);
			Bracket=FindViewById<EditText>(Resource.Id.Bracket);
			ExtensionTube=FindViewById<EditText>(Resource.Id.ExtensionTube);
			L_AirSwitch=FindViewById<LinearLayout>(Resource.Id.L_AirSwitch);
			AirSwitch=FindViewById<EditText>(Resource.Id.AirSwitch);
			L_AirWork=FindViewById<LinearLayout>(Resource.Id.L_AirWork);
			AirWork=FindViewById<EditText>(Resource.Id.AirWork);
			L_WallHole=FindViewById<LinearLayout>(Resource.Id.L_WallHole);
			WallHole=FindViewById<EditText>(Resource.Id.WallHole);
			L_ZLS_TDS=FindViewById<LinearLayout>(Resource.Id.L_ZLS_TDS);
			ZLS_TDS=FindViewById<EditText>(Resource.Id.ZLS_TDS);
			L_JQCS_TDS=FindViewById<LinearLayout>(Resource.Id.L_JQCS_TDS);
			JQCS_TDS=FindViewById<EditText>(Resource.Id.JQCS_TDS);
			L_SY=FindViewById<LinearLayout>(Resource.Id.L_SY);
			SY=FindViewById<EditText>(Resource.Id.SY);
			L_Remark=FindViewById<LinearLayout>(Resource.Id.L_Remark);
			Remark=FindViewById<EditText>(Resource.Id.Remark);
				TH_Title=FindViewById<TextView>(Resource.Id.TH_Title);
				DR_Title=FindViewById<TextView>(Resource.Id.DR_Title);

			txt_CZK=FindViewById<TextView>(Resource.Id.txt_CZK);
			L_YH_Neiji1=FindViewById<LinearLayout>(Resource.Id.L_YH_Neiji1);

			Narmol=FindViewById<CheckBox>(Resource.Id.Narmol);
			TH_OnlyInstall=FindViewById<CheckBox>(Resource.Id.TH_OnlyInstall);
			TH_OnlyOutstall=FindViewById<CheckBox>(Resource.Id.TH_OnlyOutstall);
			OnlyInstall=FindViewById<CheckBox>(Resource.Id.OnlyInstall);
			OnlyOutstall=FindViewById<CheckBox>(Resource.Id.OnlyOutstall);
			Four=FindViewById<CheckBox>(Resource.Id.Four);
			Three=FindViewById<CheckBox>(Resource.Id.Three);
			One=FindViewById<CheckBox>(Resource.Id.One);
			Tow=FindViewById<CheckBox>(Resource.Id.Tow);
			AirSwitchContral=FindViewById<CheckBox>(Resource.Id.AirSwitchContral);

			RadioButtonGrow=FindViewById<LinearLayout>(Resource.Id.RadioButtonGrow);
			RadioButtonGrow1=FindViewById<LinearLayout>(Resource.Id.RadioButtonGrow1);

			save=FindViewById<Button>(Resource.Id.save);
			TH_Tuihuo=FindViewById<Button>(Resource.Id.TH_Tuihuo);
			Top_Message=FindViewById<TextView>(Resource.Id.Top_Message);

			L_OtherPicuter=FindViewById<LinearLayout>(Resource.Id.L_OtherPicuter);
			R_message=FindViewById<RelativeLayout>(Resource.Id.R_message);
			R_photo=FindViewById<RelativeLayout>(Resource.Id.R_photo);
			Photo_Other=FindViewById<ImageView>(Resource.Id.Photo_Other);
			Photo_Message=FindViewById<ImageView>(Resource.Id.Photo_Message);
			L_YH_Neiji2=FindViewById<LinearLayout>(Resource.Id.L_YH_Neiji2);
			L_HouseAcreage=FindViewById<LinearLayout>(Resource.Id.L_HouseAcreage);
			HouseAcreage=FindViewById<EditText>(Resource.Id.HouseAcreage);
			L_InnerMachineInstallHeight=FindViewById<LinearLayout>(Resource.Id.L_InnerMachineInstallHeight);
			InnerMachineInstallHeight=FindViewById<EditText>(Resource.Id.InnerMachineInstallHeight);

			//***************** 添加监听事件 暂时只是柜机增加附属运营服务费用  *******************
			Bracket.AfterTextChanged+=Fee_AfterTextChanged;
			// All five fee fields share one handler, which validates the edited field and
			// recomputes the total in Edt_FeiYongHeJi.
			AirSwitch.AfterTextChanged+=Fee_AfterTextChanged;
			AirWork.AfterTextChanged+=Fee_AfterTextChanged;
			WallHole.AfterTextChanged+=Fee_AfterTextChanged;
			JiaChangGuanFei.AfterTextChanged+=Fee_AfterTextChanged;


			// Barcode edits trigger server lookups once the text passes isTiaoma; see the two
			// AfterTextChanged handlers.
			InnerBarcode.AfterTextChanged+=InnerBarcode_AfterTextChanged;
			OutterBarcode.AfterTextChanged+=OutterBarcode_AfterTextChanged;

			// Completion handlers are attached before any async call, so no result is missed.
			fuwu.GetAirSwitchFeeCompleted+=fuwu_GetAirSwitchFeeCompleted;
			fuwu.JudgeDataCollectCompleted+=Fuwu_JudgeDataCollectCompleted;
			// StateName switches the layout. An exchange keeps the new-product section and shows
			// the old-product section with its own heading. A return hides the new-product section
			// and the save button, leaving TH_Tuihuo as the only submit.
			if(StateName!=null)
			{
				if(StateName.IndexOf("换货")>=0)
				{
					L_TuiHuan.Visibility=ViewStates.Visible;
					Top_Message.Text="新产品信息：";
					L_YH_Neiji2.Visibility=ViewStates.Gone;
					Three.Visibility=ViewStates.Gone;
					Four.Visibility=ViewStates.Gone;
					TH_Tuihuo.Visibility=ViewStates.Gone;
					TH_Title.Text="所换产品：";
					TH_Title.Visibility=ViewStates.Visible;
					DR_Title.Text="换货工单数据采集";
				}
				if(StateName.IndexOf("退货")>=0)
				{
					L_TuiHuan.Visibility=ViewStates.Visible;
					L_New.Visibility=ViewStates.Gone;
					TH_Title.Text="所退产品：";
					TH_Title.Visibility=ViewStates.Visible;
					DR_Title.Text="退货工单数据采集";
					save.Visibility=ViewStates.Gone;
				}
			}

			// Leaving through the back arrow counts as abandoning the record, so Isagain makes
			// OnPause clear the saved photo paths.
			ImageView Top_Back=FindViewById<ImageView>(Resource.Id.Top_Back);
			Top_Back.Click+=(c,d)=>{
				Isagain=true;
				Finish();
			};

			// Toggles the extra-photo panel and swaps the arrow icon to match; any other
			// visibility state is left untouched.
			R_photo.Click+=(c,d)=>{
				switch(L_OtherPicuter.Visibility)
				{
				case ViewStates.Gone:
					L_OtherPicuter.Visibility=ViewStates.Visible;
					Photo_Other.SetImageResource(Resource.Drawable.Left);
					break;
				case ViewStates.Visible:
					L_OtherPicuter.Visibility=ViewStates.Gone;
					Photo_Other.SetImageResource(Resource.Drawable.Right);
					break;
				default:

					break;
				}


			};
			// Expanding needs aItem, so clicks before the order loads do nothing. Product types
			// containing 生活电器 show the water TDS and pressure fields, and all others show the fee
			// fields. Collapsing hides both sets, whichever was shown.
			R_message.Click+=(o,p)=>{
				switch(otherInfoState)
				{
				case 1:
					if(aItem==null)
						break;
					if((aItem.ProductTypeName.IndexOf("生活电器"))>=0)
					{
						Text_Other1.Text="其他信息：";
						Text_Other2.Text="点击右侧按钮可以显示其他信息";
						L_ZLS_TDS.Visibility=ViewStates.Visible;
						L_JQCS_TDS.Visibility=ViewStates.Visible;
						L_SY.Visibility=ViewStates.Visible;
					}
					else
					{
						L_FeiYongHeJi.Visibility=ViewStates.Visible;
						L_Bracket.Visibility=ViewStates.Visible;
						L_AirSwitch.Visibility=ViewStates.Visible;
						L_AirWork.Visibility=ViewStates.Visible;
						L_WallHole.Visibility=ViewStates.Visible;
					}
					L_Remark.Visibility=ViewStates.Visible;
					Photo_Message.SetImageResource(Resource.Drawable.Left);
					otherInfoState=2;
					break;
				case 2:
					L_Bracket.Visibility=ViewStates.Gone;
					L_FeiYongHeJi.Visibility=ViewStates.Gone;
					L_AirSwitch.Visibility=ViewStates.Gone;
					L_AirWork.Visibility=ViewStates.Gone;
					L_WallHole.Visibility=ViewStates.Gone;

					L_ZLS_TDS.Visibility=ViewStates.Gone;
					L_JQCS_TDS.Visibility=ViewStates.Gone;
					L_SY.Visibility=ViewStates.Gone;
					L_Remark.Visibility=ViewStates.Gone;
					Photo_Message.SetImageResource(Resource.Drawable.Right);
					otherInfoState=1;
					break;

				}

			};


			// On exchange and return screens, all four layout checkboxes start hidden; the
			// product-type blocks in the GetItemInfoCompleted handler show the ones that apply.
			if(StateName!=null)
			{

				One.Visibility=ViewStates.Gone;
				Tow.Visibility=ViewStates.Gone;
				Four.Visibility=ViewStates.Gone;
				Three.Visibility=ViewStates.Gone;
			}
			// Normal mode unchecks the other install modes, which fires their handlers, then shows
			// the inner barcode row and photo slots 1 and 6.
			Narmol.CheckedChange+=(c,d)=>{
				if(Narmol.Checked)
				{


					One.Checked=false;
					Tow.Checked=false;
					OnlyInstall.Checked=false;
					OnlyOutstall.Checked=false;

					F_L_InnerBarcode.Visibility=ViewStates.Visible;
					FilePath1.Visibility=ViewStates.Visible;
					FilePath6.Visibility=ViewStates.Visible;
					if(dh.IndexOf("退换")>=0)
					{
						L_YH_Neiji1.Visibility=ViewStates.Visible;
						L_YH_Waiji.Visibility=ViewStates.Visible;
					}

				}
			};


			// Whole-unit mode keeps a single product barcode in the outer field with photo slot 3.
			// It hides and clears every inner barcode and disables Tow, so the two modes cannot
			// both be checked.
			One.CheckedChange+=(c,d)=>{
				if(One.Checked)
				{
					Narmol.Checked=false;
					OnlyInstall.Visibility=ViewStates.Gone;
					OnlyOutstall.Visibility=ViewStates.Gone;
					if(OnlyInstall.Checked)
						OnlyInstall.Checked=false;
					if(OnlyOutstall.Checked)
						OnlyOutstall.Checked=false;
					T_2.Text="产品条码";
					TH_Text1.Text="产品条码";
					F_L_OutterBarcode.Visibility=ViewStates.Visible;
					FilePath3.Visibility=ViewStates.Visible;

					F_L_InnerBarcode.Visibility=ViewStates.Gone;
					FilePath1.Visibility=ViewStates.Gone;
					FilePath6.Visibility=ViewStates.Gone;

					if(dh.IndexOf("退换")>=0)
						L_YH_Neiji1.Visibility=ViewStates.Gone;

					Tow.Enabled=false;
					InnerBarcode2.Text="";
					TH_InnerBarcode2.Text="";
					InnerBarcode.Text="";
					TH_InnerBarcode.Text="";
				}
				else
				{
					// Unchecking brings back the inner-only and outer-only choices, but only for
					// product types containing 空调 or 热水器.
					if(aItem!=null&&((aItem.ProductTypeName.IndexOf("空调")>=0)||(aItem.ProductTypeName.IndexOf("热水器")>=0)))
					{
						OnlyInstall.Visibility=ViewStates.Visible;
						OnlyOutstall.Visibility=ViewStates.Visible;
					}

					T_2.Text="内机条码";
					TH_Text1.Text="内机条码";
					F_L_OutterBarcode.Visibility=ViewStates.Visible;
					FilePath3.Visibility=ViewStates.Visible;
					L_YH_Waiji.Visibility=ViewStates.Visible;

					Tow.Enabled=true;
				}
			};

			// Two indoor units add the second inner barcode row and photo slot 2, unless
			// outer-only is checked. Unchecking clears both second-barcode fields so stale text is
			// not uploaded.
			Tow.CheckedChange+=(c,d)=>{
				if(Tow.Checked)
				{
					Narmol.Checked=false;
					One.Enabled=false;
					if(!OnlyOutstall.Checked)
					{
						F_L_InnerBarcode2.Visibility=ViewStates.Visible;
						FilePath2.Visibility=ViewStates.Visible;
						L_YH_Neiji2.Visibility=ViewStates.Visible;
						L_YH_Neiji1.Visibility=ViewStates.Visible;
					}
				}
				else
				{
					InnerBarcode2.Text="";
					TH_InnerBarcode2.Text="";
					One.Enabled=true;
					F_L_InnerBarcode2.Visibility=ViewStates.Gone;
					FilePath2.Visibility=ViewStates.Gone;
					L_YH_Neiji2.Visibility=ViewStates.Gone;
				}

			};

			// Three and Four mirror Tow and One for the old product on return screens, and each
			// disables the other.
			Three.CheckedChange+=(c,d)=>{
				if(Three.Checked)
				{
					Four.Enabled=false;
					if(!TH_OnlyOutstall.Checked)
					L_YH_Neiji2.Visibility=ViewStates.Visible;
				}
				else
				{

					Four.Enabled=true;
					L_YH_Neiji2.Visibility=ViewStates.Gone;
				}
			};

			// Old whole unit: the old inner rows and the old inner-only and outer-only choices are
			// hidden and unchecked, and the barcode label is renamed.
			Four.CheckedChange+=(c,d)=>{
				if(Four.Checked)
				{

					TH_OnlyInstall.Visibility=ViewStates.Gone;
					TH_OnlyOutstall.Visibility=ViewStates.Gone;

					TH_Text1.Text="产品条码";
					if(TH_OnlyInstall.Checked)
						TH_OnlyInstall.Checked=false;
					if(TH_OnlyOutstall.Checked)
						TH_OnlyOutstall.Checked=false;
					Three.Enabled=false;
					L_YH_Neiji1.Visibility=ViewStates.Gone;
				}
				else
				{
					if(aItem!=null&&((aItem.ProductTypeName.IndexOf("空调")>=0)||(aItem.ProductTypeName.IndexOf("热水器")>=0)))
					{
						TH_OnlyInstall.Visibility=ViewStates.Visible;
						TH_OnlyOutstall.Visibility=ViewStates.Visible;
					}
					TH_Text1.Text="内机条码";
					Three.Enabled=true;
					L_YH_Neiji1.Visibility=ViewStates.Visible;
						if(!TH_OnlyInstall.Checked)
						L_YH_Waiji.Visibility=ViewStates.Visible;
				}

			};
			// Indoor-only replacement hides the outer barcode row and photo slot 3 and disables
			// OnlyOutstall, keeping the two replacement modes exclusive.
			OnlyInstall.CheckedChange+=(c,d)=>{
				if(OnlyInstall.Checked)
				{
					Narmol.Checked=false;
					OnlyOutstall.Enabled=false;
					F_L_OutterBarcode.Visibility=ViewStates.Gone;
					FilePath3.Visibility=ViewStates.Gone;
					L_YH_Waiji.Visibility=ViewStates.Gone;

					F_L_InnerBarcode.Visibility=ViewStates.Visible;
					FilePath1.Visibility=ViewStates.Visible;
					FilePath6.Visibility=ViewStates.Visible;
				}
				else
				{
					OnlyOutstall.Enabled=true;
					F_L_OutterBarcode.Visibility=ViewStates.Visible;
					FilePath3.Visibility=ViewStates.Visible;
					L_YH_Waiji.Visibility=ViewStates.Visible;
				}

			};
			// Outdoor-only replacement hides every inner barcode row and photo slots 1, 2 and 6.
			// Unchecking restores them, restoring the second inner row only if Tow is still
			// checked.
			OnlyOutstall.CheckedChange+=(c,d)=>{
				if(OnlyOutstall.Checked)
				{
					Narmol.Checked=false;
					L_YH_Neiji1.Visibility=ViewStates.Gone;
					L_YH_Neiji2.Visibility=ViewStates.Gone;
					OnlyInstall.Enabled=false;
					F_L_InnerBarcode.Visibility=ViewStates.Gone;
					F_L_InnerBarcode2.Visibility=ViewStates.Gone;
					FilePath1.Visibility=ViewStates.Gone;
					FilePath2.Visibility=ViewStates.Gone;
					FilePath6.Visibility=ViewStates.Gone;
				}
				else
				{
					L_YH_Neiji1.Visibility=ViewStates.Visible;
					OnlyInstall.Enabled=true;
					F_L_InnerBarcode.Visibility=ViewStates.Visible;

					FilePath1.Visibility=ViewStates.Visible;
					FilePath6.Visibility=ViewStates.Visible;

					if(Tow.Checked)
					{
						F_L_InnerBarcode2.Visibility=ViewStates.Visible;
						L_YH_Neiji2.Visibility=ViewStates.Visible;
						FilePath2.Visibility=ViewStates.Visible;
					}
				}

			};
			// Slot 2 doubles as the air-switch photo; checkMessage demands it for air-conditioner
			// installs while this box is checked.
			AirSwitchContral.CheckedChange+=(c,d)=>{
				if(AirSwitchContral.Checked)
				{
					FilePath2.Visibility=ViewStates.Visible;
				}
				else
					FilePath2.Visibility=ViewStates.Gone;
			};
			// Old-product counterparts of OnlyInstall and OnlyOutstall; they only change
			// visibility and each other's enabled state.
			TH_OnlyInstall.CheckedChange+=(c,d)=>{
				if(TH_OnlyInstall.Checked)
				{
					L_YH_Waiji.Visibility=ViewStates.Gone;
					TH_OnlyOutstall.Enabled=false;
				}
				else
				{
					L_YH_Waiji.Visibility=ViewStates.Visible;
					TH_OnlyOutstall.Enabled=true;
				}

			};
			TH_OnlyOutstall.CheckedChange+=(c,d)=>{
				if(TH_OnlyOutstall.Checked)
				{
					L_YH_Neiji1.Visibility=ViewStates.Gone;
					L_YH_Neiji2.Visibility=ViewStates.Gone;

					TH_OnlyInstall.Enabled=false;
				}
				else
				{
					L_YH_Neiji1.Visibility=ViewStates.Visible;
					if(Three.Checked)
						L_YH_Neiji2.Visibility=ViewStates.Visible;

					TH_OnlyInstall.Enabled=true;
				}

			};
			#region  查询工单信息采集

				// Runs once GetItemInfoAsync(dh) below completes. On success it stores the order
				// and fills ProductName, ItemType and the customer fields used by validation and
				// GetPassWord. It then loads the record named by DetailId or shows the progress
				// counter, and finally shapes the form by product type.
				fuwu.GetItemInfoCompleted+=(snederd,argg)=>{
					if(argg.Error!=null)
					{
						toast.SetText("网络异常，请检查您的设备网络");
						toast.Show();
					}
					else 
					{
						aItem=argg.Result;
						ProductName=aItem.ProductTypeName;
						ItemType=aItem.ItemType;
						CustomName=aItem.CustomerName;
						CustomerPhone=aItem.customerPhone;
						if(aItem.ProductTypeName.IndexOf("壁挂炉")>=0)
						{
							R_message.Visibility=ViewStates.Gone;
						}
						// Edit mode: the heading is only replaced when it is empty, so an exchange
						// heading set earlier stays.
						if(!(string.IsNullOrWhiteSpace(DetailId)))
						{
							if(string.IsNullOrWhiteSpace(Top_Message.Text))
							Top_Message.Text="此操作为修改已保存的数据";
							// Only the detail whose DetailID equals DetailId is loaded; if none
							// matches, the form stays blank.
							foreach(DataDetail item in aItem.DAQDetail)
							{
								if(item.DetailID==DetailId)
								{
									_detItem=item;
									int BTN_Height=FilePath1.Height;
									int width=Resources.DisplayMetrics.WidthPixels;
									InnerBarcode.Text=item.InnerBarcode;
									InnerBarcode2.Text=item.InnerBarcode2;
									OutterBarcode.Text=item.OutterBarcode;
									TH_InnerBarcode.Text=item.OldInnerBarcode;
									TH_InnerBarcode2.Text=item.OldInnerBarcode2;
									TH_OutterBarcode.Text=item.OldOutterBarcode;
									Bracket.Text=item.Bracket;
									ExtensionTube.Text=item.ExtensionTube;
									//如果数据存在加长管----那么就把安装环境显示出来
									for(int i=0;i<SpExtensionTube.Adapter.Count;i++)
									{
										// Selects the spinner entry whose text equals the saved
										// length; when nothing matches, the selection is left as
										// it was.
										if(item.ExtensionTube==SpExtensionTube.GetItemAtPosition(i).ToString())
										{
											SpExtensionTube.SetSelection(i, true);
										}
									}
									// Any saved length other than the no-pipe entry turns on the
									// yes radio, which unlocks the spinner.
									if((!string.IsNullOrWhiteSpace(item.ExtensionTube))&&(item.ExtensionTube.IndexOf("无加长管")<0))
									{
										JCGYES.Checked=true;
									}

									// A saved environment selects special. checks keeps its text,
									// so saving again re-uploads it unless the user switches to
									// normal.
									if(!(string.IsNullOrWhiteSpace(item.InstallEnvironment)))
									{
										AZHJSpecial.Checked=true;
									}
									checks=item.InstallEnvironment;


									AirSwitch.Text=item.AirSwitch;
									AirWork.Text=item.AirWork;
									WallHole.Text=item.WallHole;
									ZLS_TDS.Text=item.WaterTDS;
									JQCS_TDS.Text=item.OutletWaterTDS;
									SY.Text=item.WaterPressure;
									Remark.Text=item.Remark;
									// These assignments raise the CheckedChange handlers above.
									// Checking One here runs its handler, which empties the inner
									// barcode fields set a few lines earlier, since a whole unit
									// has none.
									One.Checked=item.IsAllInone;
									Tow.Checked=item.IsSplitTwo;
									// On return screens, the old-product checkboxes take the same
									// flags.
									if(StateName!=null)
									{
										if(StateName.IndexOf("退货")>=0)
										{
											Four.Checked=item.IsAllInone;
											Three.Checked=item.IsSplitTwo;
										}
									}
									// Kept so the save handler can resend the stored machine
									// password, but only while the inner barcode is unchanged.
									password=item.MachinePassword;
									innercode=item.InnerBarcode;


									debugButton=FindViewById<RadioButton>(Resource.Id.rdoDebugY);
									installDoorButton=FindViewById<RadioButton>(Resource.Id.rdoInstallDoorY);
									// Restores the yes choice of the debug and install-door
									// groups, which are shown for refrigerators.
									debugButton.Checked=item.IsDebug;
									installDoorButton.Checked=item.IsInstallDoor;

									//-------设置是什么类型的工单-------
										switch(item.InstallType)
											{
											// InstallType strings map back to the replacement
											// checkboxes for both the new and the old product.
											case "更换内机":
												OnlyInstall.Checked=true;
												TH_OnlyInstall.Checked=true;
												break;
											case "更换外机":
												OnlyOutstall.Checked=true;
												TH_OnlyOutstall.Checked=true;
												break;
										}
									//如果是整机的话
									if(One.Checked)
									{
										// Reapplies the whole-unit layout, since the InstallType
										// step above may have re-shown inner rows.
										OnlyInstall.Visibility=ViewStates.Gone;
										OnlyOutstall.Visibility=ViewStates.Gone;
										F_L_OutterBarcode.Visibility=ViewStates.Visible;
										FilePath3.Visibility=ViewStates.Visible;
										F_L_InnerBarcode.Visibility=ViewStates.Gone;
										FilePath1.Visibility=ViewStates.Gone;
										FilePath6.Visibility=ViewStates.Gone;

										L_YH_Neiji1.Visibility=ViewStates.Gone;
										L_YH_Waiji.Visibility=ViewStates.Visible;

									}
									// System.IO.File.Exists returns false for null or missing
									// paths, so photos are restored only when they are still on
									// the device.
									if(System.IO.File.Exists(item.FilePath1))
									{
										
										bm1=GetImage(item.FilePath1);
										photoPath1=item.FilePath1;
										FilePath1.SetImageBitmap(bm1);
									}
									if(System.IO.File.Exists(item.FilePath2))
									{
									
										bm2=GetImage(item.FilePath2);
										photoPath2=item.FilePath2;
										FilePath2.SetImageBitmap(bm2);
									}
									if(System.IO.File.Exists(item.FilePath3))
									{
										
										bm3=GetImage(item.FilePath3);
										photoPath3=item.FilePath3;
										FilePath3.SetImageBitmap(bm3);
									}
									if(System.IO.File.Exists(item.FilePath4))
									{
										
										bm4=GetImage(item.FilePath4);
										photoPath4=item.FilePath4;
										FilePath4.SetImageBitmap(bm4);
									}
									if(System.IO.File.Exists(item.FilePath5))
									{
										
										bm5=GetImage(item.FilePath5);
										photoPath5=item.FilePath5;
										FilePath5.SetImageBitmap(bm5);
									}
									if(System.IO.File.Exists(item.FilePath6))
									{
										
										bm6=GetImage(item.FilePath6);
										photoPath6=item.FilePath6;
										FilePath6.SetImageBitmap(bm6);
									}
								}
							}
						}
						else
						{
							// New record: ProductsNO sums the quantity of every order line. For
							// lines with quantities 2 and 1 and one saved detail, ProductsNO is 3,
							// FinishNO 1 and Number 2, and the heading reads entering record 2 of
							// 3. Orders whose dh contains 退换 skip the heading.
							foreach (AssignItemDetail detail in aItem.Detail) {
									ProductsNO=ProductsNO+detail.Quantity;
								}
								FinishNO=aItem.DAQDetail.Length;
								Number=FinishNO+1;
								DisFinishNO=ProductsNO-FinishNO;
								if(dh.IndexOf("退换")<0)
							{
								Top_Message.Text="正在录入第"+Number+"笔工单,总共有"+ProductsNO+"笔";
							}
						}
	                    #region   根据工单类型显示产品控件条数

						// The checks are substring tests, so a household air conditioner (家用空调)
						// also matches 空调 and runs both blocks. Placeholder images are drawn only
						// for new records, and only in slots that have no photo yet.
						if(aItem.ProductTypeName.IndexOf("空调")>=0)
						{
							if(string.IsNullOrWhiteSpace(DetailId))
							{
								if(string.IsNullOrWhiteSpace(photoPath1))
									FilePath1.SetImageResource(Resource.Drawable.fahuoshinian);//产品条码
								if(string.IsNullOrWhiteSpace(photoPath3))
									FilePath3.SetImageResource(Resource.Drawable.waijitiaoma);//外机条码
								if(string.IsNullOrWhiteSpace(photoPath6))
									FilePath6.SetImageResource(Resource.Drawable.caddioDoor0);//内机开机画面
							}
							Narmol.Visibility=ViewStates.Visible;
							Tow.Visibility=ViewStates.Gone;
							One.Visibility=ViewStates.Gone;
							OnlyInstall.Visibility=ViewStates.Visible;
							OnlyOutstall.Visibility=ViewStates.Visible;
							if(StateName!=null)
							{
								if(StateName.IndexOf("换货")>=0)
								{
									TH_OnlyInstall.Visibility=ViewStates.Gone;
									TH_OnlyOutstall.Visibility=ViewStates.Gone;
								}
								else
								{
									TH_OnlyInstall.Visibility=ViewStates.Visible;
									TH_OnlyOutstall.Visibility=ViewStates.Visible;
									save.Visibility=ViewStates.Gone;
								}
							}
							One.Visibility=ViewStates.Gone;
							F_L_InnerBarcode2.Visibility=ViewStates.Gone;
							FilePath2.Visibility=ViewStates.Gone;
						}
						// Household air conditioners also get the extension-pipe yes/no group; the
						// One and Four checks re-hide rows the earlier block showed.
						if(aItem.ProductTypeName.IndexOf("家用空调")>=0)
						{
							Narmol.Visibility=ViewStates.Visible;
							RadioButtonGrowJCG.Visibility=ViewStates.Visible;
							if(One.Checked)
							{
								OnlyInstall.Visibility=ViewStates.Gone;
								OnlyOutstall.Visibility=ViewStates.Gone;
								F_L_OutterBarcode.Visibility=ViewStates.Visible;
								FilePath3.Visibility=ViewStates.Visible;
								F_L_InnerBarcode.Visibility=ViewStates.Gone;
								FilePath1.Visibility=ViewStates.Gone;
								FilePath6.Visibility=ViewStates.Gone;
							}
							if((Four.Checked))
							{
								TH_OnlyInstall.Visibility=ViewStates.Gone;
							}
							if((Four.Checked))
							{
								TH_OnlyOutstall.Visibility=ViewStates.Gone;
							}
							F_L_InnerBarcode2.Visibility=ViewStates.Gone;
							FilePath2.Visibility=ViewStates.Gone;
						}
						// Water heaters allow two indoor units. On exchange screens the
						// new-product mode boxes are shown, and on return screens the old-product
						// ones.
						if(aItem.ProductTypeName.IndexOf("热水器")>=0)
						{
							Narmol.Visibility=ViewStates.Visible;
							OnlyInstall.Visibility=ViewStates.Gone;
							OnlyOutstall.Visibility=ViewStates.Gone;
							Tow.Visibility=ViewStates.Visible;
							if(StateName!=null)
							{
								if(StateName.IndexOf("换货")>=0)
								{
									TH_OnlyInstall.Visibility=ViewStates.Gone;
									TH_OnlyOutstall.Visibility=ViewStates.Gone;
									One.Visibility=ViewStates.Visible;
									Tow.Visibility=ViewStates.Visible;
									OnlyInstall.Visibility=ViewStates.Visible;
									OnlyOutstall.Visibility=ViewStates.Visible;
								}
								else
								{
									TH_OnlyInstall.Visibility=ViewStates.Visible;
									TH_OnlyOutstall.Visibility=ViewStates.Visible;
									Four.Visibility=ViewStates.Visible;
									Three.Visibility=ViewStates.Visible;
								}
							}

							if(One.Checked)
							{
								OnlyInstall.Visibility=ViewStates.Gone;
								OnlyOutstall.Visibility=ViewStates.Gone;
								F_L_OutterBarcode.Visibility=ViewStates.Visible;
								FilePath3.Visibility=ViewStates.Visible;
								F_L_InnerBarcode.Visibility=ViewStates.Gone;
								FilePath1.Visibility=ViewStates.Gone;
								FilePath6.Visibility=ViewStates.Gone;
							}
							if((Four.Checked))
							{
								TH_OnlyInstall.Visibility=ViewStates.Gone;
							}
							if((Four.Checked))
							{
								TH_OnlyOutstall.Visibility=ViewStates.Gone;
							}
							F_L_InnerBarcode2.Visibility=ViewStates.Gone;
							FilePath2.Visibility=ViewStates.Gone;
							L_YH_Neiji2.Visibility=ViewStates.Gone;
						}
						// Refrigerators use only the InnerBarcode row, matching checkMessage,
						// which validates InnerBarcode and photo 1 for them. The debug and
						// install-door groups are shown, and their visibility later tells the save
						// handler to read them.
						if(aItem.ProductTypeName.IndexOf("冰箱")>=0)
						{
							TH_Text1.Text="产品条码";
							T_2.Text="产品条码";
							FilePath3.SetImageResource(Resource.Drawable.guijitiaoma);//产品条码

							One.Visibility=ViewStates.Gone;
							Tow.Visibility=ViewStates.Gone;
							Three.Visibility=ViewStates.Gone;
							Four.Visibility=ViewStates.Gone;
							L_YH_Neiji2.Visibility=ViewStates.Gone;
							L_YH_Waiji.Visibility=ViewStates.Gone;
							F_L_InnerBarcode2.Visibility=ViewStates.Gone;
							FilePath2.Visibility=ViewStates.Gone;
							F_L_OutterBarcode.Visibility=ViewStates.Gone;
							FilePath3.Visibility=ViewStates.Gone;
							RadioButtonGrow.Visibility=ViewStates.Visible;
							RadioButtonGrow1.Visibility=ViewStates.Visible;

						}
						// Dehumidifiers, small appliances and wall-hung boilers keep only the
						// outer barcode row and photo slot 3, which checkMessage validates for
						// every non-refrigerator type.
						if((aItem.ProductTypeName.IndexOf("除湿")>=0)||(aItem.ProductTypeName.IndexOf("生活电器")>=0)||(aItem.ProductTypeName.IndexOf("壁挂炉")>=0))
						{
							if(string.IsNullOrWhiteSpace(photoPath3))
								FilePath3.SetImageResource(Resource.Drawable.guijitiaoma);//产品条码
							TH_Text1.Text="产品条码";
							T_3.Text="产品条码";

							One.Visibility=ViewStates.Gone;
							Tow.Visibility=ViewStates.Gone;
							Three.Visibility=ViewStates.Gone;
							Four.Visibility=ViewStates.Gone;
							L_YH_Neiji2.Visibility=ViewStates.Gone;
							L_YH_Waiji.Visibility=ViewStates.Gone;
							F_L_InnerBarcode2.Visibility=ViewStates.Gone;
							FilePath2.Visibility=ViewStates.Gone;
							F_L_InnerBarcode.Visibility=ViewStates.Gone;
							FilePath1.Visibility=ViewStates.Gone;
							FilePath6.Visibility=ViewStates.Gone;

						}



						// A final pass reapplies the rows implied by the loaded check states,
						// since the product-type blocks above may have hidden them.
						if(Tow.Checked && !OnlyOutstall.Checked)
						{
							F_L_InnerBarcode2.Visibility=ViewStates.Visible;
							FilePath2.Visibility=ViewStates.Visible;
							L_YH_Neiji2.Visibility=ViewStates.Visible;

						}
						if(One.Checked)
						{
							OnlyInstall.Visibility=ViewStates.Gone;
							OnlyOutstall.Visibility=ViewStates.Gone;
							F_L_OutterBarcode.Visibility=ViewStates.Visible;
							FilePath3.Visibility=ViewStates.Visible;
							F_L_InnerBarcode.Visibility=ViewStates.Gone;
							FilePath1.Visibility=ViewStates.Gone;
							FilePath6.Visibility=ViewStates.Gone;
							L_YH_Waiji.Visibility=ViewStates.Visible;
						}
						if(Three.Checked)
							L_YH_Neiji2.Visibility=ViewStates.Visible;
						if(Four.Checked)
						{
							TH_OnlyInstall.Visibility=ViewStates.Gone;
							TH_OnlyOutstall.Visibility=ViewStates.Gone;
							L_YH_Neiji1.Visibility=ViewStates.Gone;
						}
					#endregion
				
		

					}
				};
			#endregion

			#region  获取条码图片和点击事件
				// Starts the order lookup; the form is only shaped by product type once its
				// completion handler runs.
				fuwu.GetItemInfoAsync(dh);
			// Each scan button hands its own text field to ZxingScan.scan.Init.
			btInnerBarcode.Click+=(c,d)=>{
					ZxingScan.scan.Init(this,InnerBarcode);
			};
			btInnerBarcode2.Click+=(c,d)=>{
					ZxingScan.scan.Init(this,InnerBarcode2);
			};
			btOutterBarcode.Click+=(c,d)=>{
					ZxingScan.scan.Init(this,OutterBarcode);
			};
					TH_btInnerBarcode.Click+=(c,d)=>{
						ZxingScan.scan.Init(this,TH_InnerBarcode);
					};
					TH_btInnerBarcode2.Click+=(c,d)=>{
						ZxingScan.scan.Init(this,TH_InnerBarcode2);
					};
					TH_btOutterBarcode.Click+=(c,d)=>{
						ZxingScan.scan.Init(this,TH_OutterBarcode);
					};
			#endregion

			#region  拍照功能
			// Photo slots only become clickable when some activity can handle the capture intent.
			// The folder must exist before TakePhoto builds file paths in it.
			if(IsThereAnAppToTakePictures())
			{
				CreateDirectoryForPictures();
				// With a photo present, the click opens BitPhoto with request code 7, and an OK
				// result there sends OnActivityResult to retake slot 1. Without a photo, the
				// camera starts at once, or after a confirmation when no address is known yet,
				// since the watermark carries the address.
				FilePath1.Click+=(c,d)=>{
					if(bm1!=null)
					{
						Intent  intentb=new Intent(this,typeof(BitPhoto));
						intentb.PutExtra("dh",photoPath1);
						StartActivityForResult(intentb,7);
					}
					else
					{
							if(BaiDuAddress.baiDuAddress.Address==null)
							{
								new AlertDialog.Builder(this).SetTitle("警告").
									SetMessage("地址无法获取，请问是否继续拍照").
									SetPositiveButton("确定",(o,p)=>{
										DO_CAMERA=1;
										TakePhoto(DO_CAMERA,FilePath1);
									}).SetNegativeButton("取消", (o,p)=>{}).Show();
							}
							else
							{
					DO_CAMERA=1;
					TakePhoto(DO_CAMERA,FilePath1);
							}
					}
				};
				// Same scheme for slot 2: viewer code 8, camera code 2.
				FilePath2.Click+=(c,d)=>{
					if(bm2!=null)
					{
						Intent  intentb=new Intent(this,typeof(BitPhoto));
						intentb.PutExtra("dh",photoPath2);
						StartActivityForResult(intentb,8);
					}
					else
					{
							if(BaiDuAddress.baiDuAddress.Address==null)
							{
								new AlertDialog.Builder(this).SetTitle("警告").
									SetMessage("地址无法获取，请问是否继续拍照").
									SetPositiveButton("确定",(o,p)=>{
										DO_CAMERA=2;
										TakePhoto(DO_CAMERA,FilePath2);
									}).SetNegativeButton("取消", (o,p)=>{}).Show();
							}
							else
							{
					DO_CAMERA=2;
					TakePhoto(DO_CAMERA,FilePath2);
							}
					}
				};
				// Slot 3 uses viewer code 9 and camera code 3.
				FilePath3.Click+=(c,d)=>{
					if(bm3!=null)
					{
						Intent  intentb=new Intent(this,typeof(BitPhoto));
						intentb.PutExtra("dh",photoPath3);
						StartActivityForResult(intentb,9);
					}
					else
					{
							if(BaiDuAddress.baiDuAddress.Address==null)
							{
								new AlertDialog.Builder(this).SetTitle("警告").
									SetMessage("地址无法获取，请问是否继续拍照").
									SetPositiveButton("确定",(o,p)=>{
										DO_CAMERA=3;
										TakePhoto(DO_CAMERA,FilePath3);
									}).SetNegativeButton("取消", (o,p)=>{}).Show();
							}
							else
							{
					DO_CAMERA=3;
					TakePhoto(DO_CAMERA,FilePath3);
							}
					}
				};
				// Slot 4 has no camera path. Its photo comes from the Autograph screen, so a click
				// only opens the viewer, with code 10.
				FilePath4.Click+=(c,d)=>{
					if(bm4!=null)
					{
						Intent  intentb=new Intent(this,typeof(BitPhoto));
						intentb.PutExtra("dh",photoPath4);
						intentb.PutExtra("isyc",photoPath4);
						StartActivityForResult(intentb,10);
					}
				};
				// Slot 5 uses viewer code 11 and camera code 5.
				FilePath5.Click+=(c,d)=>{
					if(bm5!=null)
					{
						Intent  intentb=new Intent(this,typeof(BitPhoto));
						intentb.PutExtra("dh",photoPath5);
						StartActivityForResult(intentb,11);
					}
					else
					{
							if(BaiDuAddress.baiDuAddress.Address==null)
							{
								new AlertDialog.Builder(this).SetTitle("警告").
									SetMessage("地址无法获取，请问是否继续拍照").
									SetPositiveButton("确定",(o,p)=>{
										DO_CAMERA=5;
										TakePhoto(DO_CAMERA,FilePath5);
									}).SetNegativeButton("取消", (o,p)=>{}).Show();
							}
							else
							{
					DO_CAMERA=5;
					TakePhoto(DO_CAMERA,FilePath5);
							}
					}
				};
				// Slot 6 uses viewer code 12 and camera code 6.
				FilePath6.Click+=(c,d)=>{
					if(bm6!=null)
					{
						Intent  intentb=new Intent(this,typeof(BitPhoto));
						intentb.PutExtra("dh",photoPath6);
						StartActivityForResult(intentb,12);
					}
					else
					{
							if(BaiDuAddress.baiDuAddress.Address==null)
							{
								new AlertDialog.Builder(this).SetTitle("警告").
									SetMessage("地址无法获取，请问是否继续拍照").
									SetPositiveButton("确定",(o,p)=>{
										DO_CAMERA=6;
										TakePhoto(DO_CAMERA,FilePath6);
									}).SetNegativeButton("取消", (o,p)=>{}).Show();
							}
							else
							{
					DO_CAMERA=6;
					TakePhoto(DO_CAMERA,FilePath6);
							}
					}
				};
			}
			#endregion

				#region    换货工单保存
				// Submits the returned product. The work step reports through backAc with a code
				// in the first element: 0 success, 1 server error text, 2 exception, 3 validation
				// alert with title and message. TH_checkMessage runs before the duplicate check,
				// and the first failure ends the step.
				TH_Tuihuo.Click+=(c,d)=>{
						string UnNormal=null;
						UIAsyncTask returnTask=new UIAsyncTask(mag,(processLogic,backAc)=>{
							//--------进行信息初始化，检查校验规则是否已经符合要求--------
							UnNormal=TH_checkMessage(ProductName);
							if(!string.IsNullOrWhiteSpace(UnNormal))
							{
								backAc(new string[]{"3","警报",UnNormal});
								return;
							}
							string returnTest=CheckInputValid();
							if(returnTest!="true")
							{
								backAc(new string[]{"3","警报",returnTest});
								return;
							}

							// Only old-product fields are filled; Three and Four decide whether
							// the second inner barcode and the outer barcode are sent or blanked.
							DataDetail t=new DataDetail();
							t.OldInnerBarcode=TH_InnerBarcode.Text;
							if(Three.Checked)
							{
								t.OldInnerBarcode2=TH_InnerBarcode2.Text;
							}
							if(!Three.Checked)
								t.OldInnerBarcode2="";
							if(!Four.Checked)
								t.OldOutterBarcode=TH_OutterBarcode.Text;
							if(Four.Checked)
								t.OldOutterBarcode="";
							t.DetailID=DetailId;
							t.RefDetailID=RefDetailID;
							t.IsAllInone=Four.Checked;
							t.IsSplitTwo=Three.Checked;
							// Air conditioners and water heaters default to a whole-unit install,
							// which the old inner-only or outer-only box then overrides; other
							// product types leave InstallType unset.
							if(aItem!=null)
							{
								if((aItem.ProductTypeName.IndexOf("空调")>=0)||(aItem.ProductTypeName.IndexOf("热水器")>=0))
								t.InstallType="安装整机";

							}
							if((TH_OnlyInstall.Checked))
								t.InstallType="更换内机";
							if((TH_OnlyOutstall.Checked))
								t.InstallType="更换外机";

							string xmlBack=null;
							try
							{
								// Blocking call inside the task's work step, sent without photo
								// files; any reply containing "error" counts as a failure.
								string backInfo=fuwu.DataAcquisition(dh, t, null);
								if(backInfo.IndexOf("error")<0)
								{
									xmlBack=backInfo;
									backAc(new string[]{"0",xmlBack,"确定"});
								}				
								else
								{
									xmlBack=backInfo;
									backAc(new string[]{"1",xmlBack,"确定"});
								}	
							}
							catch(Exception ex)
							{
								xmlBack=ex.Message;
								backAc(new string[]{"2","网络异常，请检查您的设备网络","确定"});
							}
						},(resulet)=>{
							// Success returns to the TuiHuan screen for this order, with ClearTop
							// removing the screens above it.
							string[] result=resulet as string[];
							switch(Convert.ToInt32(result[0]))
							{
							case 0:
								Toast.MakeText(this,"数据上传完毕",ToastLength.Short).Show();
								Intent intent=new Intent(this,typeof(TuiHuan));
								intent.PutExtra("dh",dh);
								intent.SetFlags(ActivityFlags.ClearTop);
								StartActivity(intent);
								break;
							case 1:
								Toast.MakeText(this,"数据上传失败",ToastLength.Short).Show();
								break;
							case 2:
								Toast.MakeText(this,result[1],ToastLength.Short).Show();
								break;
							case 3:
								new AlertDialog.Builder(this).SetTitle(result[1]).SetMessage(result[2]).SetPositiveButton("确定",(obj,e)=>{}).Show();
								break;
							}
						});
						returnTask.Execute(new Java.Lang.Object[]{"test!"});
				};
				#endregion
				#region    普通保存安装工单
				// Submits a new or edited record. The work step ends with one code: 0 validation
				// alert, 1 edit saved, 2 last record of the order saved, 3 more records remain, 4
				// error, 5 exchange record saved. The element at index 3 carries the password
				// text.
				save.Click+=(c,d)=>{
						string UnNormal=null;
						UIAsyncTask saveTask=new UIAsyncTask(mag,(processLogic,backAc)=>{
							#region     进行信息初始化，检查校验规则是否已经符合要求
							// checkMessage runs before the duplicate check, and the first failing
							// step ends the job with code 0.
							UnNormal=checkMessage(RefDetailID,ProductName,ItemType);

							if(!string.IsNullOrWhiteSpace(UnNormal))
							{
								backAc(new string[]{"0","警报",UnNormal,""});
								return;
							}
							string returnTest=CheckInputValid();
							if(returnTest!="true")
							{
								backAc(new string[]{"0","警报",returnTest,""});
								return;
							}
							#endregion
							#region    进行信息初始化，满足所有要求之后进行保存采集数据
							// Photo paths are copied only when set; GetFiles later reads and
							// uploads every non-blank path.
							DataDetail t=new DataDetail();
							if(!string.IsNullOrWhiteSpace(photoPath1))
								t.FilePath1=photoPath1;
							t.OldOutterBarcode=TH_OutterBarcode.Text;
							t.OutterBarcode=OutterBarcode.Text;
							if(!string.IsNullOrWhiteSpace(photoPath3))
								t.FilePath3=photoPath3;
							if(!string.IsNullOrWhiteSpace(photoPath2))
								t.FilePath2=photoPath2;
							if(!string.IsNullOrWhiteSpace(photoPath4))
								t.FilePath4=photoPath4;
							if(!string.IsNullOrWhiteSpace(photoPath5))
								t.FilePath5=photoPath5;
							if(!string.IsNullOrWhiteSpace(photoPath6))
								t.FilePath6=photoPath6;
							// For a new record innercode is null, which never equals the field's
							// text, so no password is sent.
							if(InnerBarcode.Text==innercode)
								t.MachinePassword=password;
							else
								t.MachinePassword=null;
							t.InnerBarcode=InnerBarcode.Text;
							t.OldInnerBarcode=TH_InnerBarcode.Text;
							t.OutterBarcode=OutterBarcode.Text;
							t.ExtensionTubeCost=JiaChangGuanFei.Text;
							// House area and install height are parsed only when something was
							// typed.
							if(!string.IsNullOrWhiteSpace(HouseAcreage.Text))
							t.HouseAcreage=Convert.ToInt32(HouseAcreage.Text);
							if(!string.IsNullOrWhiteSpace(InnerMachineInstallHeight.Text))
							t.InnerMachineInstallHeight=Convert.ToInt32(InnerMachineInstallHeight.Text);
							// Order matters because later blocks override earlier ones. Outer-only
							// blanks the inner barcodes and photo paths even when Tow set them,
							// and indoor-only blanks the outer barcode and photo 3.
							if(Tow.Checked)
							{
								t.OldInnerBarcode2=TH_InnerBarcode2.Text;
								t.InnerBarcode2=InnerBarcode2.Text;
								if(!string.IsNullOrWhiteSpace(photoPath2))
									t.FilePath2=photoPath2;
							}
							if(!Tow.Checked)
							{
								t.OldInnerBarcode2="";
								t.InnerBarcode2="";
							}
							if(One.Checked)
							{
								t.InnerBarcode="";
								t.InnerBarcode2="";
								t.OldInnerBarcode="";
								t.OldInnerBarcode2="";
							}
							if(OnlyInstall.Checked)
							{
								t.OutterBarcode="";
								t.OldOutterBarcode="";
								t.FilePath3="";
							}
							if(OnlyOutstall.Checked)
							{
								t.OldInnerBarcode="";
								t.OldInnerBarcode2="";
								t.InnerBarcode="";
								t.FilePath1="";
								t.InnerBarcode2="";
								t.FilePath2="";
							}
							t.DetailID=DetailId;
							t.RefDetailID=RefDetailID;
							t.Bracket=Bracket.Text;

							t.AirSwitch=AirSwitch.Text;
							t.AirWork=AirWork.Text;
							t.WallHole=WallHole.Text;

							t.WaterTDS=ZLS_TDS.Text;
							t.OutletWaterTDS=JQCS_TDS.Text;
							t.WaterPressure=SY.Text;
							t.Remark=Remark.Text;
							t.DetailID=DetailId;
							t.IsAllInone=One.Checked;
							t.IsSplitTwo=Tow.Checked;
							// Location comes from the shared BaiDuAddress.baiDuAddress object;
							// CollectLonLat holds latitude first, then longitude, separated by a
							// comma.
							t.CollectProvince=BaiDuAddress.baiDuAddress.Province;
							t.CollectCity=BaiDuAddress.baiDuAddress.City;
							t.CollectCounty=BaiDuAddress.baiDuAddress.Town;
							t.CollectRps=BaiDuAddress.baiDuAddress.Address;
							t.CollectLonLat=BaiDuAddress.baiDuAddress.Latitude+","+BaiDuAddress.baiDuAddress.Longitude;

							// Both groups resolve their checked button by id.
							var CheckPrice=FindViewById<RadioButton>(GrowJCG.CheckedRadioButtonId);
							var CheckPriceAZHJ=FindViewById<RadioButton>(GrowAZHJ.CheckedRadioButtonId);

							t.ExtensionTube=SpExtensionTube.SelectedItem.ToString();
							// Extension pipe set to yes while the no-pipe entry is still selected
							// is rejected with code 0.
							if(CheckPrice.Text=="是"&&(SpExtensionTube.SelectedItem.ToString()=="无加长管"))
							{
								backAc(new string[]{"0","警报","请选择加长管长度",""});
								return;
							}
							// The normal environment drops the environment photo and text, so slot
							// 4 is not uploaded.
							if(CheckPriceAZHJ.Text=="正常环境")
							{
								t.FilePath4=null;
								checks=null;
							}
							t.InstallEnvironment=checks;

							t.CollectTime=DateTime.Now;
							if(aItem!=null)
							{
								if((aItem.ProductTypeName.IndexOf("空调")>=0)||(aItem.ProductTypeName.IndexOf("热水器")>=0))
								t.InstallType="安装整机";

							}
							if((OnlyInstall.Checked))
								t.InstallType="更换内机";
							if((OnlyOutstall.Checked))
								t.InstallType="更换外机";
							#region   对空调进行特殊处理

							// Both groups are visible only for refrigerators; yes or no is read
							// from the checked button's text.
							if(((RadioButtonGrow.Visibility==ViewStates.Visible)&&(RadioButtonGrow1.Visibility==ViewStates.Visible)))
							{
								rdoDebug=FindViewById<RadioGroup>(Resource.Id.rdoDebug);
								debugButton=FindViewById<RadioButton>(rdoDebug.CheckedRadioButtonId);
								t.IsDebug=debugButton.Text=="是";

								rdoInstallDoor=FindViewById<RadioGroup>(Resource.Id.rdoInstallDoor);
								installDoorButton=FindViewById<RadioButton>(rdoInstallDoor.CheckedRadioButtonId);
								t.IsInstallDoor=installDoorButton.Text=="是";
							}

							#endregion


							FileItem[] files=GetFiles(t);
							string xmlBack=null;
							string xmlInfo=string.Empty;
							try
							{
								// The reply may hold several parts separated by '@', and only the
								// first is kept. A non-error reply becomes the password text,
								// prefixed with a barcode: the inner barcode for an air
								// conditioner that has one, the outer barcode otherwise. For
								// example, the reply "123456@x" for a non-air-conditioner with
								// outer barcode B gives 条码B开机密码123456.
								xmlInfo=fuwu.DataAcquisitionWithCode(dh, t, files);
								if(xmlInfo!=null)
								{

									string[] ReturnInfo=xmlInfo.Split('@');
									if(ReturnInfo.Length>1)
										xmlInfo=ReturnInfo[0];
									if(xmlInfo.IndexOf("error")<0&&((aItem.ProductTypeName.IndexOf("空调")<0)||string.IsNullOrWhiteSpace(InnerBarcode.Text)))
									{
										xmlInfo="条码"+OutterBarcode.Text+"开机密码"+xmlInfo;
									}
									if(xmlInfo.IndexOf("error")<0&&((aItem.ProductTypeName.IndexOf("空调")>=0)&&!string.IsNullOrWhiteSpace(InnerBarcode.Text)))
									{
										xmlInfo="条码"+InnerBarcode.Text+"开机密码"+xmlInfo;
									}

								}

								// A non-null xmlBack marks a failure; a thrown exception replaces
								// it with the network message.
								if(xmlInfo!=null&&xmlInfo.IndexOf("error")>=0)
								{
									xmlBack=xmlInfo;
								}

								if(xmlInfo!=null)
								{
									if(xmlInfo.IndexOf("error")>=0)
									{
										xmlBack=xmlInfo;
									}
								}
							}
							catch(Exception)
							{
								xmlBack="网络异常，请检查您的设备网络";
							}

							#endregion

							// An edited record gives code 1 and an exchange record code 5. A new
							// record increments FinishNO and gives 2 once it reaches ProductsNO,
							// otherwise 3. With ProductsNO 3 and FinishNO 1, the count becomes 2,
							// so code 3 offers the next record.
							if(!string.IsNullOrWhiteSpace(DetailId)&&xmlBack==null)
								backAc(new string[]{"1",xmlInfo,"确定",xmlInfo,SpExtensionTube.SelectedItem.ToString(),t.ExtensionTube});
							if(!string.IsNullOrWhiteSpace(RefDetailID)&&xmlBack==null)
								backAc(new string[]{"5",xmlInfo,"确定",xmlInfo});
							if(string.IsNullOrWhiteSpace(DetailId)&&xmlBack==null&&string.IsNullOrWhiteSpace(RefDetailID))
							{
								FinishNO=FinishNO+1;
								if(FinishNO>=ProductsNO&&xmlBack==null)
									backAc(new string[]{"2",xmlInfo,"确定",xmlInfo});
								if(FinishNO<ProductsNO&&xmlBack==null)
									backAc(new string[]{"3",xmlInfo,"确定",xmlInfo});
							}
							if(xmlBack!=null)
								backAc(new string[]{"4",xmlBack,"确定",xmlInfo});
						},(resulet)=>{
							// The element at index 3 is the composed password text, and whether it
							// is blank decides which success dialog follows.
							string[] result=resulet as string[];
							int state=Convert.ToInt32(result[0]);
							string passwordInfo=result[3];
							switch(state)
							{
							case 0:
								new AlertDialog.Builder(this).SetTitle(result[1]).SetMessage(result[2]).SetPositiveButton("确定",(obj,e)=>{}).Show().SetCancelable(false);
								break;
							case 1:
								// Delivery orders (配送), refrigerators, dehumidifiers and small
								// appliances skip the password step. Other types show the returned
								// password, or offer GetPassWord when none came back.
								if(ItemType.IndexOf("配送")>=0||ProductName.IndexOf("冰箱")>=0||ProductName.IndexOf("除湿")>=0||ProductName.IndexOf("生活电器")>=0)
								{
									new AlertDialog.Builder(this).SetMessage("数据修改成功").SetPositiveButton("确定",(obj,e)=>{
										Intent intent =new Intent(this,typeof(Caijixinxi)); 
										intent.PutExtra("dh",dh); 
										intent.SetFlags(ActivityFlags.ClearTop);
										StartActivity(intent);
									}).Show().SetCancelable(false);
								}
								else if(!string.IsNullOrWhiteSpace(passwordInfo))
								{
									new AlertDialog.Builder(this).SetTitle("数据修改成功,开机密码为").SetMessage(passwordInfo).SetPositiveButton("确定",(obj,e)=>{
										Isagain=true;
										Intent intent =new Intent(this,typeof(Caijixinxi)); 
										intent.PutExtra("dh",dh); 
										intent.SetFlags(ActivityFlags.ClearTop);
										StartActivity(intent);
									}).Show().SetCancelable(false);
								}
								else
								{
									new AlertDialog.Builder(this).SetMessage("数据修改成功").SetPositiveButton("确定",(obj,e)=>{
										Isagain=true;
										Intent intent =new Intent(this,typeof(Caijixinxi)); 
										intent.PutExtra("dh",dh); 
										intent.SetFlags(ActivityFlags.ClearTop);
										StartActivity(intent);
									}).SetNeutralButton("获取开机密码",(obj,e)=>{GetPassWord();}).Show().SetCancelable(false);
								}
								break;
							// All records are collected, so the dialogs finish the activity.
							case 2:
								if(ItemType.IndexOf("配送")>=0||ProductName.IndexOf("冰箱")>=0||ProductName.IndexOf("除湿")>=0||ProductName.IndexOf("生活电器")>=0)
								{
									new AlertDialog.Builder(this).SetMessage("数据采集完成").SetPositiveButton("确定",(obj,e)=>{
										Isagain=true;
										Finish();
									}).Show().SetCancelable(false);
								}
								else if(!string.IsNullOrWhiteSpace(passwordInfo))
								{
									new AlertDialog.Builder(this).SetTitle("数据采集成功,开机密码为").SetMessage(passwordInfo).SetPositiveButton("确定",(obj,e)=>{
										Isagain=true;
										Finish();
									}).Show().SetCancelable(false);
								}
								else
								{
									new AlertDialog.Builder(this).SetMessage("数据采集成功").SetPositiveButton("获取开机密码",(obj,e)=>{GetPassWord();})
										.SetNegativeButton("返回",(obj,e)=>{Isagain=true; Finish();})
										.Show().SetCancelable(false);
								}
								break;
							// More records remain. For types without a password step, confirming
							// restarts this screen for the same order with ClearTop, which opens a
							// fresh new record.
							case 3:
								if(ItemType.IndexOf("配送")>=0||ProductName.IndexOf("冰箱")>=0||ProductName.IndexOf("除湿")>=0||ProductName.IndexOf("生活电器")>=0)
								{
									new AlertDialog.Builder(this).SetMessage("数据采集完成,时候继续采集下一条").SetPositiveButton("确定",(obj,e)=>{
										Isagain=true;
										Intent intent =new Intent(this,typeof(DataResouce_All)); 
										intent.PutExtra("dh",dh); 
										intent.SetFlags(ActivityFlags.ClearTop);
										StartActivity(intent);
									}).SetNegativeButton("返回",(obj,e)=>{Finish();}).Show().SetCancelable(false);
								}
								else if(!string.IsNullOrWhiteSpace(passwordInfo))
								{
									new AlertDialog.Builder(this).SetTitle("数据采集成功,开机密码为").SetMessage(passwordInfo).SetPositiveButton("确定",(obj,e)=>{
										Isagain=true;
										Finish();
									}).Show().SetCancelable(false);
								}
								else
								{
									new AlertDialog.Builder(this).SetMessage("数据采集成功").SetPositiveButton("获取开机密码",(obj,e)=>{GetPassWord();})
										.SetNegativeButton("返回",(obj,e)=>{Isagain=true; Finish();})
										.Show().SetCancelable(false);
								}
								break;
							// Shows the server error text or the network message.
							case 4:
								new AlertDialog.Builder(this).SetTitle("错误").SetMessage(result[1]).SetPositiveButton("确定",(obj,e)=>{}).Show().SetCancelable(false);
								break;
							// Exchange record saved: the flow returns to TuiHuan, with a password
							// offer for types other than refrigerator, dehumidifier and small
							// appliance.
							case 5:
								if(ProductName.IndexOf("冰箱")>=0||ProductName.IndexOf("除湿")>=0||ProductName.IndexOf("生活电器")>=0)
								{
									new AlertDialog.Builder(this).SetMessage("数据采集成功").SetPositiveButton("确定",(obj,e)=>{
										Isagain=true;
										Intent intent =new Intent(this,typeof(TuiHuan)); 
										intent.PutExtra("dh",dh); 
										intent.SetFlags(ActivityFlags.ClearTop);
										StartActivity(intent);
									}).Show();
								}
								else
								{
									new AlertDialog.Builder(this).SetMessage("数据采集成功").SetPositiveButton("获取开机密码",(obj,e)=>{GetPassWord();})
										.SetNegativeButton("返回",(obj,e)=>{
											Isagain=true;
											Intent intent =new Intent(this,typeof(TuiHuan)); 
											intent.PutExtra("dh",dh); 
											intent.SetFlags(ActivityFlags.ClearTop);
											StartActivity(intent);
										})
										.Show().SetCancelable(false);
								}
								break;
							}
						});
						saveTask.Execute(new Java.Lang.Object[]{"test!"});
				};
				#endregion
			}
			catch(Exception ex)
			{
				Toast.MakeText (this,ex.Message,ToastLength.Short).Show ();
			}

		}
		/// <summary>
		/// Validates the edited fee by parsing it. If parsing throws, the last character is removed
		/// and the cursor moved to the end, and that edit raises this handler again. Otherwise the
		/// total is the sum of all five fees; for example, Bracket 50 and AirSwitch 20.5 with the
		/// rest empty give 70.5.
		/// </summary>
		private void Fee_AfterTextChanged(object sender,Android.Text.AfterTextChangedEventArgs e)
		{
			EditText RealSender=(EditText)sender;
			try{
				GetPrice(RealSender);
			}catch{
				RealSender.Text=RealSender.Text.Substring(0,RealSender.Text.Length-1);
				RealSender.SetSelection(RealSender.Text.Length);
				return;
			}
			Edt_FeiYongHeJi.Text=(GetPrice(Bracket)+GetPrice(AirSwitch)+GetPrice(AirWork)+GetPrice(WallHole)+GetPrice(JiaChangGuanFei)).ToString();
		}
		private double GetPrice(EditText editText)
		{
			if(!string.IsNullOrWhiteSpace(editText.Text))
				return Convert.ToDouble(editText.Text);
			else
				return 0;
		}


		/// <summary>
		/// Asks the server about this barcode pair once the inner barcode is valid; the outer field
		/// is passed as the user state.
		/// </summary>
		private void OutterBarcode_AfterTextChanged(object sender,Android.Text.AfterTextChangedEventArgs e)
		{

			if(ProductName!=null&&isTiaoma(InnerBarcode.Text,ProductName))
					fuwu.JudgeDataCollectAsync(InnerBarcode.Text,OutterBarcode.Text,OutterBarcode);
		}

		/// <summary>
		/// Result 1 shows the txt_CZK note and photo slot 2. Result 2 shows house area and indoor
		/// install height instead, and result 3 shows all four. Other values change nothing.
		/// </summary>
		private void Fuwu_JudgeDataCollectCompleted(object sender,JudgeDataCollectCompletedEventArgs e)
		{
			if(e.Error!=null)
			{
				Toast.MakeText(this,"网络异常",ToastLength.Short).Show();
			}else
			{
				switch(e.Result)
				{
				case 1:
					txt_CZK.Visibility=ViewStates.Visible;
					FilePath2.Visibility=ViewStates.Visible;
					L_HouseAcreage.Visibility=ViewStates.Gone;
					L_InnerMachineInstallHeight.Visibility=ViewStates.Gone;
					break;
				case 2:
					txt_CZK.Visibility=ViewStates.Gone;
					FilePath2.Visibility=ViewStates.Gone;
					L_HouseAcreage.Visibility=ViewStates.Visible;
					L_InnerMachineInstallHeight.Visibility=ViewStates.Visible;
					break;
				case 3:
					txt_CZK.Visibility=ViewStates.Visible;
					FilePath2.Visibility=ViewStates.Visible;
					L_HouseAcreage.Visibility=ViewStates.Visible;
					L_InnerMachineInstallHeight.Visibility=ViewStates.Visible;
					break;
				default:
					break;
				}
			}
		}

		/// <summary>
		/// Builds the list of problems for the save button, one line per missing barcode or photo,
		/// and returns null when nothing is missing. UnNormal starts as null, and C# treats null as
		/// empty in concatenation, so the first += yields just that message. A non-null refDetailID
		/// selects the exchange rules, which also check the old-product fields.
		/// </summary>
		private string checkMessage(string refDetailID,string productName,string itemType)
		{
			string UnNormal=null;
			bool isAirconOrHeater=false;
			if((productName.IndexOf("空调")>=0)||(productName.IndexOf("热水器")>=0))
				isAirconOrHeater=true;
			if(refDetailID!=null)
			{
				if(isAirconOrHeater==true)
				{
					// Normal mode, or no mode checked, needs both inner and outer barcodes for the
					// old and the new product, plus photos 1 and 3.
					if(Narmol.Checked||((!One.Checked)&&(!Tow.Checked)&&(!OnlyInstall.Checked)&&(!OnlyOutstall.Checked)))
					{
						if(!isTiaoma(TH_InnerBarcode.Text,productName))
							UnNormal+="请输入或扫描正确的所换产品内机条码\n";

						if(!isTiaoma(TH_OutterBarcode.Text,productName))
							UnNormal+="请输入或扫描正确的所换产品外机条码\n";

						if(!isTiaoma(InnerBarcode.Text,productName))
							UnNormal+="请输入或扫描正确的内机条码\n";

						if(!isTiaoma(OutterBarcode.Text,productName))
							UnNormal+="请输入或扫描正确的外机条码\n";
						if(string.IsNullOrWhiteSpace(photoPath1))
							UnNormal+="请拍摄内机条码照片\n";

						if(string.IsNullOrWhiteSpace(photoPath3))
							UnNormal+="请拍摄外机条码照片\n";

					}
					if(One.Checked)
					{
						if(!isTiaoma(TH_OutterBarcode.Text,productName))
							UnNormal+="请输入或扫描正确的所换产品外机条码\n";
						if(!isTiaoma(OutterBarcode.Text,productName))
							UnNormal+="请输入或扫描正确的外机条码\n";
						if(string.IsNullOrWhiteSpace(photoPath3))
							UnNormal+="请拍摄外机条码照片\n";

					}
					// Two indoor units: the outer side is checked unless indoor-only is set, and
					// the inner side, including the second barcode and photo 2, unless outer-only
					// is set.
					if(Tow.Checked)
					{
						if(!OnlyInstall.Checked)
						{
							if(!isTiaoma(TH_OutterBarcode.Text,productName))
								UnNormal+="请输入或扫描正确的所换产品外机条码\n";

							if(!isTiaoma(OutterBarcode.Text,productName))
								UnNormal+="请输入或扫描正确的外机条码\n";
							if(string.IsNullOrWhiteSpace(photoPath3))
								UnNormal+="请拍摄外机条码照片\n";
						}

						if(!OnlyOutstall.Checked)
						{
							if(!isTiaoma(TH_InnerBarcode.Text,productName))
								UnNormal+="请输入或扫描正确的所换产品内机条码\n";
							if(!isTiaoma(TH_InnerBarcode2.Text,productName))
								UnNormal+="请输入或扫描正确的所换产品内机条码2\n";

							if(!isTiaoma(InnerBarcode.Text,productName))
								UnNormal+="请输入或扫描正确的内机条码\n";

							if(!isTiaoma(InnerBarcode2.Text,productName))
								UnNormal+="请输入或扫描正确的内机条码2\n";
							if(string.IsNullOrWhiteSpace(photoPath1))
								UnNormal+="请拍摄内机条码照片\n";

							if(string.IsNullOrWhiteSpace(photoPath2))
								UnNormal+="请拍摄内机条码2照片\n";

						}
					}
					// A single indoor-only or outdoor-only replacement resets the message, so only
					// that part's checks count.
					if(!Tow.Checked)
					{
						if(OnlyInstall.Checked)
						{
							UnNormal=null;
							if(!isTiaoma(TH_InnerBarcode.Text,productName))
								UnNormal+="请输入或扫描正确的所换产品内机条码\n";
							if(!isTiaoma(InnerBarcode.Text,productName))
								UnNormal+="请输入或扫描正确的内机条码\n";
							if(string.IsNullOrWhiteSpace(photoPath1))
								UnNormal+="请拍摄内机条码照片\n";

						}
						else if(OnlyOutstall.Checked)
						{
							UnNormal=null;
							if(!isTiaoma(TH_OutterBarcode.Text,productName))
								UnNormal+="请输入或扫描正确的所换产品外机条码\n";
							if(!isTiaoma(OutterBarcode.Text,productName))
								UnNormal+="请输入或扫描正确的外机条码\n";
							if(string.IsNullOrWhiteSpace(photoPath3))
								UnNormal+="请拍摄外机条码照片\n";
						}
					}
				}
				else
				{
					// Other products: refrigerators are validated on InnerBarcode and photo 1, and
					// everything else on OutterBarcode and photo 3. The old product always uses
					// TH_InnerBarcode.
					bool isFridge=(productName.IndexOf("冰箱")>=0)?true:false;
					if(!isTiaoma(TH_InnerBarcode.Text,productName))
						UnNormal+="请输入或扫描正确的所换产品条码\n";
					if(isFridge==true)
					{
						if(!isTiaoma(InnerBarcode.Text,productName))
							UnNormal+="请输入或扫描正确的产品条码\n";
						if(string.IsNullOrWhiteSpace(photoPath1))
							UnNormal+="请拍摄产品条码照片\n";
					}
					if(!isFridge)
					{
						if(!isTiaoma(OutterBarcode.Text,productName))
							UnNormal+="请输入或扫描正确的产品条码\n";
						if(string.IsNullOrWhiteSpace(photoPath3))
							UnNormal+="请拍摄产品条码照片\n";
					}
				}
			}
			else
			{
				// New installs follow the same mode rules, without the old-product fields.
				if(isAirconOrHeater==true)//整机 
				{
					if(Narmol.Checked||((!One.Checked)&&(!Tow.Checked)&&(!OnlyOutstall.Checked)&&(!OnlyOutstall.Checked)))
					{
						if(!isTiaoma(InnerBarcode.Text,productName))
							UnNormal+="请输入或扫描正确的内机条码\n";

						if(!isTiaoma(OutterBarcode.Text,productName))
							UnNormal+="请输入或扫描正确的外机条码\n";
						if(string.IsNullOrWhiteSpace(photoPath1))
							UnNormal+="请拍摄内机条码照片\n";

						if(string.IsNullOrWhiteSpace(photoPath3))
							UnNormal+="请拍摄外机条码照片\n";
					}
					if(One.Checked)
					{
						if(!isTiaoma(OutterBarcode.Text,productName))
							UnNormal+="请输入或扫描正确的外机条码\n";
						if(string.IsNullOrWhiteSpace(photoPath3))
							UnNormal+="请拍摄外机条码照片\n";
					}
					if(Tow.Checked)
					{
						if(!OnlyInstall.Checked)
						{
							if(!isTiaoma(OutterBarcode.Text,productName))
								UnNormal+="请输入或扫描正确的外机条码\n";

							if(string.IsNullOrWhiteSpace(photoPath3))
								UnNormal+="请拍摄外机条码照片\n";
						}

						if(!OnlyOutstall.Checked)
						{

							if(!isTiaoma(InnerBarcode.Text,productName))
								UnNormal+="请输入或扫描正确的内机条码\n";

							if(!isTiaoma(InnerBarcode2.Text,productName))
								UnNormal+="请输入或扫描正确的内机条码2\n";
							if(string.IsNullOrWhiteSpace(photoPath1))
								UnNormal+="请拍摄内机条码照片\n";

							if(string.IsNullOrWhiteSpace(photoPath2))
								UnNormal+="请拍摄内机条码2照片\n";

						}
					}
					if(!Tow.Checked)
					{
						if(OnlyInstall.Checked)
						{
							UnNormal=null;
							if(!isTiaoma(InnerBarcode.Text,productName))
								UnNormal+="请输入或扫描正确的内机条码\n";
							if(string.IsNullOrWhiteSpace(photoPath1))
								UnNormal+="请拍摄内机条码照片\n";

						}
						else if(OnlyOutstall.Checked)
						{
							UnNormal=null;
							if(!isTiaoma(OutterBarcode.Text,productName))
								UnNormal+="请输入或扫描正确的外机条码\n";
							if(string.IsNullOrWhiteSpace(photoPath3))
								UnNormal+="请拍摄外机条码照片\n";
						}
					}
				}
				else//非整机
				{
					bool isFridge=(productName.IndexOf("冰箱")>=0)?true:false;
					if(isFridge==true)
					{
						if(!isTiaoma(InnerBarcode.Text,productName))
							UnNormal+="请输入或扫描正确的产品条码\n";
						if(string.IsNullOrWhiteSpace(photoPath1))
							UnNormal+="请拍摄产品条码照片\n";
					}
					if(!isFridge)
					{
						if(!isTiaoma(OutterBarcode.Text,productName))
							UnNormal+="请输入或扫描正确的产品条码\n";
						if(string.IsNullOrWhiteSpace(photoPath3))
							UnNormal+="请拍摄产品条码照片\n";
					}
				}
			}
			// Extra air-conditioner install checks apply after every branch. The air-switch photo
			// is required when its box is checked, and the indoor running photo in slot 6 unless
			// outdoor-only or whole unit is set. For example, an air-conditioner install in normal
			// mode without photo 6 adds the running-photo line.
			if(AirSwitchContral.Checked&&productName.IndexOf("空调")>=0&&(string.IsNullOrWhiteSpace(photoPath2))&&(itemType.IndexOf("安装")>=0))
				UnNormal+="请拍摄空气开关照片\n";
			if(!OnlyOutstall.Checked&&productName.IndexOf("空调")>=0&&(string.IsNullOrWhiteSpace(photoPath6))&&itemType.IndexOf("安装")>=0&&(!One.Checked))
				UnNormal+="请拍摄内机运行照片\n";
			return UnNormal;

		}

		/// <summary>
		/// Validates only the old product's barcodes for a return, with no photo checks. Four,
		/// Three and the TH_ only-boxes play the roles of One, Tow and the only-boxes in
		/// checkMessage. Returns null when every check passes.
		/// </summary>
		private string TH_checkMessage(string productName)
		{
			string UnNormal=null;
			bool isAirconOrHeater=false;
			if((productName.IndexOf("空调")>=0)||(productName.IndexOf("热水器")>=0))
				isAirconOrHeater=true;
			if(isAirconOrHeater==true)
			{
				// With no mode checked, both old barcodes are required.
				if(!(Four.Checked)&&!(Three.Checked)&&!(TH_OnlyOutstall.Checked)&&!(TH_OnlyInstall.Checked))
				{
					if(!isTiaoma(TH_InnerBarcode.Text,productName))
						UnNormal+="请输入或扫描正确的所退产品内机条码\n";

					if(!isTiaoma(TH_OutterBarcode.Text,productName))
						UnNormal+="请输入或扫描正确的所退产品外机条码\n";

				}
				if(Four.Checked)
				{
					if(!isTiaoma(TH_OutterBarcode.Text,productName))
						UnNormal+="请输入或扫描正确的所退产品外机条码\n";

				}
				if(Three.Checked)
				{
					if(!TH_OnlyInstall.Checked)
					{
						if(!isTiaoma(TH_OutterBarcode.Text,productName))
							UnNormal+="请输入或扫描正确的所退产品外机条码\n";

					}
					if(!TH_OnlyOutstall.Checked)
					{
						if(!isTiaoma(TH_InnerBarcode.Text,productName))
							UnNormal+="请输入或扫描正确的所退产品内机条码\n";
						if(!isTiaoma(TH_InnerBarcode2.Text,productName))
							UnNormal+="请输入或扫描正确的所退产品内机条码2\n";
					}
				}
				if(!Three.Checked)
				{
					if(TH_OnlyInstall.Checked)
					{
						if(!isTiaoma(TH_InnerBarcode.Text,productName))
							UnNormal+="请输入或扫描正确的所退产品内机条码\n";
					}
					if(TH_OnlyOutstall.Checked)
					{
						if(!isTiaoma(TH_OutterBarcode.Text,productName))
							UnNormal+="请输入或扫描正确的所退产品外机条码\n";

					}
				}
			}
			else
			{
				// Non-air-conditioner returns need just the old product barcode.
				if(!isTiaoma(TH_InnerBarcode.Text,productName))
					UnNormal+="请输入或扫描正确的所退产品条码\n";
			}

			return UnNormal;

		}
		/// <summary>
		/// A reply containing "error" is shown as a toast; "0" hides the air-switch checkbox, and
		/// any other value shows it.
		/// </summary>
		private void fuwu_GetAirSwitchFeeCompleted(object sender,GetAirSwitchFeeCompletedEventArgs e)
		{
			if(e.Error!=null)
			{
				Toast.MakeText(this,"网络异常",ToastLength.Short).Show();
			}
			else
			{
				string Data=e.Result;
				if(Data.IndexOf("error")>-1)
					Toast.MakeText(this,Data,ToastLength.Short).Show();
				else
				{
					string Yunying=Data;
					if(Yunying!="0")
						AirSwitchContral.Visibility=ViewStates.Visible;
					else
						AirSwitchContral.Visibility=ViewStates.Gone;
				}
			}
		}
		/// <summary>
		/// Also runs the pair check when the outer barcode is already valid, so whichever barcode
		/// is completed last triggers it.
		/// </summary>
		private void InnerBarcode_AfterTextChanged(object sender,Android.Text.AfterTextChangedEventArgs e)//当内机吗改变的时候、先判断是不是条码、然后再请求网络
		{
			if(ProductName!=null&&isTiaoma(InnerBarcode.Text,ProductName))
			{
				fuwu.GetAirSwitchFeeAsync(InnerBarcode.Text);
				if(isTiaoma(OutterBarcode.Text,ProductName))
					fuwu.JudgeDataCollectAsync(InnerBarcode.Text,OutterBarcode.Text,OutterBarcode);
			}
		}
		/// <summary>
		/// Each non-blank path becomes one upload item whose index is the slot number minus one;
		/// with photos in slots 1 and 3, the array holds indexes 0 and 2.
		/// </summary>
		private FileItem[] GetFiles(DataDetail d)
		{
			List<FileItem> file = new List<FileItem>();
			if (!string.IsNullOrWhiteSpace(d.FilePath1))
			{
				file.Add(GetItem(0, d.FilePath1));
			}
			if (!string.IsNullOrWhiteSpace(d.FilePath2))
			{
				file.Add(GetItem(1, d.FilePath2));
			}
			if (!string.IsNullOrWhiteSpace(d.FilePath3))
			{
				file.Add(GetItem(2, d.FilePath3));
			}
			if (!string.IsNullOrWhiteSpace(d.FilePath4))
			{
				file.Add(GetItem(3, d.FilePath4));
			}
			if (!string.IsNullOrWhiteSpace(d.FilePath5))
			{	
				file.Add(GetItem(4, d.FilePath5));
			}
			if (!string.IsNullOrWhiteSpace(d.FilePath6))
			{	
				file.Add(GetItem(5, d.FilePath6));
			}
			return file.ToArray();
		}

		/// <summary>
		/// Wraps the file's bytes together with its slot index.
		/// </summary>
		private FileItem GetItem(int index, string filepath)
		{
			byte[] bytes = GetByte(filepath);
			FileItem item = new FileItem();
			item.Index = index;
			item.Data = bytes;
			return item;
		}

		/// <summary>
		/// Reads the whole file into an array sized to its length; a missing file is announced with
		/// a toast before the open.
		/// </summary>
		private byte[] GetByte(string filePath)
		{
			byte[] bytes = null;
			if(!System.IO.File.Exists(filePath))
				Toast.MakeText(this,"not found file",ToastLength.Long).Show();
			using (FileStream fs = new FileStream(filePath, FileMode.Open))
			{
				bytes = new byte[fs.Length];
				fs.Read(bytes, 0, bytes.Length);
				fs.Close();
			}
			return bytes;
		}

		/// <summary>
		/// Scans with ZXing's MobileBarcodeScanner. When the text contains "tm=", the 13 characters
		/// after it become the field value, and a dialog shows both strings. Other text is used
		/// whole, and a cancelled scan clears the field.
		/// </summary>
		public async void scan(EditText et)
		{
			MobileBarcodeScanner Scanner=new MobileBarcodeScanner(this);
			Scanner.AutoFocus();
			Scanner.UseCustomOverlay=false;
			Scanner.TopText = "请保持手机与条码至少10厘米以上距离，\r\n红线对准条码中间";
			Scanner.BottomText="请等候，扫描将自动完成";
			Scanner.CancelButtonText="取消";
			Scanner.FlashButtonText="闪光灯";
			var result=await Scanner.Scan();
			if(result != null)
			{
				if(result.Text.IndexOf("tm=")>=0)
				{
					et.Text = result.Text.Substring(result.Text.IndexOf("tm=")+3, 13);
					new AlertDialog.Builder(this).SetTitle("扫描结果").SetMessage("二维码结果:"+result.Text+"\n截取的条码为"+et.Text).SetPositiveButton("确定",(c,d)=>{}).Show();
				}
				else
					et.Text = result.Text;
			}
			else
			{
				et.Text = "";
			}
		}
		/// <summary>
		/// Only OK results are handled. Codes 1 to 6 come from the camera: the shot at Uri_Path is
		/// compressed to Uri_Path plus "new", that becomes the slot's photo path and thumbnail, and
		/// the original is deleted. Codes 7 to 12 come from BitPhoto and retake slots 1 to 6; code
		/// 180138 comes from Autograph.
		/// </summary>
		protected override void OnActivityResult(int requestCode,Result resultCode,Intent data)
		{
			base.OnActivityResult(requestCode,resultCode,data);
			if(resultCode==Result.Ok)
			{
				try
				{
					// These are the camera request codes; viewer and Autograph results do not need
					// Uri_Path.
					int[] _RequestCodeArray=new int[]{1,2,3,4,5,6};
					// A camera result with no remembered path cannot be located, so a message is
					// shown and nothing is stored.
					if(Uri_Path==null && _RequestCodeArray.Contains(requestCode))
					{
						new AlertDialog.Builder(this).SetMessage("无法找到照片\n"+dh+"\n"+_file.Path).SetPositiveButton("确定",(c,d)=>{}).SetCancelable(false).Show();
						return;
					}
						switch(requestCode)
						{
							case 1:
								bm1=CompressImage(Uri_Path);

								photoPath1=Uri_Path+"new";
								FilePath1.SetImageBitmap(bm1);

								break;
							case 2:
								bm2=CompressImage (Uri_Path);

								photoPath2=Uri_Path+"new";
								// Slots 2 to 6 draw into _imageView, the view TakePhoto saved for
								// the shot in progress.
								_imageView.SetImageBitmap(bm2);
								break;
							case 3:

								bm3=CompressImage (Uri_Path);
								photoPath3=Uri_Path+"new";
								_imageView.SetImageBitmap (bm3);
							
								break;
						case 4:

							bm4=CompressImage (Uri_Path);
							photoPath4=Uri_Path+"new";
							_imageView.SetImageBitmap (bm4);

							break;
						case 5:

							bm5=CompressImage (Uri_Path);
							photoPath5=Uri_Path+"new";
							_imageView.SetImageBitmap (bm5);

							break;
						case 6:

							bm6=CompressImage (Uri_Path);
							photoPath6=Uri_Path+"new";
							_imageView.SetImageBitmap (bm6);

							break;
						case 7:
							// An OK result from the viewer means retake, again asking for
							// confirmation when no address is known.
							if(BaiDuAddress.baiDuAddress.Address==null)
							{
								new AlertDialog.Builder(this).SetTitle("警告").
									SetMessage("地址无法获取，请问是否继续拍照").
									SetPositiveButton("确定",(c,d)=>{
									TakePhoto(1,FilePath1);
								}).SetNegativeButton("取消", (c,d)=>{}).Show();
							}
							else
							{
						TakePhoto(1,FilePath1);
							}
							break;
						case 8:
							if(BaiDuAddress.baiDuAddress.Address==null)
							{
								new AlertDialog.Builder(this).SetTitle("警告").
									SetMessage("地址无法获取，请问是否继续拍照").
									SetPositiveButton("确定",(c,d)=>{
									TakePhoto(2,FilePath2);
								}).SetNegativeButton("取消", (c,d)=>{}).Show();
							}
							else
							{
						TakePhoto(2,FilePath2);
							}
							break;
						case 9:
							if(BaiDuAddress.baiDuAddress.Address==null)
							{
								new AlertDialog.Builder(this).SetTitle("警告").
									SetMessage("地址无法获取，请问是否继续拍照").
									SetPositiveButton("确定",(c,d)=>{
									TakePhoto(3,FilePath3);
								}).SetNegativeButton("取消", (c,d)=>{}).Show();
							}
							else
							{
						TakePhoto(3,FilePath3);
							}
							break;

						case 10:
							if(BaiDuAddress.baiDuAddress.Address==null)
							{
								new AlertDialog.Builder(this).SetTitle("警告").
									SetMessage("地址无法获取，请问是否继续拍照").
									SetPositiveButton("确定",(c,d)=>{
									TakePhoto(4,FilePath4);
								}).SetNegativeButton("取消", (c,d)=>{}).Show();
							}
							else
							{
						TakePhoto(4,FilePath4);
							}
							break;

						case 11:
							if(BaiDuAddress.baiDuAddress.Address==null)
							{
								new AlertDialog.Builder(this).SetTitle("警告").
									SetMessage("地址无法获取，请问是否继续拍照").
									SetPositiveButton("确定",(c,d)=>{
									TakePhoto(5,FilePath5);
								}).SetNegativeButton("取消", (c,d)=>{}).Show();
							}
							else
							{
						TakePhoto(5,FilePath5);
							}
							break;

						case 12:
							if(BaiDuAddress.baiDuAddress.Address==null)
							{
								new AlertDialog.Builder(this).SetTitle("警告").
									SetMessage("地址无法获取，请问是否继续拍照").
									SetPositiveButton("确定",(c,d)=>{
									TakePhoto(6,FilePath6);
								}).SetNegativeButton("取消", (c,d)=>{}).Show();
							}
							else
							{
						TakePhoto(6,FilePath6);
							}
							break;

						case 180138:
							// Autograph returns the photo path and the environment text, and both
							// feed the next save.
							qrsaddress=data.GetStringExtra("path");
							checks=data.GetStringExtra("Checks");
							photoPath4=data.GetStringExtra("path");
							bm4=GetImage(photoPath4);
							FilePath4.SetImageBitmap(bm4);

							break;
					}

				}
				catch(System.Exception e)
				{
					new AlertDialog.Builder(this).SetMessage(e.Message).Show();
				}
			}
		}

		/// <summary>
		/// Bitmaps are recycled explicitly and a collection is requested, to release their memory
		/// as soon as the screen is destroyed.
		/// </summary>
		protected override void OnDestroy ()
		{
			base.OnDestroy ();


			//---强制关闭定位
			if(mLocationClient!=null)
				mLocationClient.Dispose();
			//---回收位图
			if(bm1!=null)
			{
				if(!bm1.IsRecycled)
				{
					bm1.Recycle();
					bm1=null;
				}
			}
			if(bm2!=null)
			{
				if(!bm2.IsRecycled)
				{
					bm2.Recycle();
					bm2=null;
				}
			}
			if(bm3!=null)
			{
				if(!bm3.IsRecycled)
				{
					bm3.Recycle();
					bm3=null;
				}
			}
			if(bm4!=null)
			{
				if(!bm4.IsRecycled)
				{
					bm4.Recycle();
					bm4=null;
				}
			}
			if(bm5!=null)
			{
				if(!bm5.IsRecycled)
				{
					bm5.Recycle();
					bm5=null;
				}
			}
			if(bm6!=null)
			{
				if(!bm6.IsRecycled)
				{
					bm6.Recycle();
					bm6=null;
				}
			}
			//---	强制回收
			Java.Lang.JavaSystem.Gc();

		}
		/// <summary>
		/// The first Back press, not a repeat, marks the record as abandoned before the default
		/// handling closes the screen.
		/// </summary>
		public override bool OnKeyDown (Keycode keyCode, KeyEvent e)
		{
			if (keyCode == Keycode.Back && e.RepeatCount==0)
			{
				Isagain=true;
			}
			return base.OnKeyDown (keyCode, e);
		}

		/// <summary>
		/// Saves restore state to the "data" store that OnCreate reads. Photo paths are kept when
		/// the screen is merely paused, for example while the camera runs, and are written as empty
		/// strings once Isagain is set. Empty paths fail the File.Exists check on restore.
		/// </summary>
		protected override void OnPause ()
		{
			base.OnPause ();
			ISharedPreferencesEditor editor = GetSharedPreferences("data", FileCreationMode.Private).Edit();

			#region   记下路径和id号


				editor.PutString("Uri_Path_Save",Uri_Path);
				editor.PutString("dh_Save",dh);
				editor.PutString("DetailId_Save",DetailId);
				editor.PutString("RefDetailID_Save",RefDetailID);
				editor.PutString("StateName_Save",StateName);
				if(!Isagain)
			{
				editor.PutString("s1_Save",photoPath1);
				editor.PutString("s2_Save",photoPath2);
				editor.PutString("s3_Save",photoPath3);
				editor.PutString("s4_Save",photoPath4);
				editor.PutString("s5_Save",photoPath5);
				editor.PutString("s6_Save",photoPath6);
			}
			else
			{

				editor.PutString("s1_Save","");
				editor.PutString("s2_Save","");
				editor.PutString("s3_Save","");
				editor.PutString("s4_Save","");
				editor.PutString("s5_Save","");
				editor.PutString("s6_Save","");
			}

				editor.PutString("Neiji_Save",InnerBarcode.Text);
				editor.PutString("Neiji_1_Save",InnerBarcode2.Text);
				editor.PutString("Waiji_Save",OutterBarcode.Text);

			#endregion
			// Commit writes synchronously, so the state is stored before the camera or another app
			// takes over.
			editor.Commit();

		}
		/// <summary>
		/// Creates a unique JPEG name in _dir, hands its file URI to the camera and keeps the
		/// target view. Uri_Path is then reassigned from the bare name to the URI's full path,
		/// which is what OnActivityResult and CompressImage read.
		/// </summary>
		void TakePhoto(int requestCode,ImageView Img)
		{
			_imageView=Img;
			//---   指定储存的文件名称
			Uri_Path = string.Format("Photo_{0}.jpg", System.Guid.NewGuid());
			Intent intent = new Intent(MediaStore.ActionImageCapture);
			_file = new Java.IO.File(_dir, Uri_Path);
			Android.Net.Uri uri = Android.Net.Uri.FromFile(_file);
			intent.PutExtra(MediaStore.ExtraOutput,uri);
			Uri_Path=uri.Path;

			StartActivityForResult(intent,requestCode);
		}
		/// <summary>
		/// Uses a subfolder of the public Pictures directory, creating it if it is missing.
		/// </summary>
		void CreateDirectoryForPictures()
		{
			var PicPath = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures);
			_dir = new Java.IO.File(PicPath, "Jalsato");
			if(!_dir.Exists())
			{
				_dir.Mkdirs();
			}
		}
		/// <summary>
		/// True when at least one activity resolves the image-capture intent.
		/// </summary>
		bool IsThereAnAppToTakePictures()
		{
			Intent intent=new Intent(MediaStore.ActionImageCapture);
			var availableActivities=PackageManager.QueryIntentActivities(intent,Android.Content.PM.PackageInfoFlags.MatchDefaultOnly);
			return availableActivities!=null && availableActivities.Count>0;
		}
		/// <summary>
		/// First decodes only the bounds to pick a sample size aimed at 480x800: for a 3264x2448
		/// landscape shot it is 3264/480, truncated to 6, and for 2448x3264 portrait, 3264/800
		/// gives 4. It then rotates per EXIF, watermarks, writes a JPEG at quality 30 beside the
		/// original, deletes the original and returns a thumbnail of the new file.
		/// </summary>
		Bitmap CompressImage(string path)
		{
			//对图片的大小进行压缩--采集并未区分这个大小
			var options=new BitmapFactory.Options();
			options.InJustDecodeBounds=true;
			BitmapFactory.DecodeFile(path,options);
			options.InJustDecodeBounds=false;
			int w=options.OutWidth;
			int h=options.OutHeight;
			float hh=800f;
			float ww=480f;
			int sampleSize=1;
			if(w>=h&&w>ww)
			{
				sampleSize=(int)(options.OutWidth/ww);
			}
			else if(w<h&&h>hh)
			{
				sampleSize=(int)(options.OutHeight/hh);
			}
			if(sampleSize<=0) sampleSize=1;
			options.InSampleSize=sampleSize;

			//调整图片角度，统一采集机器
			string out_path=path+"new";
			Bitmap bitmap=BitmapFactory.DecodeFile(path,options);
			int digree=GetImageRotate(path);
			bitmap=GetImageBitmap(digree,bitmap);
			//对图片添加水印
			bitmap=GetWaterBitmap(bitmap);
			using(var stream=new System.IO.MemoryStream())
			{
				bitmap.Compress(Bitmap.CompressFormat.Jpeg,30,stream);
				using(System.IO.FileStream fos=new System.IO.FileStream(out_path,System.IO.FileMode.OpenOrCreate))
				{
					fos.Write(stream.ToArray(),0,(int)stream.Length);
					fos.Flush();
					fos.Close();
				}
				// The watermarked bitmap is recycled once it is written; the returned thumbnail is
				// decoded again from disk.
				if(bitmap!=null&&!bitmap.IsRecycled)
				{
					bitmap.Recycle();
				}
				bitmap=null;
				if(System.IO.File.Exists(path))
				{
					try
					{
						var file=new Java.IO.File(path);
						file.Delete();
					}catch(System.Exception ex)
					{
						new AlertDialog.Builder (this).SetMessage (ex.Message).Show ();
					}
				}
				return GetImage(out_path);
			}
		}
		/// <summary>
		/// Copies the photo onto a new ARGB_8888 canvas and writes the current time and address in
		/// red, bold-italic, 30-pixel text. The text starts 10 pixels from the left and 140 above
		/// the bottom, wrapped to the width minus 40. Returns null if memory runs out.
		/// </summary>
		private Bitmap GetWaterBitmap(Bitmap bitmap)
		{
			try
			{
				Bitmap nbitmap=Bitmap.CreateBitmap(bitmap.Width, bitmap.Height, Bitmap.Config.Argb8888);   
				Canvas canvas=new Canvas(nbitmap);  
				canvas.DrawBitmap(bitmap, 0, 0, null);
				Android.Text.TextPaint paint=new Android.Text.TextPaint();
				paint.Color=Color.Red;
				paint.TextSize=30;
				string fontFamily = "黑体";
				Typeface typeface = Typeface.Create(fontFamily, TypefaceStyle.BoldItalic);
				paint.SetTypeface(typeface);
				paint.TextAlign=Android.Graphics.Paint.Align.Left;   
				// The padding is the bitmap width minus the timestamp length, counted in spaces;
				// with width 480 and a 19-character timestamp, that is 461 spaces before the
				// address.
				var length = bitmap.Width - DateTime.Now.ToString().Length;
				string space="";
				for(int j = 0;j < length;j++)
				{
					space = space + " ";
				}
				string show = DateTime.Now.ToString() + space+BaiDuAddress.baiDuAddress.Address;
				var layout=new Android.Text.StaticLayout(show, paint, bitmap.Width-40, Android.Text.Layout.Alignment.AlignNormal, 1.2f, 0, true);   
				canvas.Translate(10,bitmap.Height - 140);
				//设置要添加文字到图片中的哪个位置  
				layout.Draw(canvas);  
				// The source is recycled after being drawn, since only the copy is returned.
				if(bitmap!=null&&!bitmap.IsRecycled)
				{
					bitmap.Recycle();  
					Java.Lang.JavaSystem.Gc();
				}

				canvas.Save(SaveFlags.All);
				canvas.Restore();
				return nbitmap;
			}catch(Java.Lang.OutOfMemoryError exception)
			{
				return null;
			}
		}
		/// <summary>
		/// 压缩图片的大小，方便浏览
		/// </summary>
		/// <returns>压缩好的照片</returns>
		/// <param name="path">照片的路径</param>
		private Bitmap GetImage(string path)
		{
			// Makes a small preview. Bounds are decoded first, then the sample size aims at
			// 105x200 for portrait and 200x105 for landscape; a 480x640 photo gives 640/200,
			// truncated to 3.
			var options=new BitmapFactory.Options();
			options.InJustDecodeBounds=true;
			Bitmap bitmap=BitmapFactory.DecodeFile(path,options);
			options.InJustDecodeBounds=false;
			int w=options.OutWidth;
			int h=options.OutHeight;
			float hh=200f;
			float ww=105f;
			//动态设置长宽--主要是可以让拍过张的地方也可以进行压缩，那么我的界面就会显示很全
			if(w>h)
			{
				ww=200f;
				hh=105f;
			}
			int sampleSize=1;
			if(w>=h&&w>ww)
			{
				sampleSize=(int)(options.OutWidth/ww);
			}
			else if(w<h&&h>hh)
			{
				sampleSize=(int)(options.OutHeight/hh);
			}
			if(sampleSize<=0) sampleSize=1;
			options.InSampleSize=sampleSize;
			return BitmapFactory.DecodeFile(path,options);
		}
		//--------------2013-04-11--------------------检查条码类型--------------------------
		public bool isTiaoma(string Tiaoma,string ProductType)
		{
			// Non-refrigerator barcodes must be exactly 13 ASCII letters or digits. Refrigerator
			// barcodes only need a length of 11, 13, 20, 21 or 22 characters, with any content.
			// For example, "AB12" fails both rules, while a 13-digit code passes both.
			if(ProductType.IndexOf("冰箱")<0)
			{
				Pattern p = Pattern.Compile(@"^([0-9]|[a-z]|[A-Z]){13}$");
				Matcher matcher = p.Matcher(Tiaoma);
				return matcher.Matches();
			}
			else
			{
				if(Tiaoma.Length==21 || Tiaoma.Length==11 || Tiaoma.Length==13 || Tiaoma.Length==22 ||Tiaoma.Length==20)//合格的条码
					return true;
				else
					return false;
			}
		}
		private Dictionary<string,int> GetAllBarcode(AssignItem item)
		{
			// Counts every barcode across the order's saved details, skipping the one being
			// edited, plus the six barcode fields on screen; a count above 1 means the same
			// barcode was entered twice. For example, a saved inner barcode X typed again into
			// InnerBarcode counts 2.
			Dictionary<string,int> all=new Dictionary<string, int>();
			foreach(DataDetail t in item.DAQDetail)
			{
				// A reference comparison with the loaded detail object, so only that exact record
				// is skipped.
				if(_detItem!=null)
				{
					if(t==_detItem)
					{
						continue;
					}
				}

				{
					if(!string.IsNullOrWhiteSpace(t.OldInnerBarcode))
					{
						if(!string.IsNullOrWhiteSpace(t.OldInnerBarcode))
						{
							if(!all.ContainsKey(t.OldInnerBarcode))
								all.Add(t.OldInnerBarcode,0);
							all[t.OldInnerBarcode]++;
						}


						if(!string.IsNullOrWhiteSpace(t.OldInnerBarcode2))
						{
							if(!all.ContainsKey(t.OldInnerBarcode2))
								all.Add(t.OldInnerBarcode2,0);
							all[t.OldInnerBarcode2]++;
						}

						if(!string.IsNullOrWhiteSpace(t.OldOutterBarcode))
						{
							if(!all.ContainsKey(t.OldOutterBarcode))
								all.Add(t.OldOutterBarcode,0);
							all[t.OldOutterBarcode]++;
						}

					}

					if(!string.IsNullOrWhiteSpace(t.InnerBarcode))
					{
						if(!string.IsNullOrWhiteSpace(t.InnerBarcode))
						{
							if(!all.ContainsKey(t.InnerBarcode))
								all.Add(t.InnerBarcode,0);
							all[t.InnerBarcode]++;
						}


						if(!string.IsNullOrWhiteSpace(t.InnerBarcode2))
						{
							if(!all.ContainsKey(t.InnerBarcode2))
								all.Add(t.InnerBarcode2,0);
							all[t.InnerBarcode2]++;
						}

						if(!string.IsNullOrWhiteSpace(t.OutterBarcode))
						{
							if(!all.ContainsKey(t.OutterBarcode))
								all.Add(t.OutterBarcode,0);
							all[t.OutterBarcode]++;
						}

					}
				}
			}

			if(!string.IsNullOrWhiteSpace(TH_InnerBarcode.Text))
			{
				if(!all.ContainsKey(TH_InnerBarcode.Text))
					all.Add(TH_InnerBarcode.Text,0);
				all[TH_InnerBarcode.Text]++;
			}


			if(!string.IsNullOrWhiteSpace(TH_InnerBarcode2.Text))
			{
				if(!all.ContainsKey(TH_InnerBarcode2.Text))
					all.Add(TH_InnerBarcode2.Text,0);
				all[TH_InnerBarcode2.Text]++;
			}

			if(!string.IsNullOrWhiteSpace(TH_OutterBarcode.Text))
			{
				if(!all.ContainsKey(TH_OutterBarcode.Text))
					all.Add(TH_OutterBarcode.Text,0);
				all[TH_OutterBarcode.Text]++;
			}
			if(!string.IsNullOrWhiteSpace(InnerBarcode.Text))
			{
				if(!all.ContainsKey(InnerBarcode.Text))
					all.Add(InnerBarcode.Text,0);
				all[InnerBarcode.Text]++;
			}


			if(!string.IsNullOrWhiteSpace(InnerBarcode2.Text))
			{
				if(!all.ContainsKey(InnerBarcode2.Text))
					all.Add(InnerBarcode2.Text,0);
				all[InnerBarcode2.Text]++;
			}

			if(!string.IsNullOrWhiteSpace(OutterBarcode.Text))
			{
				if(!all.ContainsKey(OutterBarcode.Text))
					all.Add(OutterBarcode.Text,0);
				all[OutterBarcode.Text]++;
			}

			return all;
		}
		private string CheckInputValid()
		{
			// Returns the string "true" when no barcode appears twice; otherwise it returns a
			// message naming the first repeated barcode found.
			string result="true";
			var barcodeCounts=GetAllBarcode(aItem);
			foreach(var barcode in barcodeCounts.Keys)
			{
				if(barcodeCounts[barcode]>1)
				{
					result="您采集的条码"+barcode+"已采集过多次，请勿重复采集";
					return result;
				}
			}
			return result;
		}
		#region   model旋转参数方法，什么样的数据应该旋转多少度
		//旋转参数--其实采集机器不需要旋转，不过好要是做之前的没做的话，那就尝试让参数恢复正常
		private int GetImageRotate(string path)
		{
			// Maps the EXIF rotate-90, rotate-180 and rotate-270 orientations to degrees. A
			// missing tag gives 0, and an unreadable file also leaves 0.
			int digree=0;
			ExifInterface exifInterface=null;
			try
			{
				exifInterface=new ExifInterface(path);
			}catch(Exception e)
			{

			}
			if(exifInterface!=null)
			{
				digree=exifInterface.GetAttributeInt(ExifInterface.TagOrientation,-1);
				if(digree!=-1)
				{
					switch(digree)
					{
					case ExifInterface.OrientationRotate90:
						digree=90;
						break;
					case ExifInterface.OrientationRotate180:
						digree=180;
						break;
					case ExifInterface.OrientationRotate270:
						digree=270;
						break;
					}
				}
				else
					digree=0;
			}
			return digree;
		}

		//--调用model旋转方法进行旋转
		private Bitmap GetImageBitmap(int digree,Bitmap bitmap)
		{
			// Returns a rotated copy, or the original if that copy cannot be allocated. The
			// original is recycled only when a distinct copy was made, because CreateBitmap may
			// return the source itself, for instance for 0 degrees.
			Bitmap bm=null;
			Matrix matrix=new Matrix();
			matrix.PostRotate(digree);
			try
			{
				bm=Bitmap.CreateBitmap(bitmap,0,0,bitmap.Width,bitmap.Height,matrix,true);
			}catch(Java.Lang.OutOfMemoryError ex)
			{

			}
			if(bm==null)
			{
				bm=bitmap;
			}
			if(bitmap!=bm)
			{
				bitmap.Recycle();
			}
			return bm;
		}
		#endregion

		//检查意图的可用性
		public bool isIntentAvailable(Context context,Intent intent)
		{//获得PackageManager对象.
			// True when at least one default activity resolves the intent.
			Android.Content.PM.PackageManager packageManager=PackageManager;
			//通过PackageManager,查询所有符合intent的Activity,最后一个参数为过滤信息.
			//一般可用PackageManager.MATCH_DEFAULT_ONLY常量来过滤信息
			//只返回默认的Activity.
			IList<Android.Content.PM.ResolveInfo> list=
				packageManager.QueryIntentActivities(intent,Android.Content.PM.PackageInfoFlags.MatchDefaultOnly);
			//判断查询结构：如果list的Size大于0,说明有Activity符合此intent
			if(list.Count>0)
			{
				return true;
			}
			return false;
		}

		//调用掌上通的接口，获取密码界面
		public void GetPassWord()
		{



			// Starts an external password activity by explicit package and class name. It passes
			// the user's phone, the inner barcode (or the outer one when the inner is blank), and
			// the customer's name and phone. If nothing resolves, it offers to open a download
			// page in the browser.
			string packageName="com.hctforgreen.greenservice";
			string activityName="com.hctforgreen.greenservice.StartPwdActivity";
			Intent intent=new Intent();
			intent.SetClassName(packageName,activityName);

			if(isIntentAvailable(this,intent))
			{
				Bundle bundle=new Bundle();
				bundle.PutString("phone",userMoblie);
				bundle.PutString("barcode",string.IsNullOrWhiteSpace(InnerBarcode.Text)?OutterBarcode.Text:InnerBarcode.Text);
				bundle.PutString("owner",CustomName);
				bundle.PutString("ownerPhone",CustomerPhone);
				intent.PutExtras(bundle);
				StartActivity(intent);

			}
			else
			{
				new AlertDialog.Builder(this).SetTitle("掌上通").SetMessage("是否下载掌上通？").
					SetNeutralButton("是",(c,d)=>{
						Intent intent0=new Intent();
						intent0.SetAction(Intent.ActionView);
						Android.Net.Uri content_uri_browsers = Android.Net.Uri.Parse("http://aftersales.example:7002/app/download.jsp");
						intent0.SetData(content_uri_browsers);
						StartActivity(intent0);
					}).
					SetNegativeButton("否",(c,d)=>{}).Show();
			}
		}
			/// <summary>
			/// Runs instead of activity recreation for the changes listed in the Activity
			/// attribute.
			/// </summary>
			public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
			{
				
				base.OnConfigurationChanged(newConfig);
			}
		/// <summary>
		/// Each callback without an address counts toward GPS_Time, and the fifth records a
		/// fallback address holding the raw longitude and latitude and stops the client. A callback
		/// with an address stores it with the province, city, district and latitude,longitude, then
		/// stops.
		/// </summary>
		public void OnReceiveLocation(BDLocation location)
		{
			if(string.IsNullOrWhiteSpace(location.AddrStr))
			{
				//--强制地址获取时间不超过30秒
				GPS_Time=GPS_Time+1;
				if(GPS_Time>=5)
				{
					BaiDuAddress.baiDuAddress.Address="网络无连接，当前经度:"+location.Longitude+"纬度:"+location.Latitude;
					mLocationClient.Stop();
					//--强制地址获取时间不超过30秒
					if(mLocationClient!=null)
						mLocationClient.Dispose();
				}
				//在此执行的是--一秒钟获取一次地址
			}
			else
			{
				BaiDuAddress.baiDuAddress.Address=location.AddrStr;
				Shen=location.Province;
				Shi=location.City;
				Quxian=location.District;
				LatLon=location.Latitude+","+location.Longitude;
				//--强制地址获取时间不超过30秒
				mLocationClient.Stop();
				//--强制地址获取时间不超过30秒
				if(mLocationClient!=null)
					mLocationClient.Dispose();
			}
		}
	}
}
