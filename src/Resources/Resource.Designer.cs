#pragma warning disable 1591

[assembly: global::Android.Runtime.ResourceDesignerAttribute("BririVio.Resource", IsApplication=true)]

namespace BririVio
{
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues()
		{
			global::ZXing.Mobile.Resource.Id.contentFrame = global::BririVio.Resource.Id.contentFrame;
			global::ZXing.Mobile.Resource.Layout.zxingscanneractivitylayout = global::BririVio.Resource.Layout.zxingscanneractivitylayout;
			global::ZXing.Mobile.Resource.Layout.zxingscannerfragmentlayout = global::BririVio.Resource.Layout.zxingscannerfragmentlayout;
		}
		
		public class Array
		{
			
			// aapt resource value: 0x7f050001
			public const int Code_array = 2131034113;
			
			// aapt resource value: 0x7f050000
			public const int numbers = 2131034112;
			
			static Array()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array()
			{
			}
		}
		
		public class Attribute
		{
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public class Color
		{
			
			// aapt resource value: 0x7f060003
			public const int colorAccent = 2131099651;
			
			// aapt resource value: 0x7f060001
			public const int colorPrimary = 2131099649;
			
			// aapt resource value: 0x7f060002
			public const int colorPrimaryDark = 2131099650;
			
			// aapt resource value: 0x7f060000
			public const int launcher_background = 2131099648;
			
			// aapt resource value: 0x7f060004
			public const int title_black = 2131099652;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public const int animate_line = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int area_above_left = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int area_above_right = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int area_below_left = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int area_below_right = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int AZrequest = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int background = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int backgroundturn = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int banner = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int button = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int ButtonStyle = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int circle = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int close = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int commercialBackground = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int commercialButton = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int daohan = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int dcl = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int down = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int FindPS = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int gdyes = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int Icon = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int icon120 = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int ID = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int insurance = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int JQTM = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int leaderNew = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int left_bottom = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int left_top = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int little = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int login = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int LoginButton = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int longinnormal = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int Newback = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int Newcheck = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int Newdclgd = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int Newdischeck = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int Newdjsgd = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int Newdownblue = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int Newdownn = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int Newleftt = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int Newline = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int Newqddk = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int Newsetting = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int Newsettingclick = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int Newywcgd = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int NJSQ = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int NJTM = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int paizhao = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int password = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int qd = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int qietuaz = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int qietups = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int qietuth = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int qietuxg = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int QRCode = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int QRCodeNew = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int radio = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int repair = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int right_bottom = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int right_top = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int Savebutton = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int scan = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int scan_light = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int scan_line = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int shape = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int shuru = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int shurukuan = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int shuxing = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int TableButtonStyle = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int TakePhoto = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int text = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int Textbutton = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int tiaoma = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int WJTM = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int WXBN = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int WXBY = 2130837579;
			
			public const int Approval = 2130837580;
			
			public const int Left = 2130837581;
			
			public const int PeiSongGongdan = 2130837582;
			
			public const int Right = 2130837583;
			
			public const int TableBackground = 2130837584;
			
			public const int TuihuangongdanIcon = 2130837585;
			
			public const int WeiXiuGongdan = 2130837586;
			
			public const int advance = 2130837587;
			
			public const int back_1 = 2130837588;
			
			public const int bgd = 2130837589;
			
			public const int changtu_aq = 2130837590;
			
			public const int circle_noraml = 2130837591;
			
			public const int downloadA = 2130837592;
			
			public const int downloadE = 2130837593;
			
			public const int downloadF = 2130837594;
			
			public const int downloadP = 2130837595;
			
			public const int greyline = 2130837596;
			
			public const int ic_menu_goto = 2130837597;
			
			public const int icon_delivery_wo = 2130837598;
			
			public const int icon_install_wo = 2130837599;
			
			public const int icon_maintenance_wo = 2130837600;
			
			public const int icon_return_wo = 2130837601;
			
			public const int icon_right = 2130837602;
			
			public const int icon_right_click = 2130837603;
			
			public const int installWork = 2130837604;
			
			public const int installation = 2130837605;
			
			public const int jiantou = 2130837606;
			
			public const int maintenance = 2130837607;
			
			public const int rdo_all_working = 2130837608;
			
			public const int rdo_working = 2130837609;
			
			public const int repair6 = 2130837610;
			
			public const int watermark_icon = 2130837611;
			
			public const int white_liner = 2130837612;
			
			public const int white_newshot = 2130837613;
			
			public const int white_norecon = 2130837614;
			
			public const int guijitiaoma = 2130837615;
			
			public const int fahuoshinian = 2130837616;
			
			public const int waijitiaoma = 2130837617;
			
			public const int caddioDoor0 = 2130837618;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public class Id
		{
			
			public const int AD_submit = 2131296264;
			
			public const int APP_Back = 2131296256;
			
			public const int ATD_Back = 2131296261;
			
			public const int ATD_Reflash = 2131296262;
			
			public const int AZCP = 2131296593;
			
			public const int AZGDL = 2131296591;
			
			public const int AZHJNormal = 2131296370;
			
			public const int AZHJSpecial = 2131296371;
			
			public const int AZHP = 2131296592;
			
			public const int AboutUs = 2131296614;
			
			public const int AirSwitch = 2131296404;
			
			public const int AirSwitchContral = 2131296349;
			
			public const int AirWork = 2131296406;
			
			public const int App_Reflash = 2131296257;
			
			public const int BXTH_2 = 2131296692;
			
			public const int BXTXText = 2131296554;
			
			public const int BXTextView = 2131296696;
			
			public const int BXTiaoma = 2131296693;
			
			public const int BXTiaomaScan = 2131296694;
			
			public const int BXbutton = 2131296695;
			
			public const int BZ = 2131296857;
			
			public const int BanBen = 2131296618;
			
			public const int BitImage = 2131296278;
			
			public const int Bit_Buttons = 2131296277;
			
			public const int Bit_Chanel = 2131296280;
			
			public const int Bit_Chongpai = 2131296279;
			
			public const int Bracket = 2131296402;
			
			public const int BtCancel = 2131296545;
			
			public const int BtGaiyue = 2131296544;
			
			public const int BtSave = 2131296644;
			
			public const int Bt_PS = 2131296534;
			
			public const int Bt_RS = 2131296537;
			
			public const int Btn_flash = 2131296723;
			
			public const int CCJGD_Back = 2131296297;
			
			public const int CCJGD_GZLX_LY = 2131296304;
			
			public const int CCJGD_JQSYMJ_LY = 2131296306;
			
			public const int CCJGD_WJTM_LY = 2131296301;
			
			public const int CCJGD_WSQ = 2131296300;
			
			public const int CCJGD_YSQ = 2131296299;
			
			public const int CCJ_GZTPER = 2131296318;
			
			public const int CCJ_GZTPYI = 2131296317;
			
			public const int CCJ_InnerBarcode = 2131296309;
			
			public const int CCJ_OutterBarcode = 2131296313;
			
			public const int CCJ_btInnerBarcode = 2131296310;
			
			public const int CCJ_btOutterBarcode = 2131296314;
			
			public const int CCJ_save = 2131296319;
			
			public const int CF_Back = 2131296320;
			
			public const int CF_Reflash = 2131296321;
			
			public const int CJXX_Back = 2131296281;
			
			public const int CJXX_Reflash = 2131296282;
			
			public const int CJnumber = 2131296291;
			
			public const int ChaKan = 2131296287;
			
			public const int CheckDuty = 2131296705;
			
			public const int CheckMessage = 2131296598;
			
			public const int Check_Back = 2131296630;
			
			public const int Check_time = 2131296263;
			
			public const int ChoseCode = 2131296595;
			
			public const int DCLGDXX_New_Address = 2131296452;
			
			public const int DCLGDXX_New_Air = 2131296485;
			
			public const int DCLGDXX_New_AirWork = 2131296490;
			
			public const int DCLGDXX_New_AppiontEndTime = 2131296461;
			
			public const int DCLGDXX_New_AppiontStartTime = 2131296459;
			
			public const int DCLGDXX_New_AppointmentTime = 2131296457;
			
			public const int DCLGDXX_New_AssignTime = 2131296455;
			
			public const int DCLGDXX_New_Assist = 2131296468;
			
			public const int DCLGDXX_New_AssistStaff = 2131296469;
			
			public const int DCLGDXX_New_Bracket = 2131296482;
			
			public const int DCLGDXX_New_ChangeAppointEndTime = 2131296465;
			
			public const int DCLGDXX_New_ChangeAppointStartTime = 2131296463;
			
			public const int DCLGDXX_New_Chanpin = 2131296438;
			
			public const int DCLGDXX_New_Customer = 2131296441;
			
			public const int DCLGDXX_New_CustomerName = 2131296442;
			
			public const int DCLGDXX_New_CustomerPhone2 = 2131296446;
			
			public const int DCLGDXX_New_CustomerPhone2_1 = 2131296447;
			
			public const int DCLGDXX_New_Danwei = 2131296471;
			
			public const int DCLGDXX_New_ExtensionTube = 2131296484;
			
			public const int DCLGDXX_New_Fapiao = 2131296473;
			
			public const int DCLGDXX_New_GYEnd = 2131296464;
			
			public const int DCLGDXX_New_GYStart = 2131296462;
			
			public const int DCLGDXX_New_Gaokong = 2131296489;
			
			public const int DCLGDXX_New_Install = 2131296466;
			
			public const int DCLGDXX_New_InstallAddress = 2131296453;
			
			public const int DCLGDXX_New_InstallStaff = 2131296467;
			
			public const int DCLGDXX_New_InvoiceNo = 2131296474;
			
			public const int DCLGDXX_New_L = 2131296439;
			
			public const int DCLGDXX_New_LeiBie = 2131296437;
			
			public const int DCLGDXX_New_Long = 2131296483;
			
			public const int DCLGDXX_New_Number = 2131296436;
			
			public const int DCLGDXX_New_Order = 2131296456;
			
			public const int DCLGDXX_New_Othen = 2131296491;
			
			public const int DCLGDXX_New_Phone = 2131296443;
			
			public const int DCLGDXX_New_ProblemDescription = 2131296449;
			
			public const int DCLGDXX_New_PurchaseTime = 2131296470;
			
			public const int DCLGDXX_New_Qt = 2131296479;
			
			public const int DCLGDXX_New_R_1 = 2131296476;
			
			public const int DCLGDXX_New_R_Qt = 2131296480;
			
			public const int DCLGDXX_New_Remark = 2131296492;
			
			public const int DCLGDXX_New_Sale = 2131296450;
			
			public const int DCLGDXX_New_SaleNumber = 2131296451;
			
			public const int DCLGDXX_New_Saler = 2131296472;
			
			public const int DCLGDXX_New_ShippingTime = 2131296478;
			
			public const int DCLGDXX_New_Time = 2131296454;
			
			public const int DCLGDXX_New_Top = 2131296440;
			
			public const int DCLGDXX_New_WTMS = 2131296448;
			
			public const int DCLGDXX_New_WallHole = 2131296488;
			
			public const int DCLGDXX_New_YYEnd = 2131296460;
			
			public const int DCLGDXX_New_YYbegin = 2131296458;
			
			public const int DCLGDXX_New_air_Control = 2131296486;
			
			public const int DCLGDXX_New_back = 2131296434;
			
			public const int DCLGDXX_New_bohui = 2131296497;
			
			public const int DCLGDXX_New_button_dj = 2131296499;
			
			public const int DCLGDXX_New_buttons = 2131296475;
			
			public const int DCLGDXX_New_buttons_dcl = 2131296493;
			
			public const int DCLGDXX_New_caiji = 2131296495;
			
			public const int DCLGDXX_New_customerPhone = 2131296444;
			
			public const int DCLGDXX_New_gaiyue = 2131296498;
			
			public const int DCLGDXX_New_jieshou = 2131296500;
			
			public const int DCLGDXX_New_jujue = 2131296501;
			
			public const int DCLGDXX_New_otherPhone = 2131296445;
			
			public const int DCLGDXX_New_qiandao = 2131296494;
			
			public const int DCLGDXX_New_set = 2131296477;
			
			public const int DCLGDXX_New_title = 2131296435;
			
			public const int DCLGDXX_New_wall = 2131296487;
			
			public const int DCLGDXX_New_wanjie = 2131296496;
			
			public const int DCLGDXX_New_z_j = 2131296481;
			
			public const int DCLGD_Back = 2131296428;
			
			public const int DCLGD_Reflash = 2131296430;
			
			public const int DCLGD_Title = 2131296429;
			
			public const int DL_Back = 2131296502;
			
			public const int DL_ID = 2131296506;
			
			public const int DL_IV1 = 2131296505;
			
			public const int DL_IV2 = 2131296508;
			
			public const int DL_Login = 2131296516;
			
			public const int DL_PassWord = 2131296509;
			
			public const int DL_Reflash = 2131296503;
			
			public const int DL_Register = 2131296515;
			
			public const int DRA_Back = 2131296323;
			
			public const int DRT_Back = 2131296422;
			
			public const int DRT_Layout_Master = 2131296425;
			
			public const int DRT_Reflash = 2131296423;
			
			public const int DRT_SV = 2131296424;
			
			public const int DR_Title = 2131296324;
			
			public const int DZ_Back = 2131296517;
			
			public const int DZ_Reflash = 2131296518;
			
			public const int DisFinish = 2131296289;
			
			public const int EdtCode = 2131296596;
			
			public const int EdtDaima = 2131296604;
			
			public const int Edt_FeiYongHeJi = 2131296420;
			
			public const int EtGaiyue = 2131296543;
			
			public const int EvArbitrary = 2131296643;
			
			public const int EvComplete = 2131296639;
			
			public const int EvSatisfying = 2131296641;
			
			public const int ExtensionTube = 2131296379;
			
			public const int ExtensionTubeAZHJ = 2131296372;
			
			public const int FB_Back = 2131296521;
			
			public const int FB_Reflash = 2131296522;
			
			public const int FPS_Back = 2131296528;
			
			public const int F_L_InnerBarcode = 2131296308;
			
			public const int F_L_InnerBarcode2 = 2131296358;
			
			public const int F_L_OutterBarcode = 2131296363;
			
			public const int F_L_XG_InnerBarcode = 2131296874;
			
			public const int F_L_XG_InnerBarcodePhoto = 2131296877;
			
			public const int F_L_XG_OutterBarcode = 2131296880;
			
			public const int FbMessage = 2131296616;
			
			public const int FeebCancel = 2131296527;
			
			public const int FeebCommit = 2131296525;
			
			public const int FilePath1 = 2131296356;
			
			public const int FilePath2 = 2131296362;
			
			public const int FilePath3 = 2131296367;
			
			public const int FilePath4 = 2131296373;
			
			public const int FilePath5 = 2131296396;
			
			public const int FilePath6 = 2131296357;
			
			public const int FindPassWord = 2131296514;
			
			public const int Finish = 2131296286;
			
			public const int Four = 2131296340;
			
			public const int GDGL_BXCheck = 2131296572;
			
			public const int GDGL_BXPhoto = 2131296573;
			
			public const int GDGL_BXTT = 2131296551;
			
			public const int GDGL_BXText = 2131296574;
			
			public const int GDGL_BXXPhoto = 2131296552;
			
			public const int GDGL_BXXText = 2131296553;
			
			public const int GDGL_Back = 2131296546;
			
			public const int GDGL_Daka = 2131296558;
			
			public const int GDGL_FeiYong = 2131296569;
			
			public const int GDGL_GL = 2131296566;
			
			public const int GDGL_KJMM = 2131296575;
			
			public const int GDGL_QianDao = 2131296563;
			
			public const int GDGL_RLPhoto = 2131296560;
			
			public const int GDGL_RLText = 2131296561;
			
			public const int GDGL_RenLian = 2131296559;
			
			public const int GDGL_RenLian_Text = 2131296562;
			
			public const int GDGL_SFPhoto = 2131296556;
			
			public const int GDGL_SFRZ = 2131296555;
			
			public const int GDGL_SFText = 2131296557;
			
			public const int GDGL_SGZZ = 2131296581;
			
			public const int GDGL_SGZZPhoto = 2131296582;
			
			public const int GDGL_SGZZText = 2131296583;
			
			public const int GDGL_Setting = 2131296547;
			
			public const int GDGL_TSY = 2131296578;
			
			public const int GDGL_TSYPhoto = 2131296579;
			
			public const int GDGL_TSYText = 2131296580;
			
			public const int GDGL__Text1 = 2131296548;
			
			public const int GDGL__Text2 = 2131296549;
			
			public const int GDGL__Text3 = 2131296550;
			
			public const int GDGL_fyPhoto = 2131296570;
			
			public const int GDGL_fyText = 2131296571;
			
			public const int GDGL_kjPhoto = 2131296576;
			
			public const int GDGL_kjText = 2131296577;
			
			public const int GDGL_qdPhoto = 2131296564;
			
			public const int GDGL_qdText = 2131296565;
			
			public const int GDGL_tqPhoto = 2131296567;
			
			public const int GDGL_tqText = 2131296568;
			
			public const int GDTJ_Back = 2131296584;
			
			public const int GY_Back = 2131296538;
			
			public const int GY_Reflash = 2131296539;
			
			public const int GZXXMS = 2131296307;
			
			public const int GZXX_One = 2131296812;
			
			public const int GZXX_Three = 2131296814;
			
			public const int GZXX_Tow = 2131296813;
			
			public const int GetOut = 2131296620;
			
			public const int Graph_XX = 2131296267;
			
			public const int Graph_check_five = 2131296272;
			
			public const int Graph_check_four = 2131296271;
			
			public const int Graph_check_one = 2131296268;
			
			public const int Graph_check_three = 2131296270;
			
			public const int Graph_check_tow = 2131296269;
			
			public const int GrowAZHJ = 2131296369;
			
			public const int GrowJCG = 2131296375;
			
			public const int GrowSL = 2131296600;
			
			public const int Has_PhotoTopText = 2131296833;
			
			public const int Hasnot_PhotoTopText = 2131296837;
			
			public const int HouseAcreage = 2131296381;
			
			public const int INC_Back = 2131296611;
			
			public const int INC_Reflash = 2131296612;
			
			public const int ImageView1 = 2131296662;
			
			public const int ImageView2 = 2131296666;
			
			public const int ImageView3 = 2131296672;
			
			public const int ImgCode = 2131296597;
			
			public const int ImgEInsert = 2131296865;
			
			public const int ImgSJCC = 2131296864;
			
			public const int InnerBarcode = 2131296354;
			
			public const int InnerBarcode2 = 2131296359;
			
			public const int InnerMachineInstallHeight = 2131296383;
			
			public const int InsertE_Back = 2131296594;
			
			public const int InsideAndOutside = 2131296796;
			
			public const int InsideMachine = 2131296795;
			
			public const int Item_Qiandao_Offduty = 2131296265;
			
			public const int JCGNO = 2131296377;
			
			public const int JCGYES = 2131296376;
			
			public const int JJD_photo = 2131296316;
			
			public const int JJYY_Back = 2131296621;
			
			public const int JJYY_Reflash = 2131296622;
			
			public const int JJ_Other = 2131296627;
			
			public const int JJ_Radio = 2131296623;
			
			public const int JJ_Time = 2131296624;
			
			public const int JJ_Weather = 2131296626;
			
			public const int JJ_XC = 2131296625;
			
			public const int JPJBH = 2131296851;
			
			public const int JQCS_TDS = 2131296414;
			
			public const int JQGZLXXX = 2131296305;
			
			public const int JQGZLX_One = 2131296303;
			
			public const int JQGZLcheck_LY = 2131296631;
			
			public const int JQG_QD = 2131296632;
			
			public const int JQSYMJ = 2131296302;
			
			public const int JiaChangGuanFei = 2131296410;
			
			public const int L_AirSwitch = 2131296403;
			
			public const int L_AirWork = 2131296405;
			
			public const int L_BZ = 2131296856;
			
			public const int L_Bracket = 2131296401;
			
			public const int L_FeiYongHeJi = 2131296419;
			
			public const int L_HouseAcreage = 2131296380;
			
			public const int L_InnerMachineInstallHeight = 2131296382;
			
			public const int L_JPJBH = 2131296850;
			
			public const int L_JQCS_TDS = 2131296413;
			
			public const int L_JiaChangGuanFei = 2131296409;
			
			public const int L_New = 2131296345;
			
			public const int L_OtherPicuter = 2131296395;
			
			public const int L_PJTM = 2131296854;
			
			public const int L_Remark = 2131296417;
			
			public const int L_SY = 2131296415;
			
			public const int L_Top = 2131296260;
			
			public const int L_TuiHuan = 2131296327;
			
			public const int L_WXM_OthenPhoto_FiveToSix = 2131296840;
			
			public const int L_WXM_OthenPhoto_ThreeToFour = 2131296832;
			
			public const int L_WallHole = 2131296407;
			
			public const int L_XPJBH = 2131296852;
			
			public const int L_YH_Neiji1 = 2131296328;
			
			public const int L_YH_Neiji2 = 2131296332;
			
			public const int L_YH_Waiji = 2131296336;
			
			public const int L_ZLS_TDS = 2131296411;
			
			public const int L_productBigType = 2131296808;
			
			public const int L_productLittleType = 2131296810;
			
			public const int LayoutDaima = 2131296603;
			
			public const int Lin_dcl = 2131296432;
			
			public const int Lin_djs = 2131296686;
			
			public const int Lin_ywj = 2131296886;
			
			public const int LuRu = 2131296290;
			
			public const int Message_Back = 2131296636;
			
			public const int Message_Reflash = 2131296637;
			
			public const int Messagesrc = 2131296783;
			
			public const int MyButton = 2131296635;
			
			public const int NJSQ_photo = 2131296312;
			
			public const int NJTM = 2131296799;
			
			public const int NJTM_Photo = 2131296800;
			
			public const int NJTM_photo = 2131296311;
			
			public const int Narmol = 2131296347;
			
			public const int New = 2131296651;
			
			public const int NewAgain = 2131296652;
			
			public const int New_RS = 2131296536;
			
			public const int Number = 2131296284;
			
			public const int Offduty = 2131296703;
			
			public const int Old = 2131296650;
			
			public const int Onduty = 2131296701;
			
			public const int One = 2131296348;
			
			public const int OnlyInstall = 2131296351;
			
			public const int OnlyOutstall = 2131296352;
			
			public const int OutsideAndWhole = 2131296794;
			
			public const int OutterBarcode = 2131296365;
			
			public const int PGD_Back = 2131296684;
			
			public const int PGD_Reflash = 2131296685;
			
			public const int PGWV_Back = 2131296687;
			
			public const int PG_Back = 2131296653;
			
			public const int PG_GDTJ = 2131296680;
			
			public const int PG_GDTJPhoto = 2131296681;
			
			public const int PG_GDTJText = 2131296682;
			
			public const int PG_KJMM = 2131296677;
			
			public const int PG_Reflash = 2131296654;
			
			public const int PG_Text1 = 2131296655;
			
			public const int PG_Text2 = 2131296656;
			
			public const int PG_Text3 = 2131296657;
			
			public const int PG_dclgd_t = 2131296665;
			
			public const int PG_djsgd = 2131296661;
			
			public const int PG_dxgtpgd_t = 2131296671;
			
			public const int PG_kjPhoto = 2131296678;
			
			public const int PG_kjText = 2131296679;
			
			public const int PJTM = 2131296855;
			
			public const int PLSP = 2131296587;
			
			public const int PWC_Back = 2131296648;
			
			public const int PWC_Reflash = 2131296649;
			
			public const int PW_Back = 2131296690;
			
			public const int PW_Title = 2131296691;
			
			public const int PassWordbutton = 2131296295;
			
			public const int PasswordChange = 2131296613;
			
			public const int PhotoList = 2131296756;
			
			public const int Photo_Message = 2131296400;
			
			public const int Photo_Other = 2131296394;
			
			public const int Photo_Tiaoma = 2131296819;
			
			public const int PostAdvice = 2131296523;
			
			public const int ProductNo = 2131296868;
			
			public const int Product_Number = 2131296283;
			
			public const int QD_Back = 2131296698;
			
			public const int QD_Reflash = 2131296699;
			
			public const int QD_Text1 = 2131296707;
			
			public const int QD_Text2 = 2131296708;
			
			public const int QD_Text3 = 2131296709;
			
			public const int QRC_Back = 2131296715;
			
			public const int QRC_Reflash = 2131296716;
			
			public const int QRCode = 2131296615;
			
			public const int RL_1 = 2131296504;
			
			public const int RL_SP = 2131296510;
			
			public const int RL_dclgd = 2131296663;
			
			public const int RL_dxgtpgd = 2131296667;
			
			public const int RL_password = 2131296507;
			
			public const int RL_remenber = 2131296512;
			
			public const int RL_ywcgd = 2131296673;
			
			public const int R_WXM_OthenPhoto = 2131296817;
			
			public const int R_WXM_recordandplay = 2131296822;
			
			public const int R_message = 2131296397;
			
			public const int R_photo = 2131296392;
			
			public const int RadioButtonGrow = 2131296384;
			
			public const int RadioButtonGrow1 = 2131296388;
			
			public const int RadioButtonGrowAZHJ = 2131296368;
			
			public const int RadioButtonGrowJCG = 2131296374;
			
			public const int Remark = 2131296418;
			
			public const int SFGRTX = 2131296732;
			
			public const int SFRG = 2131296729;
			
			public const int SFRG_BYZ = 2131296731;
			
			public const int SFRG_YZ = 2131296730;
			
			public const int SFSQ = 2131296298;
			
			public const int SFXX = 2131296728;
			
			public const int SFXXQR_Back = 2131296727;
			
			public const int SFYZ_save = 2131296735;
			
			public const int SFZFM = 2131296734;
			
			public const int SFZZM = 2131296733;
			
			public const int SLNormal = 2131296601;
			
			public const int SLSpecial = 2131296602;
			
			public const int SP_view = 2131296511;
			
			public const int SSWM = 2131296845;
			
			public const int SSWMEdit = 2131296294;
			
			public const int SSWMLayout = 2131296293;
			
			public const int SSWMText = 2131296292;
			
			public const int SV_1 = 2131296431;
			
			public const int SY = 2131296416;
			
			public const int SYP_Back = 2131296736;
			
			public const int SY_AirSwitch = 2131296766;
			
			public const int SY_AirWork = 2131296768;
			
			public const int SY_Bracket = 2131296762;
			
			public const int SY_ExtensionTube = 2131296764;
			
			public const int SY_GZPhoto1 = 2131296740;
			
			public const int SY_GZPhoto2 = 2131296742;
			
			public const int SY_GZPhoto3 = 2131296744;
			
			public const int SY_GZPhoto4 = 2131296746;
			
			public const int SY_GZPhoto5 = 2131296748;
			
			public const int SY_GZPhoto6 = 2131296750;
			
			public const int SY_GZPhoto7 = 2131296752;
			
			public const int SY_GZPhoto8 = 2131296754;
			
			public const int SY_GZPhotoText1 = 2131296741;
			
			public const int SY_GZPhotoText2 = 2131296743;
			
			public const int SY_GZPhotoText3 = 2131296745;
			
			public const int SY_GZPhotoText4 = 2131296747;
			
			public const int SY_GZPhotoText5 = 2131296749;
			
			public const int SY_GZPhotoText6 = 2131296751;
			
			public const int SY_GZPhotoText7 = 2131296753;
			
			public const int SY_GZPhotoText8 = 2131296755;
			
			public const int SY_L_1 = 2131296738;
			
			public const int SY_L_AZTP = 2131296739;
			
			public const int SY_L_AirSwitch = 2131296765;
			
			public const int SY_L_AirWork = 2131296767;
			
			public const int SY_L_Bracket = 2131296761;
			
			public const int SY_L_ExtensionTube = 2131296763;
			
			public const int SY_L_Remark = 2131296771;
			
			public const int SY_L_WallHole = 2131296769;
			
			public const int SY_L_X = 2131296737;
			
			public const int SY_Photo_Message = 2131296760;
			
			public const int SY_R_message = 2131296758;
			
			public const int SY_Remark = 2131296772;
			
			public const int SY_Text_Other = 2131296759;
			
			public const int SY_WallHole = 2131296770;
			
			public const int SY_save = 2131296774;
			
			public const int SY_save_withoutpassword = 2131296773;
			
			public const int SaveInsetE = 2131296610;
			
			public const int SetEPan = 2131296606;
			
			public const int SpExtensionTube = 2131296378;
			
			public const int Submit = 2131296322;
			
			public const int TH_1 = 2131296329;
			
			public const int TH_2 = 2131296333;
			
			public const int TH_3 = 2131296337;
			
			public const int TH_Back = 2131296775;
			
			public const int TH_InnerBarcode = 2131296330;
			
			public const int TH_InnerBarcode2 = 2131296334;
			
			public const int TH_OnlyInstall = 2131296342;
			
			public const int TH_OnlyOutstall = 2131296343;
			
			public const int TH_OutterBarcode = 2131296338;
			
			public const int TH_ProductNO = 2131296778;
			
			public const int TH_Reflash = 2131296777;
			
			public const int TH_SY = 2131296776;
			
			public const int TH_Title = 2131296326;
			
			public const int TH_Tuihuo = 2131296344;
			
			public const int TH_btInnerBarcode = 2131296331;
			
			public const int TH_btInnerBarcode2 = 2131296335;
			
			public const int TH_btOutterBarcode = 2131296339;
			
			public const int TP_five = 2131296841;
			
			public const int TP_five_ButtomText = 2131296842;
			
			public const int TP_four = 2131296838;
			
			public const int TP_four_ButtomText = 2131296839;
			
			public const int TP_one = 2131296806;
			
			public const int TP_six = 2131296843;
			
			public const int TP_three = 2131296834;
			
			public const int TP_three_ButtomText = 2131296835;
			
			public const int TP_tow = 2131296807;
			
			public const int TV_CheckDuty = 2131296706;
			
			public const int TV_Offduty = 2131296704;
			
			public const int TV_Onduty = 2131296702;
			
			public const int TV_dclgd = 2131296664;
			
			public const int TV_dxgtp = 2131296670;
			
			public const int TV_ywcgd = 2131296675;
			
			public const int TV_ywjgd = 2131296676;
			
			public const int T_2 = 2131296353;
			
			public const int T_3 = 2131296364;
			
			public const int Text_Other1 = 2131296398;
			
			public const int Text_Other2 = 2131296399;
			
			public const int Text_WXM_Feiyong = 2131296861;
			
			public const int Text_WXM_Other = 2131296848;
			
			public const int Text_photo = 2131296393;
			
			public const int Three = 2131296341;
			
			public const int Top_Message = 2131296346;
			
			public const int Tow = 2131296350;
			
			public const int TuiHuan_Master = 2131296780;
			
			public const int TvArbitrary = 2131296642;
			
			public const int TvComplete = 2131296638;
			
			public const int TvSatisfying = 2131296640;
			
			public const int Txt_ScanTiles = 2131296722;
			
			public const int Updata = 2131296617;
			
			public const int WJTM = 2131296803;
			
			public const int WJTM_Photo = 2131296804;
			
			public const int WJTM_photo = 2131296315;
			
			public const int WXCP = 2131296590;
			
			public const int WXC_Back = 2131296787;
			
			public const int WXGDL = 2131296588;
			
			public const int WXHP = 2131296589;
			
			public const int WXM_Accessories = 2131296821;
			
			public const int WXM_AddTiaoma = 2131296791;
			
			public const int WXM_Back = 2131296790;
			
			public const int WXM_NJTM_LY = 2131296797;
			
			public const int WXM_New_YSJ_LY = 2131296829;
			
			public const int WXM_Photo_Message = 2131296849;
			
			public const int WXM_R_Feiyong = 2131296860;
			
			public const int WXM_R_message = 2131296847;
			
			public const int WXM_SSWM_LY = 2131296844;
			
			public const int WXM_TIAOMA_LY = 2131296805;
			
			public const int WXM_TIAOMA_RL = 2131296858;
			
			public const int WXM_WJTM_LY = 2131296801;
			
			public const int WXM_YSJ_LY = 2131296826;
			
			public const int WXM_save = 2131296863;
			
			public const int WXM_txtTM = 2131296798;
			
			public const int WXXM_One = 2131296815;
			
			public const int WXXM_Tow = 2131296816;
			
			public const int WX_AddData = 2131296782;
			
			public const int WX_Back = 2131296781;
			
			public const int WX_MessageList = 2131296786;
			
			public const int WX_Text_photo = 2131296859;
			
			public const int WX_photo = 2131296818;
			
			public const int WallHole = 2131296408;
			
			public const int XG_Back = 2131296870;
			
			public const int XG_FilePath1 = 2131296878;
			
			public const int XG_FilePath3 = 2131296882;
			
			public const int XG_FilePath6 = 2131296879;
			
			public const int XG_InnerBarcode = 2131296876;
			
			public const int XG_Narmol = 2131296871;
			
			public const int XG_OnlyInstall = 2131296872;
			
			public const int XG_OnlyOutstall = 2131296873;
			
			public const int XG_OutterBarcode = 2131296881;
			
			public const int XG_T_2 = 2131296875;
			
			public const int XG_save = 2131296883;
			
			public const int XPJBH = 2131296853;
			
			public const int YBTextView = 2131296697;
			
			public const int YFJS = 2131296586;
			
			public const int YFKS = 2131296585;
			
			public const int YSJ = 2131296827;
			
			public const int YSJ_NEW = 2131296830;
			
			public const int YSJ_NEW_Photo = 2131296831;
			
			public const int YSJ_Photo = 2131296828;
			
			public const int YWGGD_Back = 2131296884;
			
			public const int YWGGD_Reflash = 2131296885;
			
			public const int YYEndTime = 2131296542;
			
			public const int YYStartTime = 2131296541;
			
			public const int YYTime = 2131296540;
			
			public const int YZ_Reset = 2131296535;
			
			public const int YZ_message = 2131296529;
			
			public const int ZDJ_Back = 2131296887;
			
			public const int ZDXF_Back = 2131296889;
			
			public const int ZLS_TDS = 2131296412;
			
			public const int ZYZ_Back = 2131296896;
			
			public const int _version = 2131296619;
			
			public const int autograph_Back = 2131296266;
			
			public const int bjjyy = 2131296629;
			
			public const int btInnerBarcode = 2131296355;
			
			public const int btInnerBarcode2 = 2131296360;
			
			public const int btOutterBarcode = 2131296366;
			
			public const int btnCancelScan = 2131296724;
			
			public const int btn_Epan = 2131296789;
			
			public const int btn_Feiyong = 2131296862;
			
			public const int btn_Normal = 2131296788;
			
			public const int btn_SSWM = 2131296846;
			
			public const int btn_SaveDizhi = 2131296520;
			
			public const int btn_ZBKJMM = 2131296785;
			
			public const int btn_playrecord = 2131296825;
			
			public const int btn_record = 2131296824;
			
			public const int button1 = 2131296645;
			
			public const int button2 = 2131296647;
			
			public const int camera_mysurfaceview = 2131296633;
			
			public const int check = 2131296513;
			
			public const int contentFrame = 2131296895;
			
			public const int date_picker = 2131296426;
			
			public const int dxgtpPhoto = 2131296668;
			
			public const int dxgtpText = 2131296669;
			
			public const int editText1 = 2131296712;
			
			public const int edt_ZBKJMM = 2131296784;
			
			public const int ejjyy = 2131296628;
			
			public const int gdh = 2131296867;
			
			public const int idCard = 2131296533;
			
			public const int imageView1 = 2131296646;
			
			public const int img = 2131296897;
			
			public const int img1 = 2131296524;
			
			public const int img2 = 2131296526;
			
			public const int imgClose = 2131296717;
			
			public const int imgLine = 2131296719;
			
			public const int ivScanning = 2131296726;
			
			public const int khxm = 2131296866;
			
			public const int listView1 = 2131296433;
			
			public const int list_ZDJ = 2131296888;
			
			public const int llScan = 2131296718;
			
			public const int machineTypeGroup = 2131296793;
			
			public const int mobileNo = 2131296532;
			
			public const int myBrowserPBar = 2131296688;
			
			public const int powerPassWord = 2131296296;
			
			public const int productBigType = 2131296809;
			
			public const int productLittleType = 2131296811;
			
			public const int progress_bar_Read = 2131296609;
			
			public const int progress_bar_h = 2131296608;
			
			public const int radioButton1 = 2131296386;
			
			public const int radioButton2 = 2131296387;
			
			public const int radioButton3 = 2131296390;
			
			public const int radioButton4 = 2131296391;
			
			public const int radioGroup1 = 2131296385;
			
			public const int radioGroup2 = 2131296389;
			
			public const int radio_GoWork = 2131296710;
			
			public const int radio_LeftWork = 2131296711;
			
			public const int record_audio_chronometer_time = 2131296823;
			
			public const int rel_TP_four = 2131296836;
			
			public const int relativeLayout1 = 2131296258;
			
			public const int rlscan = 2131296725;
			
			public const int save = 2131296421;
			
			public const int scrollView1 = 2131296325;
			
			public const int scrollView_th = 2131296779;
			
			public const int svDraw = 2131296634;
			
			public const int sv_main_activity = 2131296276;
			
			public const int textView1 = 2131296259;
			
			public const int textView3 = 2131296285;
			
			public const int textView5 = 2131296288;
			
			public const int textbutton = 2131296683;
			
			public const int time_picker = 2131296427;
			
			public const int tqPhoto = 2131296659;
			
			public const int tqPhoto1 = 2131296674;
			
			public const int tqText = 2131296660;
			
			public const int tqgd = 2131296658;
			
			public const int tv_checkboxGroup = 2131296273;
			
			public const int tv_clear = 2131296274;
			
			public const int tv_commit = 2131296275;
			
			public const int txtAddPhoto = 2131296757;
			
			public const int txtMessage = 2131296599;
			
			public const int txtWarning = 2131296607;
			
			public const int txt_CZK = 2131296361;
			
			public const int txt_Dizhi = 2131296519;
			
			public const int txt_ENull = 2131296605;
			
			public const int txt_QiandaoAddress = 2131296700;
			
			public const int txt_QiandaoDaKa = 2131296714;
			
			public const int txt_QiandaoGetAddress = 2131296713;
			
			public const int txt_WJTM = 2131296802;
			
			public const int txt_machineType = 2131296792;
			
			public const int txt_repairPhoto = 2131296820;
			
			public const int userID = 2131296530;
			
			public const int userName = 2131296531;
			
			public const int viewBottom = 2131296721;
			
			public const int viewTop = 2131296720;
			
			public const int webView1 = 2131296689;
			
			public const int wgsj = 2131296869;
			
			public const int zdASCII = 2131296892;
			
			public const int zdbtn = 2131296894;
			
			public const int zdgz = 2131296893;
			
			public const int zdtm = 2131296890;
			
			public const int zdtm_image = 2131296891;
			
			public const int dl_telphone_number = 2131296898;
			
			public const int quit_dl = 2131296899;
			
			public const int dl_tel_password = 2131296900;
			
			public const int checkBox1 = 2131296901;
			
			public const int DL_Register1 = 2131296902;
			
			public const int spinner1 = 2131296903;
			
			public const int RL_spinner = 2131296904;
			
			public const int RL_ZH = 2131296905;
			
			public const int RL_MM = 2131296906;
			
			public const int surfaceView = 2131296907;
			
			public const int number = 2131296908;
			
			public const int buttonconfirmation = 2131296909;
			
			public const int imageButton_back = 2131296910;
			
			public const int Attendance_back = 2131296911;
			
			public const int BtQuding = 2131296912;
			
			public const int BtWancheng = 2131296913;
			
			public const int DCLGDXX_New_Buttons = 2131296914;
			
			public const int DCLGD_dcl = 2131296915;
			
			public const int DataResource_table = 2131296916;
			
			public const int FinishPart = 2131296917;
			
			public const int ImgEcode = 2131296918;
			
			public const int Img_pgd_return = 2131296919;
			
			public const int L_Log = 2131296920;
			
			public const int Lin_WJGD = 2131296921;
			
			public const int Lin_pgd_dcl = 2131296922;
			
			public const int Menu = 2131296923;
			
			public const int MessageList = 2131296924;
			
			public const int PGWebView = 2131296925;
			
			public const int PG_OPERATION_STORE_t = 2131296926;
			
			public const int PG_OPERATION_TIME_t = 2131296927;
			
			public const int PG_OPERATION_USERNAME_t = 2131296928;
			
			public const int PG_chongzhi = 2131296929;
			
			public const int PG_dcl_gdtj = 2131296930;
			
			public const int PG_dxgtpgd = 2131296931;
			
			public const int PG_qbgd = 2131296932;
			
			public const int PG_return = 2131296933;
			
			public const int PG_yjwcgd = 2131296934;
			
			public const int PW_Button = 2131296935;
			
			public const int PW_TextView = 2131296936;
			
			public const int PW_TextView1 = 2131296937;
			
			public const int PW_Tiaoma = 2131296938;
			
			public const int PW_TiaomaScan = 2131296939;
			
			public const int QT = 2131296940;
			
			public const int ReturnLogin = 2131296941;
			
			public const int SFRG_SFGRTX = 2131296942;
			
			public const int SFRG_SFZFM = 2131296943;
			
			public const int SFRG_SFZZM = 2131296944;
			
			public const int SFRG_TextView = 2131296945;
			
			public const int SFRG_btn = 2131296946;
			
			public const int SFRG_byz = 2131296947;
			
			public const int SFRG_rg = 2131296948;
			
			public const int SFRG_yz = 2131296949;
			
			public const int ShangBanQianDao = 2131296950;
			
			public const int TH_Text1 = 2131296951;
			
			public const int TV_djsgd = 2131296952;
			
			public const int Top_Back = 2131296953;
			
			public const int TuiHuanLayout_Master = 2131296954;
			
			public const int TuiHuan_GoBack = 2131296955;
			
			public const int TuiHuan_ProductCode_Tv = 2131296956;
			
			public const int TuiHuan_SYtUV = 2131296957;
			
			public const int WXCD_btnSN = 2131296958;
			
			public const int WXCD_et_SN = 2131296959;
			
			public const int WXC_EInsert = 2131296960;
			
			public const int WXC_Normal = 2131296961;
			
			public const int WXM_BACK = 2131296962;
			
			public const int WXM_BZ = 2131296963;
			
			public const int WXM_BZ_LY = 2131296964;
			
			public const int WXM_HasImg = 2131296965;
			
			public const int WXM_HasnotImg = 2131296966;
			
			public const int WXM_LY_NJTM = 2131296967;
			
			public const int WXM_LY_WJTM = 2131296968;
			
			public const int WXM_Message = 2131296969;
			
			public const int WXM_NEW_YSJ = 2131296970;
			
			public const int WXM_NJTM = 2131296971;
			
			public const int WXM_NJTM_Photo = 2131296972;
			
			public const int WXM_NewPhoto = 2131296973;
			
			public const int WXM_New_XPJ = 2131296974;
			
			public const int WXM_OLD_YPJ = 2131296975;
			
			public const int WXM_OLD_YSJ = 2131296976;
			
			public const int WXM_Othen = 2131296977;
			
			public const int WXM_OthenPhoto_FiveToSix = 2131296978;
			
			public const int WXM_OthenPhoto_ThreeToFour = 2131296979;
			
			public const int WXM_PJTM = 2131296980;
			
			public const int WXM_PJTM_LY = 2131296981;
			
			public const int WXM_Photo_LY_MESSAGE = 2131296982;
			
			public const int WXM_RL_TIAOMA = 2131296983;
			
			public const int WXM_Repair_Type = 2131296984;
			
			public const int WXM_SSWM = 2131296985;
			
			public const int WXM_SSWM_Message = 2131296986;
			
			public const int WXM_Spinner_gzxx = 2131296987;
			
			public const int WXM_TP_five_text = 2131296988;
			
			public const int WXM_TP_four = 2131296989;
			
			public const int WXM_TP_four_text = 2131296990;
			
			public const int WXM_TP_one = 2131296991;
			
			public const int WXM_TP_three_text = 2131296992;
			
			public const int WXM_TP_tow = 2131296993;
			
			public const int WXM_WJTM = 2131296994;
			
			public const int WXM_WJTM_Photo = 2131296995;
			
			public const int WXM_WXQK = 2131296996;
			
			public const int WXM_XPJBH = 2131296997;
			
			public const int WXM_YPJBH = 2131296998;
			
			public const int WXM_YSJ = 2131296999;
			
			public const int WXM_YSJ_NEW = 2131297000;
			
			public const int WXM_YSJ_NEW_Photo = 2131297001;
			
			public const int WXM_YSJ_Photo = 2131297002;
			
			public const int WXM_hasphoto = 2131297003;
			
			public const int WXM_othenphoto = 2131297004;
			
			public const int WXM_productLittleType_Spinner = 2131297005;
			
			public const int WXM_productLittleType_ly = 2131297006;
			
			public const int WXM_productType_ly = 2131297007;
			
			public const int WXM_productType_text = 2131297008;
			
			public const int WXM_recordandplay = 2131297009;
			
			public const int Wxm_Othen_six = 2131297010;
			
			public const int Wxm_Spinner_gzxx_three = 2131297011;
			
			public const int Wxm_Spinner_gzxx_tow = 2131297012;
			
			public const int Wxm_Spinner_wxxm = 2131297013;
			
			public const int Wxm_Spinner_wxxm_tow = 2131297014;
			
			public const int XiaBanQianDao = 2131297015;
			
			public const int btGaiyue = 2131297016;
			
			public const int btQvxiao = 2131297017;
			
			public const int btn_WXM_SSWM = 2131297018;
			
			public const int btn_WXM_record = 2131297019;
			
			public const int btn_WXM_record_play = 2131297020;
			
			public const int btn_fei_yong = 2131297021;
			
			public const int btn_pg_refresh = 2131297022;
			
			public const int chronometer_WXM = 2131297023;
			
			public const int datePicker = 2131297024;
			
			public const int dizhi_text = 2131297025;
			
			public const int dk_dy = 2131297026;
			
			public const int etYYYGaiyue = 2131297027;
			
			public const int image = 2131297028;
			
			public const int imageButton1 = 2131297029;
			
			public const int imageButton2 = 2131297030;
			
			public const int imageView3 = 2131297031;
			
			public const int img_back = 2131297032;
			
			public const int ivGaiyue = 2131297033;
			
			public const int ivIntercalate = 2131297034;
			
			public const int ivJJYY = 2131297035;
			
			public const int ivMessage = 2131297036;
			
			public const int listViewzdj = 2131297037;
			
			public const int ll_checkduty = 2131297038;
			
			public const int ll_offduty = 2131297039;
			
			public const int ll_onduty = 2131297040;
			
			public const int manage_account_iv_back = 2131297041;
			
			public const int picbtn = 2131297042;
			
			public const int radiogroup = 2131297043;
			
			public const int rdoDebug = 2131297044;
			
			public const int rdoInstallDoor = 2131297045;
			
			public const int rdo_shangban = 2131297046;
			
			public const int rdo_xiaban = 2131297047;
			
			public const int rel_WXM_TP_four = 2131297048;
			
			public const int repair_Three = 2131297049;
			
			public const int repair_one = 2131297050;
			
			public const int repair_tows = 2131297051;
			
			public const int returnToView = 2131297052;
			
			public const int savebtn = 2131297053;
			
			public const int tvBanben = 2131297054;
			
			public const int tv_WJGD_Dh = 2131297055;
			
			public const int tv_WJGD_Hw = 2131297056;
			
			public const int tv_WJGD_Time = 2131297057;
			
			public const int txt_Offduty = 2131297058;
			
			public const int txt_Onduty = 2131297059;
			
			public const int txt_WXM_WJTM = 2131297060;
			
			public const int txt_WXM_machineType = 2131297061;
			
			public const int txt_WXM_repairPhoto = 2131297062;
			
			public const int typeSp = 2131297063;
			
			public const int rdoDebugY = 2131297064;
			
			public const int rdoInstallDoorY = 2131297065;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public class Layout
		{
			
			// aapt resource value: 0x7f030000
			public const int AppInformation = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int Attendance = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int Autograph = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int BitPhoto = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int Caijixinxi = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int CCJGD = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int Confirmation = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int DataResouce_All = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int DataResouce_table = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int date_time_dialog = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int DCLGD = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int DCLGDXX_New = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int DengLu = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int Dizhi = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int Feedback = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int FindPS = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int ForgetPassWord = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int GaiYue = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int GDGL = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int GDTJ = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int InsertE = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int Intercalate = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int JJYY = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int JQGZLXChecks = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int Login_face = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int Main = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int Message = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int PaiZhao = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int PassWordChange = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int PG = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int PGD = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int PGWebView = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int ProductWarranty = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int Qiandao = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int QRCode = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int ScanLayout = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int ScanView = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int SFXXQR = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int splashscreen = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int SYPGSJCJ = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int TuiHuan = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int Weixiu = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int WeixiuCheck = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int WeixiuMessage = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int WeixiuTable = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int WJGD = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int XGZP = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public const int YWGGD = 2130903087;
			
			// aapt resource value: 0x7f030030
			public const int ZDJ = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int ZDXF = 2130903089;
			
			// aapt resource value: 0x7f030032
			public const int ZxingOverlay = 2130903090;
			
			// aapt resource value: 0x7f030033
			public const int zxingscanneractivitylayout = 2130903091;
			
			// aapt resource value: 0x7f030034
			public const int zxingscannerfragmentlayout = 2130903092;
			
			// aapt resource value: 0x7f030035
			public const int ZYZDS = 2130903093;
			
			public const int login = 2130903094;
			
			public const int Main_Confirmation = 2130903095;
			
			public const int BeforeConnect = 2130903096;
			
			public const int Bit = 2130903097;
			
			public const int Camera = 2130903098;
			
			public const int DateTime = 2130903099;
			
			public const int DateTimeDialog = 2130903100;
			
			public const int Dialog_JQGZLXCheck = 2130903101;
			
			public const int Gaiyue = 2130903102;
			
			public const int Grab_List_WJGD = 2130903103;
			
			public const int Main_caijixinxi = 2130903104;
			
			public const int QRActivity = 2130903105;
			
			public const int WuLiu = 2130903106;
			
			public const int YWGGD_WJGD_page = 2130903107;
			
			public const int dirsecond = 2130903108;
			
			public const int intercalate = 2130903109;
			
			public const int time_dialog = 2130903110;
			
			public const int weixiu = 2130903111;
			
			public const int weixiucheck = 2130903112;
			
			public const int weixiutable = 2130903113;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public class String
		{
			
			// aapt resource value: 0x7f080001
			public const int ApplicationName = 2131230721;
			
			// aapt resource value: 0x7f080000
			public const int Hello = 2131230720;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public class Style
		{
			
			// aapt resource value: 0x7f070002
			public const int DCLGDCJ_EditText = 2131165186;
			
			// aapt resource value: 0x7f070003
			public const int DCLGDCJ_ImageView = 2131165187;
			
			// aapt resource value: 0x7f070005
			public const int DCLGDCJ_LinearLayout = 2131165189;
			
			// aapt resource value: 0x7f070004
			public const int DCLGDCJ_LinearLayoutTop = 2131165188;
			
			// aapt resource value: 0x7f07000a
			public const int DCLGDCJ_PZ_ImageView = 2131165194;
			
			// aapt resource value: 0x7f070009
			public const int DCLGDCJ_PZ_LinearLayout = 2131165193;
			
			// aapt resource value: 0x7f07000b
			public const int DCLGDCJ_PZ_TextView = 2131165195;
			
			// aapt resource value: 0x7f070008
			public const int DCLGDCJ_PZ_fLinearLayout = 2131165192;
			
			// aapt resource value: 0x7f070007
			public const int DCLGDCJ_Q_EditText = 2131165191;
			
			// aapt resource value: 0x7f070006
			public const int DCLGDCJ_Q_TextView = 2131165190;
			
			// aapt resource value: 0x7f070001
			public const int DCLGDCJ_RelativeLayout = 2131165185;
			
			// aapt resource value: 0x7f070000
			public const int DCLGDCJ_Title = 2131165184;
			
			// aapt resource value: 0x7f070017
			public const int Theme_Custom = 2131165207;
			
			// aapt resource value: 0x7f070016
			public const int Title_ImageView = 2131165206;
			
			// aapt resource value: 0x7f070015
			public const int Title_RelativeLayout = 2131165205;
			
			// aapt resource value: 0x7f070014
			public const int Title_TextView = 2131165204;
			
			// aapt resource value: 0x7f070012
			public const int gdxx_Button = 2131165202;
			
			// aapt resource value: 0x7f070013
			public const int gdxx_ButtonJS = 2131165203;
			
			// aapt resource value: 0x7f07000c
			public const int gdxx_RelativeLayout = 2131165196;
			
			// aapt resource value: 0x7f07000e
			public const int gdxx_TextView = 2131165198;
			
			// aapt resource value: 0x7f07000d
			public const int gdxx_TextViewMessage = 2131165197;
			
			// aapt resource value: 0x7f07000f
			public const int gdxx_TextViewMessageTop = 2131165199;
			
			// aapt resource value: 0x7f070010
			public const int gdxx_TextViewTop = 2131165200;
			
			// aapt resource value: 0x7f070011
			public const int gdxx_Title = 2131165201;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
		
		public class Xml
		{
			
			// aapt resource value: 0x7f040000
			public const int filepaths = 2130968576;
			
			static Xml()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml()
			{
			}
		}
	}
}
#pragma warning restore 1591
