/*
 * Collects one repair entry of a work order and uploads it through the DispatchService client:
 * machine barcodes, a cascaded fault tree, a repair item, up to six photos and a ten-second voice
 * clip. OnCreate must call initVIew before GetRepairTrouble, because the list callbacks fill views
 * that initVIew finds. Substrings of ProductTypeName decide the list source, how many fault levels
 * there are and which fields show. For "家用空调", the repair type returned by the server decides
 * which photo slots are shown and which ones GetLostMessage later demands. For an existing
 * DetailId, IsChangeMessage reselects the saved values by name, and the click counters stop the
 * resulting selection events from rebuilding the lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Data;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Media;
using Android.Net;
using Android.Hardware;

using BririVio.Class;
using BririVio.Dispatch;

using ZXing;
using ZXing.Mobile;
using Android.Graphics;
using Android.Locations;
using Android.Support.V4.App;
using Android.Support.V4.Content;

using Com.Baidu.Location;
using Android.Text;
using Android.Provider;
using Android.Util;



namespace BririVio
{
    /// <summary>
    /// Portrait only. The listed configuration changes are handled without recreating the activity,
    /// so rotating or toggling the keyboard keeps the in-memory photo paths and spinner lists.
    /// </summary>
    [Activity(Label = "WeixiuMessage", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait,
        MainLauncher = false,
        ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenLayout)]
    /// <summary>
    /// 维修项目页面
    /// </summary>
    public class WeixiuMessage : Activity, IBDLocationListener
    {
        #region

        /// <summary>
        /// 内机条码EditText
        /// </summary>
        private EditText NJTM;
        /// <summary>
        /// 外机条码EditText
        /// </summary>
        private EditText WJTM;
        /// <summary>
        /// 配件条码EditText
        /// </summary>
        private EditText PJTM;

        /// <summary>
        /// 左上角返回按钮
        /// </summary>
        private ImageView WXM_Back;
        /// <summary>
        /// 扫描内机条码
        /// </summary>
        private ImageView NJTM_Photo;
        /// <summary>
        /// 扫描外机条码
        /// </summary>
        private ImageView WJTM_Photo;

        /// <summary>
        /// 故障现象第一层spinner控件
        /// </summary>
        private Spinner GZXX_One;
        /// <summary>
        /// 故障现象第二层spinner控件
        /// </summary>
        private Spinner GZXX_Tow;
        /// <summary>
        /// 故障现象第三层spinner控件
        /// </summary>
        private Spinner GZXX_Three;
        /// <summary>
        /// 维修项目第一层spinner控件
        /// </summary>
        private Spinner WXXM_One;
        /// <summary>
        /// 维修项目第二层spinner控件
        /// </summary>
        private Spinner WXXM_Tow;
        /// <summary>
        /// 生活电器二级目录spinner控件
        /// </summary>
        private Spinner productLittleType;

        /// <summary>
        /// 原配件编码EditText
        /// </summary>
        private EditText JPJBH;
        /// <summary>
        /// 新配件编码EditText
        /// </summary>
        private EditText XPJBH;
        /// <summary>
        /// 备注EditText
        /// </summary>
        private EditText BZ;

        /// <summary>
        /// 维修机型
        /// </summary>
        private TextView txt_machineType;

        /// <summary>
        /// 拍摄维修照片ImageView
        /// </summary>
        private ImageView TP_one;
        /// <summary>
        /// 拍摄外机条码照片
        /// </summary>
        private ImageView TP_tow;
        /// <summary>
        /// 拍摄维修照片三
        /// </summary>
        private ImageView TP_three;
        /// <summary>
        /// 维修照片四
        /// </summary>
        private ImageView TP_four;
        /// <summary>
        /// 维修照片五
        /// </summary>
        private ImageView TP_five;
        /// <summary>
        /// 维修照片六
        /// </summary>
        private ImageView TP_six;

        /// <summary>
        /// 添加条码TextViwe
        /// </summary>
        private TextView WXM_AddTiaoma;
        /// <summary>
        /// 内机条形码显示LinearLayout
        /// </summary>
        private LinearLayout WXM_NJTM_LY;
        /// <summary>
        /// 外机条形码显示LinearLayout
        /// </summary>
        private LinearLayout WXM_WJTM_LY;
        /// <summary>
        /// 条码点击区域
        /// </summary>
        private RelativeLayout WXM_TIAOMA_RL;
        /// <summary>
        /// 条码显示LinearLayout
        /// </summary>
        private LinearLayout WXM_TIAOMA_LY;

        /// <summary>
        /// 点击可显示第四、五、六张照片的RelativeLayout
        /// </summary>
        private RelativeLayout R_WXM_OthenPhoto;
        /// <summary>
        /// 第四张照片的RelativeLayout
        /// </summary>
        private RelativeLayout rel_TP_four;
        /// <summary>
        /// 显示第三、四张照片的LinearLayout
        /// </summary>
        private LinearLayout L_WXM_OthenPhoto_ThreeToFour;
        /// <summary>
        /// 显示第五、六张照片的LinearLayout
        /// </summary>
        private LinearLayout L_WXM_OthenPhoto_FiveToSix;

        /// <summary>
        /// 压缩机条码显示LineraLayout
        /// </summary>
        private LinearLayout WXM_YSJ_LY;
        /// <summary>
        /// 旧压缩机条码
        /// </summary>
        private EditText YSJ;
        /// <summary>
        /// 扫描旧压缩机条码的按钮
        /// </summary>
        private ImageView YSJ_Photo;
        /// <summary>
        /// 新压缩机条码显示LinearLayout
        /// </summary>
        private LinearLayout WXM_New_YSJ_LY;
        /// <summary>
        /// 新压缩机条码
        /// </summary>
        private EditText YSJ_NEW;
        /// <summary>
        /// 扫描新压缩机条码的按钮
        /// </summary>
        private ImageView YSJ_NEW_Photo;

        /// <summary>
        /// 原配件编码显示LinearLayout
        /// </summary>
        private LinearLayout L_JPJBH;
        /// <summary>
        /// 新配件编码显示LinearLayout
        /// </summary>
        private LinearLayout L_XPJBH;
        /// <summary>
        /// 配件条码显示LinearLayout
        /// </summary>
        private LinearLayout L_PJTM;
        /// <summary>
        /// 备注显示LinearLayout
        /// </summary>
        private LinearLayout L_BZ;

        /// <summary>
        /// 左上角特意用来显示条码的TextView
        /// </summary>
        private TextView WXM_txtTM;

        /// <summary>
        /// 此处需有内外机类型判断机器条码是否为必填项
        /// </summary>
        private TextView txt_WJTM;

        /// <summary>
        /// 点击跳转到维修完成信息采集
        /// </summary>
        private RelativeLayout WXM_R_message;

        /// <summary>
        /// 更多完成信息的小图片
        /// </summary>
        private ImageView WXM_Photo_Message;

        /// <summary>
        /// 录音功能RelativeLayout
        /// </summary>
        private RelativeLayout R_WXM_recordandplay;
        /// <summary>
        /// Used by both recording and playback. timer_ChronometerTick stops both once ten seconds
        /// have passed since Base was set.
        /// </summary>
        private Android.Widget.Chronometer timer;
        private Android.Widget.Button btn_playrecord;

        /*************************************************************
        *
        *生活电器2017/4/23增加需求，增加一个大类和二级目录两个控件
        *
        **************************************************************/
        /// <summary>
        /// 生活电器大类
        /// </summary>
        private LinearLayout L_productBigType;
        /// <summary>
        /// 生活电器小类
        /// </summary>
        private LinearLayout L_productLittleType;

        /// <summary>
        /// 重写开机
        /// </summary>
        private LinearLayout WXM_SSWM_LY;
        /// <summary>
        /// 开机密码
        /// </summary>
        private EditText SSWM;
        /// <summary>
        /// 获取密码
        /// </summary>
        private Button btn_SSWM;
        /// <summary>
        /// Sub-type names returned by GetChildProductNameForXJD, bound to productLittleType as soon
        /// as they arrive.
        /// </summary>
        private string[] ChildProductNameForXJD;

        /// <summary>
        /// 费用区域
        /// </summary>
        private RelativeLayout WXM_R_Feiyong;
        /// <summary>
        /// 费用按钮
        /// </summary>
        private Button btn_Feiyong;

        #endregion
        /// <summary>
        /// 内外机单选按钮组
        /// </summary>
        private RadioGroup machineTypeGroup;
        /// <summary>
        /// Photo captions and headers. fuwu_GetRepairTypeCompleted switches them per repair type,
        /// and initVIew hides them for the product types that do not use that switching.
        /// </summary>
        private TextView Has_PhotoTopText;
        private TextView TP_three_ButtomText;
        private TextView Hasnot_PhotoTopText;
        private TextView TP_five_ButtomText;
        private TextView TP_four_ButtomText;
        private TextView txt_repairPhoto;

        private Button btn_record;

        private Button WXM_save;

        /// <summary>
        /// 生活电器大类
        /// </summary>
        private EditText productBigType;

        #region
        /// <summary>
        /// _dir is the Jalsato folder under public Pictures and _file is the pending camera output.
        /// TakePhoto sets both, and OnActivityResult uses _file only in its error text.
        /// </summary>
        private Java.IO.File _dir;
        private Java.IO.File _file;
        /// <summary>
        /// bm1 to bm6 are the thumbnails shown in TP_one to TP_six. bmN belongs to
        /// Photoaddress[N-1], and OnDestroy recycles any that are still held.
        /// </summary>
        private Bitmap bm1;
        private Bitmap bm2;
        private Bitmap bm3;
        private Bitmap bm4;
        private Bitmap bm5;
        private Bitmap bm6;
        /// <summary>
        /// 录音机
        /// </summary>
        private MediaRecorder mRecorder = null;
        /// <summary>
        /// 本地录音文件
        /// </summary>
        private string mFilePath = null;
        /// <summary>
        /// True while a MediaRecorder has been started. It tells timer_ChronometerTick whether to
        /// stop and release mRecorder. Playback clears it, so a playback tick never touches the
        /// recorder.
        /// </summary>
        private bool isrecord = false;
        /// <summary>
        /// Compared with the current time in btn_playrecord_Click to enforce a ten-second wait
        /// after a recording starts. It is reset to the start time of each new recording.
        /// </summary>
        private long mStartingTimeMillis = 0;
        /// <summary>
        /// Passed into GetSpinnerData, which only reassigns its own parameter, so this field itself
        /// stays null.
        /// </summary>
        private ArrayAdapter<String> GZXX_adapter;
        #endregion

        /// <summary>
        /// Absolute path of the file the camera is writing. OnPause saves it and initVIew reloads
        /// it, so OnActivityResult can still compress the photo if the activity was rebuilt while
        /// the camera app was open.
        /// </summary>
        private string Uri_Path = null;

        private string dizhi = null;

        /// <summary>
        /// One path per photo slot, index 0 to 5. An empty string means no photo: GetLostMessage
        /// tests for it with == "" and GetFiles skips such slots.
        /// </summary>
        private string[] Photoaddress = new string[] { "", "", "", "", "", "" };
        /// <summary>
        /// 记录要保存的故障现象
        /// </summary>
        private string GZXX = null;
        /// <summary>
        /// 记录要保存的维修项目
        /// </summary>
        private string WXXM = null;

        /// <summary>
        /// 记录故障现象名称
        /// </summary>
        private string troubleName = null;
        /// <summary>
        /// 记录维修项目名称
        /// </summary>
        private string repairItemName = null;

        /// <summary>
        /// Set only after the server accepts an upload. OnPause, which follows Finish, then stores
        /// empty slot paths instead of the current ones.
        /// </summary>
        private bool Isagain = false; //判断是否提交成功

        /// <summary>
        /// The one client for every server call on this page. Most completion events are wired in
        /// OnCreate. IsChangeMessage and the GetRepairTrouble handler also call it synchronously.
        /// </summary>
        private DispatchService fuwu = new DispatchService();

        /// <summary>
        /// Carries userid and token from the Intent. OnCreate assigns it to fuwu before any request
        /// starts.
        /// </summary>
        private CredentialSoapHeader header = new CredentialSoapHeader();
        /// <summary>
        /// 取出故障现象表
        /// </summary>
        private DataTable dt_Master_GZXX = new DataTable();
        /// <summary>
        /// 取维修项目表
        /// </summary>
        private DataTable dt_Master_WXXM = new DataTable();
        
        /// <summary>
        /// Fault-tree levels filtered out of dt_Master_GZXX by DEPTH, each with ID, NAME, PARENT
        /// and DEPTH columns. For "冰箱" and the XJD lists, only Tow and Three are filled, from DEPTH
        /// 1 and 2.
        /// </summary>
        private DataTable dt_One_spinner = new DataTable();
        private DataTable dt_Tow_spinner = new DataTable();
        private DataTable dt_Three_spinner = new DataTable();
        
        /// <summary>
        /// Repair-item levels. For the two-level products, One holds DEPTH 1 and Tow holds DEPTH 2.
        /// The single-level callbacks rebuild Tow with only ID and NAME.
        /// </summary>
        private DataTable dt_WXXM_One_spinner = new DataTable();
        private DataTable dt_WXXM_Tow_spinner = new DataTable();

        /// <summary>
        /// Upload progress dialog. It is shown in WXM_save_Click and dismissed in
        /// fuwu_DataAcquisitionCompleted on both success and error.
        /// </summary>
        private ProgressDialog mag;

        private string userid = null;
        private string token = null;
        private ISharedPreferences mPrefs;

        
        /// <summary>
        /// 单号
        /// </summary>
        private string dh = null;
        /// <summary>
        /// 内机条码
        /// </summary>
        private string NJTiaoma = null;
        /// <summary>
        /// 外机条码
        /// </summary>
        private string WJTiaoma = null;
        /// <summary>
        /// 明细ID
        /// </summary>
        private string DetailID = null;
        /// <summary>
        /// 是否内外机设备维修
        /// </summary>
        private string RepairInnerOrOutter = null;

        /// <summary>
        /// Sub-type name. It comes from the Intent, is replaced by the saved detail and by each
        /// productLittleType choice, and is sent with the upload.
        /// </summary>
        private string childProductTypeName = null;

        /// <summary>
        /// 维修类型发送
        /// </summary>
        private string Weixiuresult = null;
        /// <summary>
        /// 百度地图
        /// </summary>
        public LocationClient mLocationClient = null;

        /// <summary>
        /// Number of location fixes that arrived without address text.
        /// </summary>
        private int GPS_Time = 0;
        #region spinner层级判断
        /// <summary>
        /// 故障现象维修项目绑定层级判断
        /// </summary>
        private int WXXM_clicktime = 1;
        /// <summary>
        /// GZXX_licketime_one, GZXX_licketime_tow and WXXM_clicktime gate the level handlers. The
        /// next list is rebuilt only when the counter is above zero before the event, and every
        /// event adds one. Starting at 1 lets the first user choice cascade. IsChangeMessage lowers
        /// them so the events raised by its own selections are skipped.
        /// </summary>
        private int GZXX_licketime_one = 1;
        private int GZXX_licketime_tow = 1;
        #endregion
        #region 传值用变量
        /// <summary>
        /// Copied from the Intent in OnCreate. ProductTypeSuffix selects the server lists.
        /// ProductTypeName is matched by substring throughout this page, so it must not be null.
        /// </summary>
        private string ProductTypeSuffix = null;
        private string ProductTypeName = null;
        private string InnerBarcode = null;
        private string OutterBarcode = null;
        #endregion
        private bool WXXM_record = false;
        /// <summary>
        /// 完成信息左按钮点击状态
        /// </summary>
        private int otherInfoState = 1;
        /// <summary>
        /// 期修单编辑判断条件
        /// </summary>
        private int XJD_record_gzxx = 1;
        /// <summary>
        /// 期修单维修项目绑定层级判断
        /// </summary>
        private int XJD_record_wxxm = 1;

        /// <summary>
        /// Employee ID read from the "DengLu" preferences and decrypted in OnCreate. It is used
        /// together with GUID to build the fee page address.
        /// </summary>
        private string EmpID = null;
        private string key = "'?O?X\x000FZ\x0017";
        private JM_message jm = new JM_message();
        /// <summary>
        /// Read from the "New" preferences. It is the second part of the fee page address.
        /// </summary>
        private string GUID = null;

        /// <summary>
        /// Reads the work-order context, prepares credentials and event handlers, then builds the
        /// screen. Handlers are attached before initVIew and GetRepairTrouble start their async
        /// calls, so no completion can arrive unhandled.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.WeixiuMessage);
            // Example: at 100000 ms this stores 90000. A recording restored by IsChangeMessage
            // then shows 10000 ms elapsed, which is not under 10000, so it plays at once.
            mStartingTimeMillis = Java.Lang.JavaSystem.CurrentTimeMillis() - 10000;
            dh = Intent.GetStringExtra("dh");
            NJTiaoma = Intent.GetStringExtra("NJTiaoma");
            WJTiaoma = Intent.GetStringExtra("WJTiaoma");
            DetailID = Intent.GetStringExtra("DetailId");
            userid = Intent.GetStringExtra("userID");
            token = Intent.GetStringExtra("Token");
            ProductTypeSuffix = Intent.GetStringExtra("ProductTypeSuffix");
            InnerBarcode = Intent.GetStringExtra("InnerBarcode");
            OutterBarcode = Intent.GetStringExtra("OutterBarcode");
            ProductTypeName = Intent.GetStringExtra("ProductTypeName");
            childProductTypeName = Intent.GetStringExtra("ChildProductTypeName");
            // The stored employee value is kept encrypted; jm.Decrypt with key turns it back
            // before it is used.
            mPrefs = this.GetSharedPreferences("DengLu", FileCreationMode.Private);
            EmpID = mPrefs.GetString("U_M", "");
            EmpID = jm.Decrypt(EmpID, key);
            ISharedPreferences newPrefs = this.GetSharedPreferences("New", FileCreationMode.Private);
            GUID = newPrefs.GetString("GUID", "");
            // Every later call sends these credentials in the SOAP header.
            header.UserID = userid;
            header.Token = token;
            fuwu.CredentialSoapHeaderValue = header;
            // Handlers for the XJD lists, the repair type, the repair items by fault and the
            // machine password. GetRepairTrouble2Completed and DataAcquisitionCompleted are
            // attached elsewhere.
            fuwu.GetRepairItemByTroubleCompleted += fuwu_GetRepairItemByTroubleCompleted;
            fuwu.GetRepairTypeCompleted += fuwu_GetRepairTypeCompleted;
            fuwu.GetChildProductNameForXJDCompleted += fuwu_GetChildProductNameForXJDCompleted;
            fuwu.GetRepairTroubleForXJDCompleted += fuwu_GetRepairTroubleForXJDCompleted;
            fuwu.GetRepairItemForXJDCompleted += fuwu_GetRepairItemForXJDCompleted;
            fuwu.AcquireMachinePasswordCompleted += Fuwu_AcquireMachinePasswordCompleted;
            // Starts the shared BaiDuAddress helper. Its Address is what GetWaterBitmap prints on
            // photos and what OnActivityResult checks before a retake.
            BaiDuAddress.baiDuAddress.OpenBaiDuMap(null, null);
            // initVIew finds every view the callbacks fill and starts the sub-type request for
            // 生活电器. GetRepairTrouble then starts the fault request for all other products.
            initVIew();
            GetRepairTrouble();
        }

        #region 私有函数
        /// <summary>
        /// 获取开机密码
        /// </summary>
        private void Fuwu_AcquireMachinePasswordCompleted(object sender, AcquireMachinePasswordCompletedEventArgs e)
        {
            // A network error shows a fixed toast. A reply containing "error" is shown as a toast.
            // Any other reply is treated as the password and shown in a dialog.
            if (e.Error != null)
            {
                Toast.MakeText(this, "无法获取开机密码，可能由于网络的原因。请检查", ToastLength.Short).Show();
                return;
            }
            string result = e.Result;
            if (result.IndexOf("error") < 0)
            {
                Android.App.AlertDialog.Builder dialog = new AlertDialog.Builder(this)
                    .SetTitle("开机密码")
                    .SetMessage(result)
                    .SetPositiveButton("确定", (senderAlert, arg2) =>
                    {
                    });
                dialog.Show();
            }
            else
            {
                Toast.MakeText(this, result, ToastLength.Short).Show();
                return;
            }
        }
        /// <summary>
        /// 获取期修单内机故障代码和故障项目
        /// </summary>
        private void fuwu_GetRepairItemForXJDCompleted(object sender, GetRepairItemForXJDCompletedEventArgs e)
        {
            // Fills WXXM_Tow with every repair item for the chosen sub-type, then reselects the
            // saved WXXM by name if one is set. A network error only shows the alert.
            if (e.Error != null)
            {
                Android.App.AlertDialog.Builder dialog = new AlertDialog.Builder(this)
                    .SetTitle("警报")
                    .SetMessage("网络异常，请检查您的设备网络")
                    .SetPositiveButton("确定", (senderAlert, arg2) =>
                    {
                    });
                dialog.Show();
                return;
            }
            DataSet ds = e.Result;
            dt_Master_WXXM = ds.Tables[0].Copy();

            // This table must be new. The two-argument addColumns adds ID and NAME without
            // checking, and DataTable throws on a duplicate column name.
            dt_WXXM_Tow_spinner = new DataTable();
            addColumns(dt_WXXM_Tow_spinner, dt_Master_WXXM);
            // With a null parent every row is listed; this table has no PARENT column to filter on
            // anyway.
            GetSpinnerData(dt_WXXM_Tow_spinner, WXXM_Tow, GZXX_adapter, null);

            foreach (DataRow dr in dt_WXXM_Tow_spinner.Rows)
            {
                string names = null;
                string connectted = GetData(dr, "ID");
                // WXXM holds an ID from the saved detail or the last choice, but the spinner shows
                // names, so the ID is turned into a name first. When WXXM is null or unmatched,
                // nothing is selected.
                if (connectted == WXXM)
                {
                    names = GetData(dr, "NAME");
                    var sp = WXXM_Tow.Adapter as ISpinnerAdapter;
                    for (int i = 0; i < sp.Count; i++)
                    {
                        if (names.Equals(sp.GetItem(i).ToString()))
                        {
                            // Zero marks the list as already restored. SetSelection then raises
                            // spinner_WXXM_Tow_ItemSelected, which sets WXXM again from the
                            // selected name.
                            WXXM_clicktime = 0;
                            WXXM_Tow.SetSelection(i, true);//加载时选中对应值 
                            break;
                        }
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// 获取期修单的虚拟机器的故障代码
        /// </summary>
        private void fuwu_GetRepairTroubleForXJDCompleted(object sender, GetRepairTroubleForXJDCompletedEventArgs e)
        {
            // Builds a two-level fault tree for the chosen sub-type. DEPTH 1 goes into GZXX_Tow.
            // DEPTH 2 waits in dt_Three_spinner until a second-level choice filters it.
            if (e.Error != null)
            {
                Android.App.AlertDialog.Builder dialog = new AlertDialog.Builder(this)
                    .SetTitle("警报")
                    .SetMessage("网络异常，请检查您的设备网络")
                    .SetPositiveButton("确定", (senderAlert, arg2) =>
                    {
                    });
                dialog.Show();
                return;
            }
            DataSet ds = e.Result;
            dt_Master_GZXX = ds.Tables[0].Copy();
            // New tables on every callback, because the three-argument addColumns appends rows and
            // would otherwise keep the previous sub-type's entries.
            dt_Tow_spinner = new DataTable();
            dt_Three_spinner = new DataTable();
            addColumns(dt_Tow_spinner, dt_Master_GZXX, "DEPTH=1");
            addColumns(dt_Three_spinner, dt_Master_GZXX, "DEPTH=2");
            GetSpinnerData(dt_Tow_spinner, GZXX_Tow, GZXX_adapter, null);
            // XJD_record_gzxx is zero only after IsChangeMessage prepared a restore for a 生活电器
            // entry. The increment inside the loop makes it positive, so later sub-type changes
            // skip this block.
            if (XJD_record_gzxx == 0)
            {
                foreach (DataRow dr in dt_Master_GZXX.Rows)
                {
                    string connectted = GetData(dr, "ID");
                    string connectted_parent = null;
                    string names = null;
                    string names_Child = null;
                    if (connectted == GZXX)
                    {
                        // The next GZXX_Tow events read -1 and then 0 and skip the rebuild. The
                        // GZXX_Three list filled below therefore survives the selections made
                        // here; the third event rebuilds as usual.
                        GZXX_licketime_one = 0;
                        GZXX_licketime_tow = -1;
                        // The saved GZXX is a leaf. Its PARENT row gives the second-level name,
                        // found by scanning the whole master table.
                        connectted_parent = GetData(dr, "PARENT");
                        names = GetData(dr, "NAME");
                        foreach (DataRow ddr in dt_Master_GZXX.Rows)
                        {
                            if (connectted_parent == GetData(ddr, "ID"))
                            {
                                names_Child = GetData(ddr, "NAME");
                            }
                        }
                        var sp2 = GZXX_Tow.Adapter as ISpinnerAdapter;
                        for (int i = 0; i < sp2.Count; i++)
                        {
                            if (names_Child.Equals(sp2.GetItem(i).ToString()))
                            {
                                GZXX_Tow.SetSelection(i, true);//加载时选中对应值

                                // Filled here directly with the leaf's siblings, because
                                // spinner_Tow_ItemSelected is held back by the counter.
                                GetSpinnerData(dt_Three_spinner, GZXX_Three, GZXX_adapter, connectted_parent);

                                break;
                            }
                        }
                        var sp3 = GZXX_Three.Adapter as ISpinnerAdapter;
                        for (int i = 0; i < GZXX_Three.Count; i++)
                        {
                            if (names.Equals(sp3.GetItem(i).ToString()))
                            {
                                GZXX_Three.SetSelection(i, true);//加载时选中对应值
                                break;
                            }
                        }

                    }
                    XJD_record_gzxx++;
                }
            }
        }
        /// <summary>
        /// 获取期修单的子类型产品名称
        /// </summary>
        private void fuwu_GetChildProductNameForXJDCompleted(object sender, GetChildProductNameForXJDCompletedEventArgs e)
        {
            // Binds the sub-type names, selects the one passed in for 生活电器, then calls
            // IsChangeMessage. For 生活电器 this is the only place IsChangeMessage runs, because
            // GetRepairTrouble skips its request for that type.
            if (e.Error != null)
            {
                Android.App.AlertDialog.Builder dialog = new AlertDialog.Builder(this)
                    .SetTitle("警报")
                    .SetMessage("网络异常，请检查您的设备网络")
                    .SetPositiveButton("确定", (senderAlert, arg2) =>
                    {
                    });
                dialog.Show();
                return;
            }
            ChildProductNameForXJD = e.Result;
            ArrayAdapter adpter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, ChildProductNameForXJD);
            adpter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            productLittleType.Adapter = adpter;
            // The selection raises spinner_productLittleType_ItemSelected, which requests the
            // fault and repair-item lists for that sub-type. childProductTypeName must be set by
            // then, since Equals is called on it.
            if(ProductTypeName.IndexOf("生活电器") >= 0)
            {
                var sp = productLittleType.Adapter as ISpinnerAdapter;
                for (int i = 0; i < productLittleType.Count; i++)
                {
                    if (childProductTypeName.Equals(sp.GetItem(i).ToString()))
                    {
                        productLittleType.SetSelection(i, true);//加载时选中对应值
                        break;
                    }
                }
            }
            IsChangeMessage(DetailID);
        }
        /// <summary>
        /// 得到维修类型,返回值被构造成了LinearLayout的显示
        /// </summary>
        private void fuwu_GetRepairTypeCompleted(object sender, GetRepairTypeCompletedEventArgs e)
        {
            // Reshapes the photo area for the returned repair-type name by setting the visibility
            // and captions of slots 3 to 5, which are Photoaddress[2] to [4]. The same name, kept
            // in Weixiuresult, decides which of those slots GetLostMessage requires.
            if (e.Error != null)
            {
                Android.App.AlertDialog.Builder dialog = new AlertDialog.Builder(this)
                    .SetTitle("警报")
                    .SetMessage("网络异常，请检查您的设备网络")
                    .SetPositiveButton("确定", (senderAlert, arg2) =>
                    {
                    });
                dialog.Show();
                return;
            }
            string result = e.Result;
            // Kept for GetLostMessage. A name matching no case still gets the defaults below, and
            // GetLostMessage then adds no extra checks.
            Weixiuresult = result;
            Android.Util.Log.Error("结果：", Weixiuresult);
            //默认显示第五、六张照片
            L_WXM_OthenPhoto_FiveToSix.Visibility = ViewStates.Visible;
            TP_six.Visibility = ViewStates.Visible;
            switch (result)
            {
                // Compressor replacement shows both compressor barcode rows and slots 3, 4 and 5.
                // These match the two barcodes and three photos GetLostMessage then asks for.
                case "更换压缩机类":
                    WXM_YSJ_LY.Visibility = ViewStates.Visible;
                    WXM_New_YSJ_LY.Visibility = ViewStates.Visible;
                    rel_TP_four.Visibility = ViewStates.Visible;
                    L_WXM_OthenPhoto_ThreeToFour.Visibility = ViewStates.Visible;
                    R_WXM_recordandplay.Visibility = ViewStates.Gone;
                    TP_five.Visibility = ViewStates.Visible;
                    TP_five_ButtomText.Visibility = ViewStates.Visible;
                    Has_PhotoTopText.Visibility = ViewStates.Gone;
                    Hasnot_PhotoTopText.Visibility = ViewStates.Gone;
                    TP_three_ButtomText.Text = "旧压缩机条码";
                    TP_four_ButtomText.Text = "新压缩机条码";
                    TP_five_ButtomText.Text = "旧压缩机铭牌照";
                    txt_repairPhoto.Text = "更换压缩机";
                    WXM_SSWM_LY.Visibility = ViewStates.Gone;
                    break;
                // Only slot 5 is shown; GetLostMessage checks Photoaddress[4] for this case.
                case "漏氟类（无厂家logo）":
                    WXM_YSJ_LY.Visibility = ViewStates.Gone;
                    WXM_New_YSJ_LY.Visibility = ViewStates.Gone;
                    L_WXM_OthenPhoto_ThreeToFour.Visibility = ViewStates.Gone;
                    R_WXM_recordandplay.Visibility = ViewStates.Gone;
                    Has_PhotoTopText.Visibility = ViewStates.Gone;
                    Hasnot_PhotoTopText.Visibility = ViewStates.Gone;
                    rel_TP_four.Visibility = ViewStates.Gone;
                    TP_five.Visibility = ViewStates.Visible;
                    TP_five_ButtomText.Text = "漏点位置图片";
                    txt_repairPhoto.Text = "漏点维修";
                    TP_five_ButtomText.Visibility = ViewStates.Visible;
                    WXM_SSWM_LY.Visibility = ViewStates.Gone;
                    break;
                // Slots 3 and 4 are shown and slot 5 is hidden, matching the checks on
                // Photoaddress[2] and [3].
                case "漏氟类（有厂家logo）":
                    WXM_YSJ_LY.Visibility = ViewStates.Gone;
                    WXM_New_YSJ_LY.Visibility = ViewStates.Gone;
                    L_WXM_OthenPhoto_ThreeToFour.Visibility = ViewStates.Visible;
                    R_WXM_recordandplay.Visibility = ViewStates.Gone;
                    Has_PhotoTopText.Visibility = ViewStates.Gone;
                    Hasnot_PhotoTopText.Visibility = ViewStates.Gone;
                    rel_TP_four.Visibility = ViewStates.Visible;
                    TP_five.Visibility = ViewStates.Gone;
                    TP_three_ButtomText.Text = "漏点位置图片";
                    TP_four_ButtomText.Text = "旧厂家LOGO图片";
                    txt_repairPhoto.Text = "漏点维修";
                    TP_five_ButtomText.Visibility = ViewStates.Gone;
                    WXM_SSWM_LY.Visibility = ViewStates.Gone;
                    break;
                case "漏氟类（无故障点）":
                    WXM_YSJ_LY.Visibility = ViewStates.Gone;
                    WXM_New_YSJ_LY.Visibility = ViewStates.Gone;
                    L_WXM_OthenPhoto_ThreeToFour.Visibility = ViewStates.Gone;
                    R_WXM_recordandplay.Visibility = ViewStates.Gone;
                    Has_PhotoTopText.Visibility = ViewStates.Gone;
                    Hasnot_PhotoTopText.Visibility = ViewStates.Gone;
                    rel_TP_four.Visibility = ViewStates.Gone;
                    TP_five.Visibility = ViewStates.Visible;
                    TP_five_ButtomText.Text = "压力检测图片";
                    TP_five_ButtomText.Visibility = ViewStates.Visible;
                    txt_repairPhoto.Text = "漏点维修";
                    WXM_SSWM_LY.Visibility = ViewStates.Gone;
                    break;
                // The two controller cases differ only in the slot 4 caption. Both require slots
                // 3, 4 and 5 in GetLostMessage.
                case "控制器类（变频机）":
                    WXM_YSJ_LY.Visibility = ViewStates.Gone;
                    WXM_New_YSJ_LY.Visibility = ViewStates.Gone;
                    L_WXM_OthenPhoto_ThreeToFour.Visibility = ViewStates.Visible;
                    R_WXM_recordandplay.Visibility = ViewStates.Gone;
                    TP_five.Visibility = ViewStates.Visible;
                    Has_PhotoTopText.Visibility = ViewStates.Gone;
                    Hasnot_PhotoTopText.Visibility = ViewStates.Gone;
                    rel_TP_four.Visibility = ViewStates.Visible;
                    TP_three_ButtomText.Text = "内机显示故障代码图片（没有内机故障代码则拍内机图片）";
                    TP_four_ButtomText.Text = "二代变频仪图片（定频机拍摄位置图片）";
                    TP_five_ButtomText.Text = "旧控制器条码标签照片";
                    txt_repairPhoto.Text = "控制器维修";
                    WXM_SSWM_LY.Visibility = ViewStates.Gone;
                    break;
                case "控制器类（定频机）":
                    WXM_YSJ_LY.Visibility = ViewStates.Gone;
                    WXM_New_YSJ_LY.Visibility = ViewStates.Gone;
                    L_WXM_OthenPhoto_ThreeToFour.Visibility = ViewStates.Visible;
                    R_WXM_recordandplay.Visibility = ViewStates.Gone;
                    TP_five.Visibility = ViewStates.Visible;
                    Has_PhotoTopText.Visibility = ViewStates.Gone;
                    Hasnot_PhotoTopText.Visibility = ViewStates.Gone;
                    rel_TP_four.Visibility = ViewStates.Visible;
                    TP_three_ButtomText.Text = "内机显示故障代码图片（没有内机故障代码则拍内机图片）";
                    TP_four_ButtomText.Text = "故障位置图片";
                    TP_five_ButtomText.Text = "旧控制器条码标签照片";
                    txt_repairPhoto.Text = "控制器维修";
                    WXM_SSWM_LY.Visibility = ViewStates.Gone;
                    break;
                // The noise cases show the recorder row, and GetLostMessage then needs mFilePath
                // and slot 5. The slot 4 caption set here stays out of sight because rel_TP_four
                // is hidden.
                case "噪音类（有厂家logo）":
                    WXM_YSJ_LY.Visibility = ViewStates.Gone;
                    WXM_New_YSJ_LY.Visibility = ViewStates.Gone;
                    L_WXM_OthenPhoto_ThreeToFour.Visibility = ViewStates.Gone;
                    R_WXM_recordandplay.Visibility = ViewStates.Visible;
                    TP_five.Visibility = ViewStates.Visible;
                    Has_PhotoTopText.Visibility = ViewStates.Gone;
                    Hasnot_PhotoTopText.Visibility = ViewStates.Gone;
                    rel_TP_four.Visibility = ViewStates.Gone;
                    TP_five_ButtomText.Text = "旧厂家LOGO图片";
                    TP_four_ButtomText.Text = "新压缩机条码";
                    txt_repairPhoto.Text = "噪音";
                    WXM_SSWM_LY.Visibility = ViewStates.Gone;
                    break;
                case "噪音类（无厂家logo）":
                    WXM_YSJ_LY.Visibility = ViewStates.Gone;
                    WXM_New_YSJ_LY.Visibility = ViewStates.Gone;
                    L_WXM_OthenPhoto_ThreeToFour.Visibility = ViewStates.Gone;
                    R_WXM_recordandplay.Visibility = ViewStates.Visible;
                    TP_five.Visibility = ViewStates.Visible;
                    Has_PhotoTopText.Visibility = ViewStates.Gone;
                    Hasnot_PhotoTopText.Visibility = ViewStates.Gone;
                    rel_TP_four.Visibility = ViewStates.Gone;
                    TP_five_ButtomText.Text = "故障位置图片";
                    TP_four_ButtomText.Text = "新压缩机条码";
                    txt_repairPhoto.Text = "噪音";
                    WXM_SSWM_LY.Visibility = ViewStates.Gone;
                    break;
                // Slots 3 and 4 are shown and slot 5 is hidden; GetLostMessage requires
                // Photoaddress[2] and [3].
                case "其它故障类（有厂家logo）":
                    WXM_YSJ_LY.Visibility = ViewStates.Gone;
                    WXM_New_YSJ_LY.Visibility = ViewStates.Gone;
                    L_WXM_OthenPhoto_ThreeToFour.Visibility = ViewStates.Visible;
                    R_WXM_recordandplay.Visibility = ViewStates.Gone;
                    TP_five.Visibility = ViewStates.Gone;
                    Has_PhotoTopText.Visibility = ViewStates.Gone;
                    Hasnot_PhotoTopText.Visibility = ViewStates.Gone;
                    rel_TP_four.Visibility = ViewStates.Visible;
                    TP_three_ButtomText.Text = "旧厂家LOGO图片";
                    TP_four_ButtomText.Text = "故障位置图片";
                    TP_five_ButtomText.Visibility = ViewStates.Gone;
                    txt_repairPhoto.Text = "维修图片采集：";
                    WXM_SSWM_LY.Visibility = ViewStates.Gone;
                    break;
                // Only slot 5 is required by GetLostMessage for this case.
                case "其它故障类（无厂家logo）":
                    WXM_YSJ_LY.Visibility = ViewStates.Gone;
                    WXM_New_YSJ_LY.Visibility = ViewStates.Gone;
                    L_WXM_OthenPhoto_ThreeToFour.Visibility = ViewStates.Gone;
                    R_WXM_recordandplay.Visibility = ViewStates.Gone;
                    TP_five.Visibility = ViewStates.Visible;
                    Has_PhotoTopText.Visibility = ViewStates.Gone;
                    Hasnot_PhotoTopText.Visibility = ViewStates.Gone;
                    rel_TP_four.Visibility = ViewStates.Visible;
                    TP_five_ButtomText.Text = "故障位置图片";
                    TP_five_ButtomText.Visibility = ViewStates.Visible;
                    WXM_SSWM_LY.Visibility = ViewStates.Gone;
                    txt_repairPhoto.Text = "维修图片采集：";
                    break;
                // For this case a photo in either slot 4 or slot 5 satisfies GetLostMessage.
                case "非故障服务类":
                    WXM_YSJ_LY.Visibility = ViewStates.Gone;
                    WXM_New_YSJ_LY.Visibility = ViewStates.Gone;
                    L_WXM_OthenPhoto_ThreeToFour.Visibility = ViewStates.Gone;
                    R_WXM_recordandplay.Visibility = ViewStates.Gone;
                    TP_five.Visibility = ViewStates.Visible;
                    Has_PhotoTopText.Visibility = ViewStates.Gone;
                    Hasnot_PhotoTopText.Visibility = ViewStates.Gone;
                    rel_TP_four.Visibility = ViewStates.Visible;
                    TP_five_ButtomText.Text = "服务内容位置图片";
                    WXM_SSWM_LY.Visibility = ViewStates.Gone;
                    txt_repairPhoto.Text = "图片采集：";
                    break;
                // Only reveals the machine-password row. Every other view keeps whatever state the
                // previous repair type left.
                case "二次开机":
                    WXM_SSWM_LY.Visibility = ViewStates.Visible;
                    break;

            }
        }
        /// <summary>
        /// 获取故障现象接口调取Spinner第三层数据
        /// </summary>
        private void fuwu_GetRepairItemByTroubleCompleted(object sender, GetRepairItemByTroubleCompletedEventArgs e)
        {
            // Replaces WXXM_Tow with the repair items valid for the chosen fault. It is reached
            // from spinner_Three_ItemSelected for 家用空调 and 冰箱.
            if (e.Error != null)
            {
                Android.App.AlertDialog.Builder dialog = new AlertDialog.Builder(this)
                    .SetTitle("警报")
                    .SetMessage("网络异常，请检查您的设备网络")
                    .SetPositiveButton("确定", (senderAlert, arg2) =>
                    {
                    });
                dialog.Show();
                return;
            }
            DataSet ds = e.Result;
            dt_Master_WXXM = ds.Tables[0].Copy();
            dt_WXXM_Tow_spinner = new DataTable();
            addColumns(dt_WXXM_Tow_spinner, dt_Master_WXXM);
            GetSpinnerData(dt_WXXM_Tow_spinner, WXXM_Tow, GZXX_adapter, null);
            // Restores only when IsChangeMessage set WXXM_clicktime to zero just before selecting
            // the fault. Example: rows A, B, C with C matching WXXM: the counter goes 1 after A, 2
            // after B, then back to 0 when C is selected. With no match it stays positive.
            if (WXXM_clicktime == 0)
            {
                foreach (DataRow dr in dt_WXXM_Tow_spinner.Rows)
                {
                    string names = null;
                    string connectted = GetData(dr, "ID");
                    if (connectted == WXXM)
                    {
                        names = GetData(dr, "NAME");
                        var sp = WXXM_Tow.Adapter as ISpinnerAdapter;
                        for (int i = 0; i < sp.Count; i++)
                        {
                            if (names.Equals(sp.GetItem(i).ToString()))
                            {
                                WXXM_clicktime = 0;
                                WXXM_Tow.SetSelection(i, true);//加载时选中对应值 
                                break;
                            }
                        }
                        break;
                    }
                    WXXM_clicktime++;
                }
            }
        }
        /// <summary>
        /// 首先调取故障现象接口调取Spinner层级
        /// </summary>
        private void IsChangeMessage(string detailID)
        {
            // Does nothing when detailID is null, as for a new entry. Otherwise it loads the saved
            // detail of order dh into the form and reselects its fault and repair item by name. It
            // must run after the lists are bound, which is why both list callbacks call it last.
            if (detailID != null)
            {
                // Synchronous call on the calling thread. It returns every detail of the order,
                // and only the one whose DetailID matches is copied into the fields.
                foreach (var detail in fuwu.GetItemInfo(dh).DAQDetail)
                {
                    if (detail.DetailID == detailID)
                    {
                        NJTM.Text = detail.InnerBarcode;
                        WJTM.Text = detail.OutterBarcode;
                        JPJBH.Text = detail.OldItem;
                        XPJBH.Text = detail.NewItem;
                        PJTM.Text = detail.ItemCode;
                        WXXM = detail.RepairItem;
                        GZXX = detail.Trouble;
                        YSJ.Text = detail.OldCompressorItem;
                        YSJ_NEW.Text = detail.NewCompressorItem;
                        childProductTypeName = detail.ChildProductTypeName;
                        BZ.Text = detail.Remark;
                        // Check raises machineTypeGroup_CheckedChange, which sets
                        // RepairInnerOrOutter back to the same code. Any other value leaves no
                        // radio checked.
                        switch (detail.RepairInnerOrOutter)
                        {
                            case "1":
                                this.machineTypeGroup.Check(Resource.Id.repair_one);
                                break;
                            case "2":
                                this.machineTypeGroup.Check(Resource.Id.repair_tows);
                                break;
                            case "3":
                                this.machineTypeGroup.Check(Resource.Id.repair_Three);
                                break;
                        }
                        // A photo is restored only if its stored file still exists on this device;
                        // otherwise the slot stays empty.
                        if (System.IO.File.Exists(detail.FilePath1.ToString()))
                        {
                            bm1 = GetImage(detail.FilePath1);
                            Photoaddress[0] = detail.FilePath1;
                            TP_one.SetImageBitmap(bm1);
                        }
                        if (System.IO.File.Exists(detail.FilePath2.ToString()))
                        {
                            bm2 = GetImage(detail.FilePath2);
                            Photoaddress[1] = detail.FilePath2;
                            TP_tow.SetImageBitmap(bm2);
                        }
                        if (System.IO.File.Exists(detail.FilePath3.ToString()))
                        {
                            bm3 = GetImage(detail.FilePath3);
                            Photoaddress[2] = detail.FilePath3;
                            TP_three.SetImageBitmap(bm3);
                        }
                        if (System.IO.File.Exists(detail.FilePath4.ToString()))
                        {
                            bm4 = GetImage(detail.FilePath4);
                            Photoaddress[3] = detail.FilePath4;
                            TP_four.SetImageBitmap(bm4);
                        }
                        if (System.IO.File.Exists(detail.FilePath5.ToString()))
                        {
                            bm5 = GetImage(detail.FilePath5);
                            Photoaddress[4] = detail.FilePath5;
                            TP_five.SetImageBitmap(bm5);
                        }
                        if (System.IO.File.Exists(detail.FilePath6.ToString()))
                        {
                            bm6 = GetImage(detail.FilePath6);
                            Photoaddress[5] = detail.FilePath6;
                            TP_six.SetImageBitmap(bm6);
                        }
                        Console.WriteLine(detail.AudioLocalPath);
                        // A surviving audio file becomes mFilePath, so it can be played at once
                        // and is uploaded again unless the user records a new one.
                        if (System.IO.File.Exists(detail.AudioLocalPath.ToString()))
                        {
                            mFilePath = detail.AudioLocalPath;
                            btn_record.Text = "已录音，点击重录";
                        }
                    }
                    // This block sits inside the loop over details and uses GZXX and WXXM as set
                    // by the matching detail. 生活电器 is restored after the loop through the sub-type
                    // spinner instead.
                    if (ProductTypeName.IndexOf("生活电器") < 0)
                    {
                        foreach (DataRow dr in dt_Master_GZXX.Rows)
                        {
                            string connectted = GetData(dr, "ID");
                            string connectted_parent = null;
                            string connectted_parent_Child = null;
                            string names = null;
                            string names_Child = null;
                            string names_Child_One = null;
                            if (connectted == GZXX)
                            {
                                // These counter values hold back rebuilding: GZXX_One skips one
                                // event and GZXX_Tow skips two. The lists filled below from the
                                // saved path are therefore not replaced by the events these
                                // SetSelection calls raise.
                                GZXX_licketime_one = 0;
                                GZXX_licketime_tow = -1;
                                // Walks up the tree by ID: the leaf GZXX, its parent at the second
                                // level, then that parent's parent at the first level, each found
                                // by scanning dt_Master_GZXX.
                                connectted_parent = GetData(dr, "PARENT");
                                names = GetData(dr, "NAME");
                                foreach (DataRow ddr in dt_Master_GZXX.Rows)
                                {
                                    if (connectted_parent == GetData(ddr, "ID"))
                                    {
                                        names_Child = GetData(ddr, "NAME");
                                        connectted_parent_Child = GetData(ddr, "PARENT");
                                        foreach (DataRow dddr in dt_Master_GZXX.Rows)
                                        {
                                            if (connectted_parent_Child == GetData(dddr, "ID"))
                                            {
                                                names_Child_One = GetData(dddr, "NAME");
                                                break;
                                            }
                                        }
                                        break;

                                    }
                                }
                                #region
                                // 冰箱 has no first level, so only GZXX_Tow and GZXX_Three are set
                                // for it.
                                if (ProductTypeName.IndexOf("冰箱") < 0)
                                {
                                    var sp1 = GZXX_One.Adapter as ISpinnerAdapter;
                                    for (int i1 = 0; i1 < sp1.Count; i1++)
                                    {
                                        if (names_Child_One.Equals(sp1.GetItem(i1).ToString()))
                                        {
                                            GZXX_One.SetSelection(i1, true);//加载时选中对应值
                                            GetSpinnerData(dt_Tow_spinner, GZXX_Tow, GZXX_adapter, connectted_parent_Child);
                                            break;
                                        }
                                    }
                                }
                                var sp2 = GZXX_Tow.Adapter as ISpinnerAdapter;
                                for (int i2 = 0; i2 < sp2.Count; i2++)
                                {
                                    if (names_Child.Equals(sp2.GetItem(i2).ToString()))
                                    {
                                        GZXX_Tow.SetSelection(i2, true);//加载时选中对应值

                                        GetSpinnerData(dt_Three_spinner, GZXX_Three, GZXX_adapter, connectted_parent);

                                        break;
                                    }
                                }
                                var sp3 = GZXX_Three.Adapter as ISpinnerAdapter;
                                for (int i3 = 0; i3 < GZXX_Three.Count; i3++)
                                {
                                    if (names.Equals(sp3.GetItem(i3).ToString()))
                                    {
                                        // Arms the restore in
                                        // fuwu_GetRepairItemByTroubleCompleted. Selecting the leaf
                                        // makes spinner_Three_ItemSelected request the repair
                                        // items, and the zero tells that callback to reselect the
                                        // saved WXXM.
                                        WXXM_clicktime = 0;
                                        WXXM_record = true;
                                        GZXX_Three.SetSelection(i3, true);//加载时选中对应值
                                        break;
                                    }
                                }
                                #endregion

                                break;
                            }
                        }
                        // These types use the two-level repair-item lists from GetRepairItem2, so
                        // the saved item is restored here directly rather than through a server
                        // callback.
                        if ((ProductTypeName.IndexOf("商用空调") >= 0) || (ProductTypeName.IndexOf("热水器") >= 0) || (ProductTypeName.IndexOf("壁挂炉") >= 0))
                        {
                            WXM_R_Feiyong.Visibility = ViewStates.Visible;
                            foreach (DataRow dr in dt_WXXM_Tow_spinner.Rows)
                            {
                                string names = null;
                                string names_one = null;
                                string connectted = GetData(dr, "ID");
                                if (connectted == WXXM)
                                {
                                    names = GetData(dr, "NAME");
                                    foreach (DataRow ddr in dt_WXXM_One_spinner.Rows)
                                    {
                                        // The item's PARENT is looked up among the first-level
                                        // rows. WXXM_Tow is refilled with that group before the
                                        // two names are matched in the spinners.
                                        if (GetData(dr, "PARENT") == GetData(ddr, "ID"))
                                        {
                                            names_one = GetData(ddr, "NAME");
                                            GetSpinnerData(dt_WXXM_Tow_spinner, WXXM_Tow, GZXX_adapter, GetData(ddr, "ID"));
                                            break;
                                        }
                                    }
                                    var sp = WXXM_One.Adapter as ISpinnerAdapter;
                                    for (int i4 = 0; i4 < sp.Count; i4++)
                                    {
                                        if (names_one.Equals(sp.GetItem(i4).ToString()))
                                        {
                                            WXXM_One.SetSelection(i4, true);//加载时选中对应值 
                                            break;
                                        }
                                    }
                                    var sp1 = WXXM_Tow.Adapter as ISpinnerAdapter;
                                    for (int i5 = 0; i5 < sp1.Count; i5++)
                                    {
                                        if (names.Equals(sp1.GetItem(i5).ToString()))
                                        {
                                            WXXM_clicktime = 0;
                                            WXXM_Tow.SetSelection(i5, true);//加载时选中对应值 
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
                // For 生活电器 the restore is handed to the XJD callbacks. Zero arms
                // fuwu_GetRepairTroubleForXJDCompleted, and selecting the sub-type triggers the
                // requests that reach it.
                if (ProductTypeName.IndexOf("生活电器") >= 0)
                {
                    XJD_record_gzxx = 0;
                    var sp = productLittleType.Adapter as ISpinnerAdapter;
                    for (int i = 0; i < productLittleType.Count; i++)
                    {
                        if (childProductTypeName.Equals(sp.GetItem(i).ToString()))
                        {
                            productLittleType.SetSelection(i, true);//加载时选中对应值  //所以下面的ItemSelected再次被触发
                            break;
                        }
                    }
                }
            }
        }
        // 打开GPS定位
        private void OpenGPS()
        {
            // Starts a location client that reports every 5000 ms, with address lookup, to
            // OnReceiveLocation. That listener stops the client once an address, or the fifth
            // empty fix, arrives.
            mLocationClient = new LocationClient(Android.App.Application.Context);    //声明LocationClient类     
            mLocationClient.RegisterLocationListener(this);   //注册监听函数  
            LocationClientOption option = new LocationClientOption();
            option.ScanSpan = 5000;//设置定位间隔5000ms
            option.SetIsNeedAddress(true);
            mLocationClient.LocOption = option;
            if (mLocationClient != null)
            {
                mLocationClient.Start();
            }
            else
            {
                Android.App.AlertDialog.Builder mHDialog = new Android.App.AlertDialog.Builder(this);
                mHDialog.SetTitle("警告").SetMessage("GPS连接失败，请检查GPS服务是否已开启")
                    .SetPositiveButton("确定", (senderAlert, args) =>
                    {
                    });
                Android.App.Dialog mdialog = mHDialog.Create();
                mdialog.Show();
            }
        }
        /// <summary>
        /// 百度地图定位监听
        /// </summary>
        /// <param name="location">Location.</param>
        public void OnReceiveLocation(BDLocation location)
        {
            // An empty address counts as a miss. Example: at a 5000 ms interval the fifth miss
            // comes after about 25 seconds, and the raw coordinates are then stored as the address
            // text.
            if (string.IsNullOrWhiteSpace(location.AddrStr))
            {
                GPS_Time++;
                if (GPS_Time >= 5)
                {
                    BaiDuAddress.baiDuAddress.Address = "网络无连接，当前经度:" + location.Longitude + "纬度:" + location.Latitude;
                    mLocationClient.Stop();
                    if (mLocationClient != null) mLocationClient.Dispose();
                }
            }
            else
            {
                // The first fix with an address text becomes the shared address, and the client is
                // stopped.
                BaiDuAddress.baiDuAddress.Address = location.AddrStr;
                mLocationClient.Stop();
                if (mLocationClient != null) mLocationClient.Dispose();
            }
        }
        /// <summary>
        /// 逻辑最初始版本
        /// </summary>
        private void GetRepairTrouble()
        {
            // Attached once, since GetRepairTrouble is called once from OnCreate. The request
            // below is sent for every type except 生活电器, whose lists come from the XJD calls
            // started in initVIew.
            fuwu.GetRepairTrouble2Completed += (object sender, GetRepairTrouble2CompletedEventArgs arg) =>
            {
                if (arg.Error != null)
                {
                    Android.App.AlertDialog.Builder dialog = new AlertDialog.Builder(this)
                        .SetTitle("警报")
                        .SetMessage("网络异常，请检查您的设备网络")
                        .SetPositiveButton("确定", (senderAlert, args) =>
                        {
                        });
                    dialog.Show();
                    return;
                }

                DataSet ds = arg.Result;
                // These types also get a two-level repair-item tree, loaded synchronously inside
                // this handler. If that load fails, only a toast is shown, and the fault lists
                // below still load.
                if ((ProductTypeName.IndexOf("商用空调") >= 0) || (ProductTypeName.IndexOf("热水器") >= 0) ||
                    (ProductTypeName.IndexOf("壁挂炉") >= 0))
                {
                    try
                    {
                        WXM_R_Feiyong.Visibility = ViewStates.Visible;
                        WXXM_One.Visibility = ViewStates.Visible;
                        dt_Master_WXXM = fuwu.GetRepairItem2(ProductTypeSuffix).Tables[0];
                        addColumns(dt_WXXM_One_spinner, dt_Master_WXXM, "DEPTH=1");
                        addColumns(dt_WXXM_Tow_spinner, dt_Master_WXXM, "DEPTH=2");
                        // WXXM_One's handler is attached only for these types, so WXXM_One
                        // cascades into WXXM_Tow only for them.
                        this.WXXM_One.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinner_WXXM_One_ItemSelected);
                        GetSpinnerData(dt_WXXM_One_spinner, WXXM_One, GZXX_adapter, null);
                    }
                    catch (Exception)
                    {
                        Toast.MakeText(this, "网络异常无法获取下拉列表", ToastLength.Short).Show();
                    }
                }

                dt_Master_GZXX = ds.Tables[0].Copy();
                // 冰箱 uses two fault levels, shown in GZXX_Tow and GZXX_Three with GZXX_One hidden.
                // Other products use three levels starting at GZXX_One, whose handler is attached
                // only here.
                if (ProductTypeName.IndexOf("冰箱") >= 0)
                {
                    addColumns(dt_Tow_spinner, dt_Master_GZXX, "DEPTH=1");
                    addColumns(dt_Three_spinner, dt_Master_GZXX, "DEPTH=2");
                    GetSpinnerData(dt_Tow_spinner, GZXX_Tow, GZXX_adapter, null);
                }
                else
                {
                    addColumns(dt_One_spinner, dt_Master_GZXX, "DEPTH=1");
                    addColumns(dt_Tow_spinner, dt_Master_GZXX, "DEPTH=2");
                    addColumns(dt_Three_spinner, dt_Master_GZXX, "DEPTH=3");
                    this.GZXX_One.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinner_One_ItemSelected);
                    GetSpinnerData(dt_One_spinner, GZXX_One, GZXX_adapter, null);
                }
                // Called only after every list is bound, because the restore selects entries by
                // their displayed names.
                IsChangeMessage(DetailID);
            };
            if (ProductTypeName.IndexOf("生活电器") < 0)
                fuwu.GetRepairTrouble2Async(ProductTypeSuffix);
        }
        /// <summary>
        /// 往DataTable里添加列数据
        /// </summary>
        /// <param name="table">表名</param>
        /// <param name="dt">数据</param>
        private void addColumns(System.Data.DataTable table, System.Data.DataTable dt)
        {
            // Copies ID and NAME of every row. The columns are added unconditionally, so table
            // must be new; a second call on the same table throws on the duplicate column.
            table.Columns.Add("ID");
            table.Columns.Add("NAME");
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                DataRow dr = table.NewRow();
                dr["ID"] = GetData(dt.Rows[j], "ID");
                dr["NAME"] = GetData(dt.Rows[j], "NAME");
                table.Rows.Add(dr);
            }
        }
        /// <summary>
        /// Appends the rows of dt that match the DataTable.Select filter, such as "DEPTH=2",
        /// copying four columns as trimmed strings. Columns are added only when missing, but rows
        /// pile up if the same table is filled twice.
        /// </summary>
        private void addColumns(System.Data.DataTable table, System.Data.DataTable dt, string TiaoJian)
        {
            if (!table.Columns.Contains("ID"))
                table.Columns.Add("ID");
            if (!table.Columns.Contains("NAME"))
                table.Columns.Add("NAME");
            if (!table.Columns.Contains("PARENT"))
                table.Columns.Add("PARENT");
            if (!table.Columns.Contains("DEPTH"))
                table.Columns.Add("DEPTH");
            DataRow[] drs = dt.Select(TiaoJian);
            for (int j = 0; j < drs.Length; j++)
            {
                DataRow dr = table.NewRow();
                dr["ID"] = GetData(drs[j], "ID");
                dr["NAME"] = GetData(drs[j], "NAME");
                dr["PARENT"] = GetData(drs[j], "PARENT");
                dr["DEPTH"] = GetData(drs[j], "DEPTH");
                table.Rows.Add(dr);
            }
        }
        /// <summary>
        /// 传入控件名调取相关列表数据
        /// </summary>
        /// <param name="dt">DataTale</param>
        /// <param name="spn">控件名</param>
        /// <param name="parent">父条件</param>
        private void GetSpinnerData(System.Data.DataTable dt, Spinner spn, ArrayAdapter<string> arr_adapter, string parent)
        {
            // Builds the list of NAME values, keeping only rows whose PARENT equals parent when
            // one is given, and binds it. Example: rows (1, A, empty), (2, B, 1), (3, C, 1) with
            // parent "1" give [B, C]. A NAME is null only when the table lacks that column.
            List<string> list = new List<string>();
            if (parent == null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    string names = GetData(dr, "NAME");
                    if (names != null)
                        list.Add(names);
                }
            }
            else
            {
                foreach (DataRow dr in dt.Rows)
                {
                    string names = GetData(dr, "NAME");
                    string connectted_parent = GetData(dr, "PARENT");
                    if (names != null && connectted_parent == parent)
                        list.Add(names);
                }
            }
            // A new adapter replaces the old one on every call. arr_adapter is only reassigned
            // locally, so the field passed in by the caller is unchanged.
            arr_adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, list);
            arr_adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            spn.Adapter = arr_adapter;
        }
        /// <summary>
        /// Each non-blank sub-type choice stores the name and requests both its fault tree and its
        /// repair items. The name is sent as both arguments of GetRepairItemForXJDAsync.
        /// </summary>
        private void spinner_productLittleType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            Spinner spinner = (Spinner)sender;
            String str = String.Format("{0}", spinner.GetItemAtPosition(e.Position));
            if (!string.IsNullOrWhiteSpace(str))
            {
                childProductTypeName = str;
                fuwu.GetRepairTroubleForXJDAsync(str);
                fuwu.GetRepairItemForXJDAsync(str, str);
            }
        }
        /// <summary>
        /// 点击获取Spinner第一层数据
        /// </summary>
        private void spinner_One_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Maps the chosen name to its ID and, when GZXX_licketime_one allows, lists that ID's
            // children in GZXX_Tow. The loop does not stop at the first match, so if two rows
            // share a name, the last one's ID wins.
            Android.Util.Log.Info("操作", "点击了第一层故障现象");
            Spinner spinner = (Spinner)sender;
            string str = String.Format("{0}", spinner.GetItemAtPosition(e.Position));
            string name_ID = null;
            foreach (DataRow dr in dt_One_spinner.Rows)
            {
                if (GetData(dr, "NAME") == str)
                {
                    name_ID = GetData(dr, "ID");
                }
            }
            // Example: after IsChangeMessage sets the counter to 0, this event is skipped and the
            // counter becomes 1, so the next user choice rebuilds GZXX_Tow.
            if (GZXX_licketime_one > 0)
                GetSpinnerData(dt_Tow_spinner, GZXX_Tow, GZXX_adapter, name_ID);
            GZXX_licketime_one++;
        }
        /// <summary>
        /// 点击获取Spinner第二层数据
        /// </summary>
        private void spinner_Tow_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Same pattern one level down: the chosen second-level ID filters dt_Three_spinner
            // into GZXX_Three.
            Android.Util.Log.Info("操作", "点击了第二层故障现象");
            Spinner spinner = (Spinner)sender;
            string str = String.Format("{0}", spinner.GetItemAtPosition(e.Position));
            string name_ID = null;
            foreach (DataRow dr in dt_Tow_spinner.Rows)
            {
                if (GetData(dr, "NAME") == str)
                {
                    name_ID = GetData(dr, "ID");
                }
            }
            // Example: from -1 the next two events are skipped (they read -1, then 0), and the
            // third rebuilds GZXX_Three.
            if (GZXX_licketime_tow > 0)
                GetSpinnerData(dt_Three_spinner, GZXX_Three, GZXX_adapter, name_ID);
            GZXX_licketime_tow++;
        }
        /// <summary>
        /// 请求Spinner第三层数据
        /// </summary>
        private void spinner_Three_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Stores the leaf's name and ID as the fault to save. GZXX changes only when the name
            // matches a row of dt_Three_spinner.
            Android.Util.Log.Info("操作", "点击了第三层故障现象");
            Spinner spinner = (Spinner)sender;
            string str = String.Format("{0}", spinner.GetItemAtPosition(e.Position));
            troubleName = str;
            foreach (DataRow dr in dt_Three_spinner.Rows)
            {
                if (GetData(dr, "NAME") == str)
                {
                    GZXX = GetData(dr, "ID");
                    //依据故障现象和使用标签获取维修项目数据
                    if (!string.IsNullOrWhiteSpace(GZXX) && ((ProductTypeName.IndexOf("家用空调") >= 0) || (ProductTypeName.IndexOf("冰箱") >= 0)))
                    {
                        // Only 家用空调 and 冰箱 fetch repair items per fault. The other types keep the
                        // repair-item lists bound earlier.
                        fuwu.GetRepairItemByTroubleAsync(GZXX, ProductTypeSuffix);
                    }
                }
            }
        }
        /// <summary>
        /// 点击获取Spinner第一层数据
        /// </summary>
        private void spinner_WXXM_One_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Same gating as the first fault level, using WXXM_clicktime, for the two-level
            // repair-item tree.
            Android.Util.Log.Info("操作", "点击了第一层维修项目");
            Spinner spinner = (Spinner)sender;
            string str = String.Format("{0}", spinner.GetItemAtPosition(e.Position));
            string name_ID = null;
            foreach (DataRow dr in dt_WXXM_One_spinner.Rows)
            {
                if (GetData(dr, "NAME") == str)
                {
                    name_ID = GetData(dr, "ID");
                }
            }
            if (WXXM_clicktime > 0)
                GetSpinnerData(dt_WXXM_Tow_spinner, WXXM_Tow, GZXX_adapter, name_ID);
            WXXM_clicktime++;
        }
        /// <summary>
        /// 点击获取Spinner第二层数据
        /// </summary>
        private void spinner_WXXM_Tow_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Stores the chosen repair item. For 家用空调 it then asks for the repair type using this
            // item and the current fault, and the answer reshapes the photo area. A blank name
            // clears WXXM, which blocks saving.
            Android.Util.Log.Info("操作", "点击了第二层故障现象");
            Spinner spinner = (Spinner)sender;
            string str = String.Format("{0}", spinner.GetItemAtPosition(e.Position));
            repairItemName = str;
            foreach (DataRow dr in dt_WXXM_Tow_spinner.Rows)
            {
                if (GetData(dr, "NAME") == str)
                {
                    WXXM = GetData(dr, "ID");
                    if (string.IsNullOrWhiteSpace(str))
                        WXXM = null;
                    else
                    {
                        //只有家用空调需要以下步骤
                        if (ProductTypeName.IndexOf("家用空调") >= 0)
                            fuwu.GetRepairTypeAsync(WXXM, GZXX);
                    }
                }
            }
        }
        /// <summary>
        /// 查询表里的某一列数据(ID,NAME,PARENT,DEPTH)
        /// </summary>
        /// <param name="dr">表数据</param>
        /// <param name="columnName">列名</param>
        /// <returns></returns>
        private static string GetData(DataRow dr, string columnName)
        {
            // Returns the column value as a trimmed string, or null when the table has no such
            // column. A DBNull value becomes an empty string, not null. Example: asking a
            // two-column ID/NAME table for PARENT gives null.
            if (dr.Table.Columns.Contains(columnName))
            {
                return dr[columnName].ToString().Trim();
            }
            return null;
        }

        /// <summary>
        /// Binds views and handlers and adjusts the layout for the product type. It then restores
        /// photo paths saved by OnPause for the same order and detail.
        /// </summary>
        private void initVIew()
        {
            NJTM = FindViewById<EditText>(Resource.Id.WXM_NJTM);//内机
            WJTM = FindViewById<EditText>(Resource.Id.WXM_WJTM);
            NJTM_Photo = FindViewById<ImageView>(Resource.Id.WXM_NJTM_Photo);
            WJTM_Photo = FindViewById<ImageView>(Resource.Id.WXM_WJTM_Photo);
            GZXX_One = FindViewById<Spinner>(Resource.Id.WXM_Spinner_gzxx);
            GZXX_Tow = FindViewById<Spinner>(Resource.Id.Wxm_Spinner_gzxx_tow);
            GZXX_Three = FindViewById<Spinner>(Resource.Id.Wxm_Spinner_gzxx_three);
            WXXM_One = FindViewById<Spinner>(Resource.Id.Wxm_Spinner_wxxm);
            WXXM_Tow = FindViewById<Spinner>(Resource.Id.Wxm_Spinner_wxxm_tow);
            WXM_SSWM_LY = FindViewById<LinearLayout>(Resource.Id.WXM_SSWM);
            SSWM = FindViewById<EditText>(Resource.Id.WXM_SSWM_Message);
            btn_SSWM = FindViewById<Button>(Resource.Id.btn_WXM_SSWM);
            productLittleType = FindViewById<Spinner>(Resource.Id.WXM_productLittleType_Spinner);
            JPJBH = FindViewById<EditText>(Resource.Id.WXM_YPJBH);
            XPJBH = FindViewById<EditText>(Resource.Id.WXM_XPJBH);
            PJTM = FindViewById<EditText>(Resource.Id.WXM_PJTM);
            BZ = FindViewById<EditText>(Resource.Id.WXM_BZ);
            WXM_Back = FindViewById<ImageView>(Resource.Id.WXM_BACK);
            WXM_AddTiaoma = FindViewById<TextView>(Resource.Id.WXM_AddTiaoma);
            WXM_NJTM_LY = FindViewById<LinearLayout>(Resource.Id.WXM_LY_NJTM);
            WXM_WJTM_LY = FindViewById<LinearLayout>(Resource.Id.WXM_LY_WJTM);
            WXM_TIAOMA_RL = FindViewById<RelativeLayout>(Resource.Id.WXM_RL_TIAOMA);
            WXM_TIAOMA_LY = FindViewById<LinearLayout>(Resource.Id.WXM_hasphoto);
            R_WXM_OthenPhoto = FindViewById<RelativeLayout>(Resource.Id.WXM_othenphoto);
            rel_TP_four = FindViewById<RelativeLayout>(Resource.Id.rel_WXM_TP_four);
            L_WXM_OthenPhoto_ThreeToFour = FindViewById<LinearLayout>(Resource.Id.WXM_OthenPhoto_ThreeToFour);
            L_WXM_OthenPhoto_FiveToSix = FindViewById<LinearLayout>(Resource.Id.WXM_OthenPhoto_FiveToSix);
            WXM_YSJ_LY = FindViewById<LinearLayout>(Resource.Id.WXM_OLD_YSJ);
            YSJ = FindViewById<EditText>(Resource.Id.WXM_YSJ);
            YSJ_Photo = FindViewById<ImageView>(Resource.Id.WXM_YSJ_Photo);
            WXM_New_YSJ_LY = FindViewById<LinearLayout>(Resource.Id.WXM_NEW_YSJ);
            YSJ_NEW = FindViewById<EditText>(Resource.Id.WXM_YSJ_NEW);
            YSJ_NEW_Photo = FindViewById<ImageView>(Resource.Id.WXM_YSJ_NEW_Photo);
            WXM_txtTM = FindViewById<TextView>(Resource.Id.WXM_WXQK);
            TP_tow = FindViewById<ImageView>(Resource.Id.WXM_TP_tow);
            TP_one = FindViewById<ImageView>(Resource.Id.WXM_TP_one);
            TP_three = FindViewById<ImageView>(Resource.Id.WXM_NewPhoto);
            TP_four = FindViewById<ImageView>(Resource.Id.WXM_TP_four);
            TP_five = FindViewById<ImageView>(Resource.Id.WXM_Othen);
            TP_six = FindViewById<ImageView>(Resource.Id.Wxm_Othen_six);
            machineTypeGroup = FindViewById<RadioGroup>(Resource.Id.WXM_Repair_Type);
            Has_PhotoTopText = FindViewById<TextView>(Resource.Id.WXM_HasImg);
            TP_three_ButtomText = FindViewById<TextView>(Resource.Id.WXM_TP_three_text);
            Hasnot_PhotoTopText = FindViewById<TextView>(Resource.Id.WXM_HasnotImg);
            TP_five_ButtomText = FindViewById<TextView>(Resource.Id.WXM_TP_five_text);
            TP_four_ButtomText = FindViewById<TextView>(Resource.Id.WXM_TP_four_text);
            txt_repairPhoto = FindViewById<TextView>(Resource.Id.txt_WXM_repairPhoto);
            txt_machineType = FindViewById<TextView>(Resource.Id.txt_WXM_machineType);
            txt_WJTM = FindViewById<TextView>(Resource.Id.txt_WXM_WJTM);
            btn_record = FindViewById<Button>(Resource.Id.btn_WXM_record);
            WXM_save = FindViewById<Button>(Resource.Id.WXM_save);
            productBigType = FindViewById<EditText>(Resource.Id.WXM_productType_text);
            WXM_R_message = FindViewById<RelativeLayout>(Resource.Id.WXM_Message);
            R_WXM_recordandplay = FindViewById<RelativeLayout>(Resource.Id.WXM_recordandplay);
            timer = FindViewById<Chronometer>(Resource.Id.chronometer_WXM);
            btn_playrecord = FindViewById<Button>(Resource.Id.btn_WXM_record_play);
            WXM_R_Feiyong = FindViewById<RelativeLayout>(Resource.Id.WXM_R_Feiyong);
            L_productBigType = FindViewById<LinearLayout>(Resource.Id.WXM_productType_ly);
            L_productLittleType = FindViewById<LinearLayout>(Resource.Id.WXM_productLittleType_ly);
            L_JPJBH = FindViewById<LinearLayout>(Resource.Id.WXM_OLD_YPJ);
            L_XPJBH = FindViewById<LinearLayout>(Resource.Id.WXM_New_XPJ);
            L_PJTM = FindViewById<LinearLayout>(Resource.Id.WXM_PJTM_LY);
            L_BZ = FindViewById<LinearLayout>(Resource.Id.WXM_BZ_LY);
            btn_Feiyong = FindViewById<Button>(Resource.Id.btn_fei_yong);
            WXM_Photo_Message = FindViewById<ImageView>(Resource.Id.WXM_Photo_LY_MESSAGE);
            WXM_R_message.Click += WXM_R_message_Click;
            btn_SSWM.Click += Btn_SSWM_Click;
            btn_Feiyong.Click += Btn_Feiyong_Click;
            // The first-level spinners' handlers are attached in GetRepairTrouble, and only for
            // the types that use those levels.
            this.GZXX_Tow.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinner_Tow_ItemSelected);
            this.GZXX_Three.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinner_Three_ItemSelected);
            this.WXXM_Tow.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinner_WXXM_Tow_ItemSelected);
            this.productLittleType.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinner_productLittleType_ItemSelected);
            //冰箱、生活电器、壁挂炉没有内外机之分
            if ((ProductTypeName.IndexOf("冰箱") >= 0) || (ProductTypeName.IndexOf("生活电器") >= 0) || (ProductTypeName.IndexOf("壁挂炉") >= 0))
            {
                // Single-unit products hide the indoor barcode row and the first photo. The
                // outdoor barcode field serves as the machine barcode, with slot 2
                // (Photoaddress[1]) as its picture, which GetLostMessage checks for 生活电器.
                machineTypeGroup.Visibility = ViewStates.Gone;
                WXM_NJTM_LY.Visibility = ViewStates.Gone;
                TP_one.Visibility = ViewStates.Gone;
                txt_machineType.Visibility = ViewStates.Gone;
                TP_tow.SetImageResource(Resource.Drawable.back_1);
                txt_WJTM.Text = "机器条码";
            }
            //冰箱没有故障现象第一层
            if (ProductTypeName.IndexOf("冰箱") >= 0)
                GZXX_One.Visibility = ViewStates.Gone;
            //生活电器多出大类小类设备
            if (ProductTypeName.IndexOf("生活电器") >= 0)
            {
                // 生活电器 adds the big-type and sub-type rows and drops the first fault level, since
                // its fault tree has two levels.
                L_productBigType.Visibility = ViewStates.Visible;
                L_productLittleType.Visibility = ViewStates.Visible;
                GZXX_One.Visibility = ViewStates.Gone;
                productBigType.Text = ProductTypeName;
                R_WXM_OthenPhoto.Visibility = ViewStates.Visible;
                Has_PhotoTopText.Visibility = ViewStates.Gone;
                Hasnot_PhotoTopText.Visibility = ViewStates.Gone;
                TP_three_ButtomText.Visibility = ViewStates.Gone;
                TP_four_ButtomText.Visibility = ViewStates.Gone;
                txt_repairPhoto.Visibility = ViewStates.Gone;
                TP_five_ButtomText.Visibility = ViewStates.Gone;
                TP_six.Visibility = ViewStates.Visible;
                TP_tow.SetImageResource(Resource.Drawable.back_1);
                txt_WJTM.Text = "机器条码";
                // Its completion binds the sub-types and then calls IsChangeMessage.
                fuwu.GetChildProductNameForXJDAsync();
            }
            if ((ProductTypeName.IndexOf("商用空调") >= 0) || (ProductTypeName.IndexOf("热水器") >= 0) || (ProductTypeName.IndexOf("冰箱") >= 0) || (ProductTypeName.IndexOf("壁挂炉") >= 0))
            {
                productBigType.Text = ProductTypeName;
                R_WXM_OthenPhoto.Visibility = ViewStates.Visible;
                Has_PhotoTopText.Visibility = ViewStates.Gone;
                Hasnot_PhotoTopText.Visibility = ViewStates.Gone;
                TP_three_ButtomText.Visibility = ViewStates.Gone;
                TP_four_ButtomText.Visibility = ViewStates.Gone;
                txt_repairPhoto.Visibility = ViewStates.Gone;
                TP_five_ButtomText.Visibility = ViewStates.Gone;
                TP_six.Visibility = ViewStates.Visible;
            }
            if ((ProductTypeName.IndexOf("商用空调") >= 0))
            {
                WXM_R_Feiyong.Visibility = ViewStates.Visible;
            }
            // The scan icons fill their own EditText through the shared ZxingScan helper.
            NJTM_Photo.Click += delegate
            { ZxingScan.scan.Init(this, NJTM); };
            WJTM_Photo.Click += delegate
            { ZxingScan.scan.Init(this, WJTM); };
            YSJ_Photo.Click += delegate
            { ZxingScan.scan.Init(this, YSJ); };
            YSJ_NEW_Photo.Click += delegate
            { ZxingScan.scan.Init(this, YSJ_NEW); };

            WXM_AddTiaoma.Click += WXM_AddTiaoma_Click;
            WXM_TIAOMA_RL.Click += WXM_TIAOMA_RL_Click;
            R_WXM_OthenPhoto.Click += R_WXM_OthenPhoto_Click;
            machineTypeGroup.CheckedChange += machineTypeGroup_CheckedChange;
            TP_one.Click += delegate
            {
                // "xx" stands for any value other than "cp": a filled slot opens its photo for
                // viewing, while an empty slot starts the camera.
                TakePhoto(1, TP_one, "xx");
            };
            TP_tow.Click += delegate
            {
                TakePhoto(2, TP_tow, "xx");
            };
            TP_three.Click += delegate
            {
                TakePhoto(3, TP_three, "xx");
            };
            TP_four.Click += delegate
            {
                TakePhoto(4, TP_four, "xx");
            };
            TP_five.Click += delegate
            {
                TakePhoto(5, TP_five, "xx");
            };
            TP_six.Click += delegate
            {
                TakePhoto(6, TP_six, "xx");
            };
            WXM_Back.Click += delegate
            {
                this.Finish();
            };
            // The Intent's barcodes are only defaults; IsChangeMessage later overwrites them with
            // the saved detail's barcodes.
            NJTM.Text = InnerBarcode;
            WJTM.Text = OutterBarcode;
            btn_record.Click += btn_record_Click;
            btn_playrecord.Click += btn_playrecord_Click;
            timer.ChronometerTick += timer_ChronometerTick;
            WXM_save.Click += WXM_save_Click;
            /***
             *离开页面，数据存储
             **/
            mPrefs = this.GetSharedPreferences("data", FileCreationMode.Private);
            // From here on mPrefs refers to the "data" store rather than "DengLu".
            Uri_Path = mPrefs.GetString("Uri_Path_Save", "");
            string dh_Save = mPrefs.GetString("dh_Save", null);
            if (dh_Save != null)
            {
                // Saved paths are reused only for the same order and detail, and only if the file
                // still exists. Example: leaving to take a photo and returning restores it, while
                // opening another detail of the same order does not.
                if (dh_Save == dh && mPrefs.GetString("DetailId_Save", null) == DetailID)
                {
                    string savedPhotoPath = mPrefs.GetString("s1_Save", null);
                    if (savedPhotoPath != null)
                    {
                        if (System.IO.File.Exists(savedPhotoPath))
                        {
                            Photoaddress[0] = savedPhotoPath;
                            bm1 = GetImage(savedPhotoPath);
                            TP_one.SetImageBitmap(bm1);
                        }
                    }
                    savedPhotoPath = mPrefs.GetString("s2_Save", null);
                    if (savedPhotoPath != null)
                    {
                        if (System.IO.File.Exists(savedPhotoPath))
                        {
                            Photoaddress[1] = savedPhotoPath;
                            bm2 = GetImage(savedPhotoPath);
                            TP_tow.SetImageBitmap(bm2);
                        }
                    }
                    savedPhotoPath = mPrefs.GetString("s3_Save", null);
                    if (savedPhotoPath != null)
                    {
                        if (System.IO.File.Exists(savedPhotoPath))
                        {
                            Photoaddress[2] = savedPhotoPath;
                            bm3 = GetImage(savedPhotoPath);
                            TP_three.SetImageBitmap(bm3);
                        }
                    }
                    savedPhotoPath = mPrefs.GetString("s4_Save", null);
                    if (savedPhotoPath != null)
                    {
                        if (System.IO.File.Exists(savedPhotoPath))
                        {
                            Photoaddress[3] = savedPhotoPath;
                            bm4 = GetImage(savedPhotoPath);
                            TP_four.SetImageBitmap(bm4);
                        }
                    }
                    savedPhotoPath = mPrefs.GetString("s5_Save", null);
                    if (savedPhotoPath != null)
                    {
                        if (System.IO.File.Exists(savedPhotoPath))
                        {
                            Photoaddress[4] = savedPhotoPath;
                            bm5 = GetImage(savedPhotoPath);
                            TP_five.SetImageBitmap(bm5);
                        }
                    }
                    savedPhotoPath = mPrefs.GetString("s6_Save", null);
                    if (savedPhotoPath != null)
                    {
                        if (System.IO.File.Exists(savedPhotoPath))
                        {
                            Photoaddress[5] = savedPhotoPath;
                            bm6 = GetImage(savedPhotoPath);
                            TP_six.SetImageBitmap(bm6);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens PGWebView on the fee page for this employee, whose address is built from EmpID and
        /// GUID.
        /// </summary>
        private void Btn_Feiyong_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(Actity.PGWebView));
            intent.PutExtra("uri", "http://repair.example:8096/repairFee/fee/" + EmpID + "/" + GUID);
            StartActivity(intent);
        }

        /// <summary>
        /// 重写开机按钮事件
        /// </summary>
        private void Btn_SSWM_Click(object sender, EventArgs e)
        {
            // Sends the order number and the text typed in SSWM. The reply arrives in
            // Fuwu_AcquireMachinePasswordCompleted.
            fuwu.AcquireMachinePasswordAsync(dh, SSWM.Text);
        }
        /// <summary>
        /// 音频播放超过限定时间强制停止
        /// </summary>
        private void timer_ChronometerTick(object sender, EventArgs e)
        {
            // Example: Base set at 50000 ms of uptime; at 60001 the difference exceeds 10000.
            // Timing then stops, an active recording is stopped and released, and recording is
            // allowed again. This matches SetMaxDuration(10000) and also ends playback's lock on
            // the record button.
            if (SystemClock.ElapsedRealtime() - timer.Base > 10000)
            {
                timer.Stop();
                if (isrecord)
                {
                    mRecorder.Stop();
                    mRecorder.Release();
                }
                btn_record.Enabled = true;
                btn_record.Text = "已录音，点击重录";
            }
        }
        /// <summary>
        /// 录音播放
        /// </summary>
        private void btn_playrecord_Click(object sender, EventArgs e)
        {
            // Playback needs a file and ten seconds since recording started. Example: recording
            // started at 20000 ms and play pressed at 26000: 6000 is under 10000, so the toast is
            // shown.
            if ((Java.Lang.JavaSystem.CurrentTimeMillis() - mStartingTimeMillis) < 10000 || mFilePath == null)
            {
                Toast.MakeText(this, "还未录音完毕", ToastLength.Short).Show();
            }
            else
            {
                // Recording is blocked while the clip plays; the chronometer tick re-enables it
                // after ten seconds.
                btn_record.Enabled = false;
                Android.Net.Uri uri = Android.Net.Uri.Parse(mFilePath);
                MediaPlayer mp = new MediaPlayer();
                if (mp != null)
                {
                    // The player releases itself when the clip finishes.
                    mp.Completion += delegate { mp.Release(); };
                    // Clearing isrecord keeps the tick handler from stopping a recorder during
                    // playback.
                    isrecord = false;
                    //播放器设置音频源
                    mp.SetDataSource(this, uri);
                    timer.Base = SystemClock.ElapsedRealtime();
                    mp.Prepare();
                    mp.Start();
                    timer.Start();
                }
            }
        }
        /// <summary>
        /// 开始录音
        /// </summary>
        private void btn_record_Click(object sender, EventArgs e)
        {
            // Only RECORD_AUDIO is checked, while storage and audio permissions are both requested
            // with code 1. The tap then ends, and the user taps again after granting.
            int hasPermission = PermissionChecker.CheckSelfPermission(this, Android.Manifest.Permission.RecordAudio);
            if (hasPermission != (int)Android.Content.PM.Permission.Granted)
            {
                ActivityCompat.RequestPermissions(this, new string[] { Android.Manifest.Permission.WriteExternalStorage, Android.Manifest.Permission.RecordAudio }, 1);
                return;
            }
            timer.Base = SystemClock.ElapsedRealtime();
            timer.Start();
            //目标文件存储地址
            Java.IO.File storageDir = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryMusic + "/GLPGSoundRecorder");
            // Recordings go to a GLPGSoundRecorder folder under the public Music directory,
            // created on first use. Each file gets a new GUID name, so re-recording never
            // overwrites an earlier file.
            if (!storageDir.Exists())
            {
                storageDir.Mkdirs();
            }

            string fileName = System.String.Format("Sound_{0}.mp4", System.Guid.NewGuid());
            Java.IO.File soundFile = new Java.IO.File(storageDir, fileName);
            Android.Net.Uri soundUri = Android.Net.Uri.FromFile(soundFile);

            // Mono AAC in an MPEG-4 container at 44100 Hz and 192000 bit/s. The setters follow
            // MediaRecorder's required order (source, then format, then output and encoder) before
            // Prepare.
            mRecorder = new MediaRecorder();
            //设置声音采集来源（一般为麦克）
            mRecorder.SetAudioSource(AudioSource.Mic);//声源
            //设置文件编码格式
            mRecorder.SetOutputFormat(OutputFormat.Mpeg4);
            //设置文件输出路径
            mRecorder.SetOutputFile(soundUri.Path);
            //设置文件音频编码
            mRecorder.SetAudioEncoder(AudioEncoder.AacAdts);
            //设置音频声道,1单声道,2立体声
            mRecorder.SetAudioChannels(1);
            //设置音频采样率
            mRecorder.SetAudioSamplingRate(44100);
            //设置编码的采样比特率
            mRecorder.SetAudioEncodingBitRate(192000);
            // The recorder stops on its own after 10000 ms, the same limit the chronometer
            // enforces.
            mRecorder.SetMaxDuration(10000);
            try
            {
                btn_record.Enabled = false;
                isrecord = true;
                mRecorder.Prepare();
                mRecorder.Start();
                // mFilePath is set only after Start succeeds, so a failed start leaves the
                // previous recording in place.
                mFilePath = soundUri.Path;
                mStartingTimeMillis = Java.Lang.JavaSystem.CurrentTimeMillis();
            }
            catch (Java.Lang.Exception)
            {
                // On failure the timer, the flag and the button are reset so the user can try
                // again.
                timer.Stop();
                mRecorder.Release();
                isrecord = false;
                btn_record.Enabled = true;
            }
        }
        /// <summary>
        /// 事件处理
        /// </summary>
        private void WXM_R_message_Click(object sender, EventArgs e)
        {
            // Toggles the four optional part and remark rows. otherInfoState alternates between 1
            // (hidden) and 2 (shown) and picks the arrow icon.
            switch (otherInfoState)
            {
                case 1:
                    L_JPJBH.Visibility = ViewStates.Visible;
                    L_XPJBH.Visibility = ViewStates.Visible;
                    L_PJTM.Visibility = ViewStates.Visible;
                    L_BZ.Visibility = ViewStates.Visible;
                    WXM_Photo_Message.SetImageResource(Resource.Drawable.icon_right_click);
                    otherInfoState = 2;
                    break;
                case 2:
                    L_JPJBH.Visibility = ViewStates.Gone;
                    L_XPJBH.Visibility = ViewStates.Gone;
                    L_PJTM.Visibility = ViewStates.Gone;
                    L_BZ.Visibility = ViewStates.Gone;
                    WXM_Photo_Message.SetImageResource(Resource.Drawable.icon_right);
                    otherInfoState = 1;
                    break;
            }
        }
        /// <summary>
        /// 单选按钮事件
        /// </summary>
        private void machineTypeGroup_CheckedChange(object sender, RadioGroup.CheckedChangeEventArgs e)
        {
            // Maps the checked radio to the code saved as RepairInnerOrOutter, using the same
            // codes IsChangeMessage maps back.
            switch (e.CheckedId)
            {
                case Resource.Id.repair_one:
                    RepairInnerOrOutter = "1";
                    break;
                case Resource.Id.repair_tows:
                    RepairInnerOrOutter = "2";
                    break;
                case Resource.Id.repair_Three:
                    RepairInnerOrOutter = "3";
                    break;
            }
        }
        /// <summary>
        /// 是否展开第四五张照片
        /// </summary>
        private void R_WXM_OthenPhoto_Click(object sender, EventArgs e)
        {
            // Shows or hides slots 3 to 6 together, keyed on the visibility of the ThreeToFour
            // row. Any other visibility state changes nothing.
            switch (L_WXM_OthenPhoto_ThreeToFour.Visibility)
            {
                case ViewStates.Visible:
                    L_WXM_OthenPhoto_ThreeToFour.Visibility = ViewStates.Gone;
                    L_WXM_OthenPhoto_FiveToSix.Visibility = ViewStates.Gone;
                    break;
                case ViewStates.Gone:
                    L_WXM_OthenPhoto_ThreeToFour.Visibility = ViewStates.Visible;
                    L_WXM_OthenPhoto_FiveToSix.Visibility = ViewStates.Visible;
                    break;
            }
        }
        /// <summary>
        /// 添加条码
        /// </summary>
        private void WXM_AddTiaoma_Click(object obj, EventArgs arg)
        {
            // Reveals every barcode row at once; nothing here hides them again.
            WXM_NJTM_LY.Visibility = ViewStates.Visible;
            WXM_WJTM_LY.Visibility = ViewStates.Visible;
            WXM_TIAOMA_RL.Visibility = ViewStates.Visible;
            WXM_YSJ_LY.Visibility = ViewStates.Visible;
            WXM_New_YSJ_LY.Visibility = ViewStates.Visible;
        }
        /// <summary>
        /// 显示条码
        /// </summary>
        private void WXM_TIAOMA_RL_Click(object obj, EventArgs arg)
        {
            // Toggles the barcode block between shown and gone; any other state is left alone.
            switch (WXM_TIAOMA_LY.Visibility)
            {
                case ViewStates.Visible:
                    WXM_TIAOMA_LY.Visibility = ViewStates.Gone;
                    break;
                case ViewStates.Gone:
                    WXM_TIAOMA_LY.Visibility = ViewStates.Visible;
                    break;
            }
        }
        /// <summary>
        /// 保存按钮
        /// </summary>
        private void WXM_save_Click(object obj, EventArgs arg)
        {
            // Checks run in a fixed order and only the first failure is reported. The order is:
            // machine type (not asked for 生活电器, 冰箱 or 壁挂炉), repair item, fault, GetLostMessage,
            // then the old/new part code pair. Only after all pass is the upload started.
            int n = 0;
            //需要维修机型为空时返回true
            if ((machineTypeGroup.CheckedRadioButtonId == -1) && (ProductTypeName.IndexOf("生活电器") < 0) && (ProductTypeName.IndexOf("冰箱") < 0) && (ProductTypeName.IndexOf("壁挂炉") < 0))
            {
                Toast.MakeText(this, "请选择维修机型类型", ToastLength.Short).Show();
            }
            else
            //需要判断维修项目为空时返回true
            if (string.IsNullOrWhiteSpace(this.WXXM))
            {
                Toast.MakeText(this, "请选择维修项目", ToastLength.Short).Show();
            }
            else
            //需要判断故障现象为空时返回true
            if (string.IsNullOrWhiteSpace(this.GZXX))
            {
                Toast.MakeText(this, "请选择故障现象", ToastLength.Short).Show();
            }
            else
            {
                string mesg = GetLostMessage();
                if (mesg != null)
                {
                    new AlertDialog.Builder(this).SetTitle("温馨提示").SetMessage(mesg).SetPositiveButton("关闭", (obje, args) => { }).Show();
                    return;
                }
                // n counts the filled part-code fields. Example: old code filled and new code
                // blank gives n = 1, which is refused; both filled or both blank pass.
                n = string.IsNullOrWhiteSpace(this.JPJBH.Text) ? n : n + 1;
                n = string.IsNullOrWhiteSpace(this.XPJBH.Text) ? n : n + 1;
                if (n == 2 || n == 0)
                {
                    mag = new ProgressDialog(this);
                    mag.SetProgressStyle(Android.App.ProgressDialogStyle.Spinner);
                    mag.SetMessage("正在玩命上传中......");
                    mag.SetCancelable(false);
                    mag.Show();

                    // The detail carries the IDs and display names of the fault and repair item,
                    // the slot paths (the compressed "new" files) and the audio path.
                    DataDetail data = new DataDetail();
                    data.InnerBarcode = NJTM.Text;
                    data.OutterBarcode = WJTM.Text;
                    data.OldItem = JPJBH.Text;
                    data.NewItem = XPJBH.Text;
                    data.ItemCode = PJTM.Text;
                    data.ChildProductTypeName = childProductTypeName;
                    data.RepairItem = WXXM;
                    data.Trouble = GZXX;
                    data.TroubleName = troubleName;
                    data.RepairItemName = repairItemName;
                    Console.WriteLine(troubleName);
                    Console.WriteLine(repairItemName);
                    data.DetailID = DetailID;
                    data.OldCompressorItem = YSJ.Text;
                    data.NewCompressorItem = YSJ_NEW.Text;
                    data.Remark = BZ.Text;
                    data.RepairInnerOrOutter = RepairInnerOrOutter;
                    data.FilePath1 = Photoaddress[0];
                    data.FilePath2 = Photoaddress[1];
                    data.FilePath3 = Photoaddress[2];
                    data.FilePath4 = Photoaddress[3];
                    data.FilePath5 = Photoaddress[4];
                    data.FilePath6 = Photoaddress[5];
                    data.AudioLocalPath = mFilePath;
                    Console.WriteLine(mFilePath);
                    // Reads every photo and the audio file into memory before sending.
                    var filesStart = GetFiles(data);
                    // Removing the handler before adding it keeps exactly one subscription after
                    // repeated saves, so each result is handled once.
                    fuwu.DataAcquisitionCompleted -= new DataAcquisitionCompletedEventHandler(fuwu_DataAcquisitionCompleted);
                    fuwu.DataAcquisitionCompleted += new DataAcquisitionCompletedEventHandler(fuwu_DataAcquisitionCompleted);
                    fuwu.DataAcquisitionAsync(dh, data, filesStart);
                }
                else
                {
                    Toast.MakeText(this, "新旧配件编码需要都采集或都不采集", ToastLength.Short).Show();
                }
            }
        }
        /// <summary>
        /// 缺少信息
        /// </summary>
        /// <returns></returns>
        private string GetLostMessage()
        {
            // Returns null when nothing is missing; otherwise it lists the missing items separated
            // by newlines. Only 生活电器 and 家用空调 have checks, so other product types always pass.
            string result = null;
            if (ProductTypeName.IndexOf("生活电器") >= 0)  //生活电器
            {
                if (string.IsNullOrWhiteSpace(WJTM.Text))
                    result = "请扫描或录入机器条码";
                // For 生活电器, slot 2 holds the machine barcode photo.
                if (Photoaddress[1] == "")
                    if (result == null)
                        result = "请采集机器条码照片";
                    else result += "\n请采集机器条码照片";
            }
            if (ProductTypeName.IndexOf("家用空调") >= 0)  //家用空调
            {
                //RadioButton选中的内外机类型
                RadioButton rb = FindViewById<RadioButton>(machineTypeGroup.CheckedRadioButtonId);

                // rb is the checked radio. WXM_save_Click has already required one for 家用空调,
                // because that type is not exempted. When the checked radio's text is "内机", the
                // outdoor barcode and its photo are not required.
                if (string.IsNullOrWhiteSpace(NJTM.Text))
                    result = "请扫描或录入内机条码";
                if (string.IsNullOrWhiteSpace(WJTM.Text) && rb.Text != "内机")
                    result += "\n请扫描或录入外机条码";
                if (Photoaddress[0] == "")
                    result += "\n请拍摄内机条码照片";
                if (Photoaddress[1] == "" && rb.Text != "内机")
                    result += "\n请拍摄外机条码照片";
                // Extra photos depend on the repair type last returned by GetRepairType. Indexes
                // 2, 3 and 4 are slots 3, 4 and 5, captioned in fuwu_GetRepairTypeCompleted.
                if (Weixiuresult != null)
                {
                    switch (Weixiuresult)
                    {
                        case "更换压缩机类":
                            if (string.IsNullOrWhiteSpace(YSJ_NEW.Text))
                                result += "\n请扫描或录入新压缩机条码";
                            if (string.IsNullOrWhiteSpace(YSJ.Text))
                                result += "\n请扫描或录入旧压缩机条码";
                            if (Photoaddress[2] == "")
                                result += "\n请拍摄旧压缩机条码照片";
                            if (Photoaddress[3] == "")
                                result += "\n请拍摄新压缩机条码照片";
                            if (Photoaddress[4] == "")
                                result += "\n请拍摄旧压缩机铭牌照照片";
                            break;
                        case "漏氟类（有厂家logo）":
                            if (Photoaddress[2] == "")
                                result += "\n请拍摄漏点位置照片";
                            if (Photoaddress[3] == "")
                                result += "\n请拍摄旧厂家logo照片";
                            break;
                        case "漏氟类（无厂家logo）":
                            if (Photoaddress[4] == "")
                                result += "\n请拍摄漏点位置照片";
                            break;
                        case "漏氟类（无故障点）":
                            if (Photoaddress[4] == "")
                                result += "\n请拍摄压力检测照片";
                            break;
                        case "控制器类（变频机）":
                            if (Photoaddress[2] == "")
                                result += "\n请拍摄内机故障代码照片（没有内机故障代码则拍内机照片）";
                            if (Photoaddress[3] == "")
                                result += "\n请拍摄二代变频检测仪检查结果照片（定频机拍摄位置照片）";
                            if (Photoaddress[4] == "")
                                result += "\n请拍摄旧控制器条码标签照片";
                            break;
                        case "控制器类（定频机）":
                            if (Photoaddress[2] == "")
                                result += "\n请拍摄内机显示故障代码照片（没有内机故障代码则拍内机照片）";
                            if (Photoaddress[3] == "")
                                result += "\n请拍摄故障位置照片";
                            if (Photoaddress[4] == "")
                                result += "\n请拍摄旧控制器条码标签照片";
                            break;
                        case "噪音类（有厂家logo）":
                            if (mFilePath == null)
                                result += "\n请录音";
                            if (Photoaddress[4] == "")
                                result += "\n请拍摄旧厂家logo照片";
                            break;
                        case "噪音类（无厂家logo）":
                            if (mFilePath == null)
                                result += "\n请录音";
                            if (Photoaddress[4] == "")
                                result += "\n请拍摄故障位置图片";
                            break;
                        case "其它故障类（有厂家logo）":
                            if (Photoaddress[2] == "")
                                result += "\n请拍摄旧厂家LOGO图片";
                            if (Photoaddress[3] == "")
                                result += "\n请拍摄故障位置图片";
                            break;
                        case "其它故障类（无厂家logo）":
                            if (Photoaddress[4] == "")
                                result += "\n请拍摄故障位置图片";
                            break;
                        case "非故障服务类":
                            // A photo in either of the two slots is enough.
                            if ((Photoaddress[4] == "") && (Photoaddress[3] == ""))
                                result += "\n请拍摄服务内容位置图片";
                            break;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// 返回数据
        /// </summary>
        private void fuwu_DataAcquisitionCompleted(object sender, DataAcquisitionCompletedEventArgs arg)
        {
            // The progress dialog is closed in every case. A reply containing "error" is shown and
            // the form stays open for another try; any other reply counts as success.
            if (arg.Error != null)
            {
                mag.Dismiss();
                Android.App.AlertDialog.Builder dialog = new AlertDialog.Builder(this)
                    .SetTitle("警报")
                    .SetMessage("网络异常，请检查您的设备网络")
                    .SetPositiveButton("确定", (senderAlert, args) =>
                    {
                    });
                dialog.Show();
                return;
            }
            string result = arg.Result;

            mag.Dismiss();
            if (result.Contains("error"))
                Toast.MakeText(this, result, ToastLength.Short).Show();
            else
            {
                // Set before Finish so that the OnPause which follows clears the saved photo
                // paths.
                Isagain = true;
                Toast.MakeText(this, "数据上传完成", ToastLength.Short).Show();
                this.Finish();
            }
        }

        /// <summary>
        /// 获取照片
        /// </summary>
        /// <returns>The files.</returns>
        /// <param name="d">D.</param>
        private FileItem[] GetFiles(DataDetail d)
        {
            // Turns the detail's paths into upload items, skipping blank ones. Index names the
            // slot, not the list position: 0 to 5 for photos and 6 for audio, and only audio gets
            // ext "mp4". Example: only photo 2 and audio give two items with Index 1 and 6.
            List<FileItem> files = new List<FileItem>();
            if (!string.IsNullOrWhiteSpace(d.FilePath1))
            {
                FileItem item = GetItem(0, d.FilePath1, null);
                files.Add(item);
            }
            if (!string.IsNullOrWhiteSpace(d.FilePath2))
            {
                FileItem item = GetItem(1, d.FilePath2, null);
                files.Add(item);
            }
            if (!string.IsNullOrWhiteSpace(d.FilePath3))
            {
                FileItem item = GetItem(2, d.FilePath3, null);
                files.Add(item);
            }
            if (!string.IsNullOrWhiteSpace(d.FilePath4))
            {
                FileItem item = GetItem(3, d.FilePath4, null);
                files.Add(item);
            }
            if (!string.IsNullOrWhiteSpace(d.FilePath5))
            {
                FileItem item = GetItem(4, d.FilePath5, null);
                files.Add(item);
            }
            if (!string.IsNullOrWhiteSpace(d.FilePath6))
            {
                FileItem item = GetItem(5, d.FilePath6, null);
                files.Add(item);
            }
            if (!string.IsNullOrWhiteSpace(d.AudioLocalPath))
            {
                FileItem item = GetItem(6, d.AudioLocalPath, "mp4");
                files.Add(item);
            }
            return files.ToArray();
        }
        /// <summary>
        /// 生成上传文件项
        /// </summary>
        /// <param name="index">index.</param>
        /// <param name="filepath">Filepath.</param>
        private FileItem GetItem(int index, string filepath, string ext)
        {
            // Wraps one file's bytes. Data is null when GetByte cannot find the file.
            byte[] bytes = GetByte(filepath);
            FileItem item = new FileItem();
            item.Ext = ext;
            item.Index = index;
            item.Data = bytes;
            return item;
        }
        /// <summary>
        /// 得到二进制文件的数组
        /// </summary>
        /// <returns>The byte.</returns>
        /// <param name="filePath">File path.</param>
        private byte[] GetByte(string filePath)
        {
            // Reads the whole file into one array sized from its length. A missing file shows a
            // toast and returns null.
            byte[] bytes = null;
            if (!System.IO.File.Exists(filePath))
                Toast.MakeText(this, "not found file", ToastLength.Long).Show();
            else
            using (FileStream fs = new FileStream(filePath, FileMode.Open))
            {
                bytes = new byte[fs.Length];
                fs.Read(bytes, 0, bytes.Length);
                fs.Close();
            }
            return bytes;
        }
        /// <summary>
        /// 扫描条码赋值
        /// </summary>
        /// <param name="et">Et.</param>
        public async void scan(EditText et)
        {
            // Opens the ZXing scanner with its captions and writes the decoded text into et. A
            // null result clears the field.
            MobileBarcodeScanner Scanner = new MobileBarcodeScanner(this);
            Scanner.AutoFocus();
            Scanner.UseCustomOverlay = false;
            Scanner.TopText = "请保持手机与条码至少10厘米以上距离，\r\n红线对准条码中间";
            Scanner.BottomText = "请等候，扫描将自动完成";
            Scanner.CancelButtonText = "取消";
            Scanner.FlashButtonText = "闪光灯";

            ZXing.Result result = await Scanner.Scan();

            if (result != null)
            {
                et.Text = result.Text;
            }
            else
            {
                et.Text = "";
            }
        }
        #region 照相相关
        /// <summary>
        /// 拍照
        /// </summary>
        /// <param name="Number">图片对应的index.</param>
        /// <param name="Img">ImageView控件.</param>
        private void TakePhoto(int Number, ImageView Img, string cp)
        {
            // With a photo already in the slot and cp not "cp", opens BitPhoto on it with request
            // code Number + 6; otherwise starts the camera with code Number. Example: Number 3
            // with Photoaddress[2] filled gives code 9. OnActivityResult answers 9 by calling back
            // with "cp", which forces a retake.
            if (!string.IsNullOrWhiteSpace(Photoaddress[Number -1]) && cp != "cp")
            {
                Intent intent = new Intent(this, typeof(BitPhoto));
                intent.PutExtra("dh", Photoaddress[Number - 1]);
                StartActivityForResult(intent, Number + 6);
            }
            else
            {
                CreateDirectoryForPictures();
                Uri_Path = string.Format("Photo_{0}.jpg", System.Guid.NewGuid());
                Intent intent = new Intent(Android.Provider.MediaStore.ActionImageCapture);
                _file = new Java.IO.File(_dir, Uri_Path);
                Android.Net.Uri outputFileUri = Android.Net.Uri.FromFile(_file);
                intent.PutExtra(Android.Provider.MediaStore.ExtraOutput, outputFileUri);
                // Uri_Path now holds the camera's full target path rather than the bare file name;
                // OnActivityResult compresses from it.
                Uri_Path = outputFileUri.Path;
                StartActivityForResult(intent, Number);
            }
        }
        /// <summary>
        /// 存储照片文件夹
        /// </summary>
        private void CreateDirectoryForPictures()
        {
            // Makes sure the Jalsato folder under the public Pictures directory exists and keeps
            // it in _dir for TakePhoto.
            var dir = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures);
            _dir = new Java.IO.File(dir, "Jalsato");
            if (!_dir.Exists())
            {
                _dir.Mkdirs();
            }
        }
        /// <summary>
        /// 拍照回调
        /// </summary>
        /// <param name="requestCode">Request code.</param>
        /// <param name="resultCode">Result code.</param>
        /// <param name="data">Data.</param>
        protected override void OnActivityResult(int requestCode, [Android.Runtime.GeneratedEnum] Android.App.Result resultCode, Intent data)
        {
            // Only Ok results are handled. Codes 1 to 6 are new photos, compressed into a sibling
            // file with "new" appended that becomes the slot's path and thumbnail. Codes 7 to 12
            // come back from the viewer and retake slot code − 6, asking first when no address is
            // known for the watermark.
            base.OnActivityResult(requestCode, resultCode, data);
            if (resultCode == Android.App.Result.Ok)
            {
                try
                {
                    if (Uri_Path == null)
                    {
                        new AlertDialog.Builder(this).SetMessage("无法找到照片\n\n" + _file.Path).SetPositiveButton("确定",
                            (senderAlert, args) => { }).SetCancelable(false).Show();
                        return;
                    }
                    switch (requestCode)
                    {
                        case 1:
                            bm1 = CompressImage(Uri_Path);
                            // CompressImage deletes the camera original, so only the "new" file
                            // remains. Example: Photo_<guid>.jpg becomes Photo_<guid>.jpgnew.
                            Photoaddress[0] = Uri_Path + "new";
                            TP_one.SetImageBitmap(bm1);
                            break;
                        case 2:
                            bm2 = CompressImage(Uri_Path);
                            Photoaddress[1] = Uri_Path + "new";
                            TP_tow.SetImageBitmap(bm2);
                            break;
                        case 3:
                            bm3 = CompressImage(Uri_Path);
                            Photoaddress[2] = Uri_Path + "new";
                            TP_three.SetImageBitmap(bm3);
                            break;
                        case 4:
                            bm4 = CompressImage(Uri_Path);
                            Photoaddress[3] = Uri_Path + "new";
                            TP_four.SetImageBitmap(bm4);
                            break;
                        case 5:
                            bm5 = CompressImage(Uri_Path);
                            Photoaddress[4] = Uri_Path + "new";
                            TP_five.SetImageBitmap(bm5);
                            break;
                        case 6:
                            bm6 = CompressImage(Uri_Path);
                            Photoaddress[5] = Uri_Path + "new";
                            TP_six.SetImageBitmap(bm6);
                            break;
                        case 7:
                            if (BaiDuAddress.baiDuAddress.Address == null)
                            {
                                new AlertDialog.Builder(this)
                                    .SetTitle("警告")
                                    .SetMessage("地址无法获取，请问是否继续拍照")
                                    .SetPositiveButton("确定", delegate
                                    {
                                        TakePhoto(1, TP_one, "cp");
                                    })
                                    .SetNegativeButton("取消", delegate
                                    {

                                    }).Show();
                            }
                            else
                                TakePhoto(1, TP_one, "cp");
                            break;
                        case 8:
                            if (BaiDuAddress.baiDuAddress.Address == null)
                            {
                                new AlertDialog.Builder(this)
                                    .SetTitle("警告")
                                    .SetMessage("地址无法获取，请问是否继续拍照")
                                    .SetPositiveButton("确定", delegate
                                    {
                                        TakePhoto(2, TP_tow, "cp");
                                    })
                                    .SetNegativeButton("取消", delegate
                                    {

                                    }).Show();
                            }
                            else
                                TakePhoto(2, TP_tow, "cp");
                            break;
                        case 9:
                            if (BaiDuAddress.baiDuAddress.Address == null)
                            {
                                new AlertDialog.Builder(this)
                                    .SetTitle("警告")
                                    .SetMessage("地址无法获取，请问是否继续拍照")
                                    .SetPositiveButton("确定", delegate
                                    {
                                        TakePhoto(3, TP_three, "cp");
                                    })
                                    .SetNegativeButton("取消", delegate
                                    {

                                    }).Show();
                            }
                            else
                                TakePhoto(3, TP_three, "cp");
                            break;
                        case 10:
                            if (BaiDuAddress.baiDuAddress.Address == null)
                            {
                                new AlertDialog.Builder(this)
                                    .SetTitle("警告")
                                    .SetMessage("地址无法获取，请问是否继续拍照")
                                    .SetPositiveButton("确定", delegate
                                    {
                                        TakePhoto(4, TP_four, "cp");
                                    })
                                    .SetNegativeButton("取消", delegate
                                    {

                                    }).Show();
                            }
                            else
                                TakePhoto(4, TP_four, "cp");
                            break;
                        case 11:
                            if (BaiDuAddress.baiDuAddress.Address == null)
                            {
                                new AlertDialog.Builder(this)
                                    .SetTitle("警告")
                                    .SetMessage("地址无法获取，请问是否继续拍照")
                                    .SetPositiveButton("确定", delegate
                                    {
                                        TakePhoto(5, TP_five, "cp");
                                    })
                                    .SetNegativeButton("取消", delegate
                                    {

                                    }).Show();
                            }
                            else
                                TakePhoto(5, TP_five, "cp");
                            break;
                        case 12:
                            if (BaiDuAddress.baiDuAddress.Address == null)
                            {
                                new AlertDialog.Builder(this)
                                    .SetTitle("警告")
                                    .SetMessage("地址无法获取，请问是否继续拍照")
                                    .SetPositiveButton("确定", delegate
                                    {
                                        TakePhoto(6, TP_six, "cp");
                                    })
                                    .SetNegativeButton("取消", delegate
                                    {

                                    }).Show();
                            }
                            else
                                TakePhoto(6, TP_six, "cp");
                            break;
                    }
                }
                catch (Exception e)
                {
                    Toast.MakeText(this, e.Message, ToastLength.Short).Show();
                }
            }
        }
        /// <summary>
        /// 暂时存储数据
        /// </summary>
        protected override void OnPause()
        {
            // Saves the order, the detail, the pending camera path and the slot paths so initVIew
            // can restore them. After a successful upload the slots are stored as empty strings,
            // which fail the File.Exists check on restore.
            base.OnPause();
            /*****
             * 数据保存
             *****/
            ISharedPreferences mPrefs = this.GetSharedPreferences("data", FileCreationMode.Private);
            ISharedPreferencesEditor editor = mPrefs.Edit();
            editor.PutString("Uri_Path_Save", Uri_Path);
            editor.PutString("dh_Save", dh);
            editor.PutString("DetailId_Save", DetailID);
            if (!Isagain)
            {
                editor.PutString("s1_Save", Photoaddress[0]);
                editor.PutString("s2_Save", Photoaddress[1]);
                editor.PutString("s3_Save", Photoaddress[2]);
                editor.PutString("s4_Save", Photoaddress[3]);
                editor.PutString("s5_Save", Photoaddress[4]);
                editor.PutString("s6_Save", Photoaddress[5]);
            }
            else
            {
                editor.PutString("s1_Save", "");
                editor.PutString("s2_Save", "");
                editor.PutString("s3_Save", "");
                editor.PutString("s4_Save", "");
                editor.PutString("s5_Save", "");
                editor.PutString("s6_Save", "");
            }
            editor.Commit();
        }
        /// <summary>
        /// Disposes the location client and recycles every thumbnail still held, then requests a
        /// garbage collection.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            if (mLocationClient != null) mLocationClient.Dispose();
            #region 释放Bitmap资源
            if (bm1 != null)
                if (!bm1.IsRecycled)
                {
                    bm1.Recycle();
                    bm1 = null;
                }
            if (bm2 != null)
                if (!bm2.IsRecycled)
                {
                    bm2.Recycle();
                    bm2 = null;
                }
            if (bm3 != null)
                if (!bm3.IsRecycled)
                {
                    bm3.Recycle();
                    bm3 = null;
                }
            if (bm4 != null)
                if (!bm4.IsRecycled)
                {
                    bm4.Recycle();
                    bm4 = null;
                }
            if (bm5 != null)
                if (!bm5.IsRecycled)
                {
                    bm5.Recycle();
                    bm5 = null;
                }
            if (bm6 != null)
                if (!bm6.IsRecycled)
                {
                    bm6.Recycle();
                    bm6 = null;
                }
            Java.Lang.JavaSystem.Gc();
            #endregion
        }

        /// <summary>
        /// 压缩图片
        /// </summary>
        private Bitmap CompressImage(string path)
        {
            // Decodes the camera file at reduced size, straightens it from EXIF and stamps the
            // time and address on it. It then writes a quality-30 JPEG to path + "new", deletes
            // the original and returns a thumbnail. Example: 4000×3000 gives be = (int)(4000/480)
            // = 8, about 500×375. 3000×4000 gives be = 5, which the decoder rounds down to the
            // power of two 4. A square image matches neither branch and keeps be = 1.
            BitmapFactory.Options options = new BitmapFactory.Options();
            //获取图片
            options.InJustDecodeBounds = true;
            // This first decode reads only the size into OutWidth and OutHeight.
            BitmapFactory.DecodeFile(path, options);
            options.InJustDecodeBounds = false;
            //获取图片宽高
            int w = options.OutWidth;
            int h = options.OutHeight;
            //自定义比例
            float hh = 800f;//定义高度为800
            float ww = 480;//定义宽度为480
            int be = 1;
            //压缩
            if (w > h && w > ww)
            {
                be = (int)(options.OutWidth / ww);
            }
            else if (w < h && h > hh)
            {
                be = (int)(options.OutHeight / hh);
            }
            //该值大于0时处理，如果不大于0，则返回原图
            if (be <= 0)
                be = 1;
            options.InSampleSize = be;
            //重设图片大小
            string path2 = path + "new";
            Bitmap bitmap = BitmapFactory.DecodeFile(path, options);
            // Rotation is read from the original file's EXIF and applied to the pixels, so the
            // saved copy is upright without any EXIF tag.
            int degree = GetImageRotate(path);
            bitmap = GetImageBitmap(degree, bitmap);
            bitmap = GetWaterBitmap(bitmap);
            using (MemoryStream ms = new MemoryStream())
            {
                bitmap.Compress(Bitmap.CompressFormat.Jpeg, 30, ms);

                // The compressed bytes are buffered in memory, then written to path2.
                using (FileStream fos = new FileStream(path2, FileMode.OpenOrCreate))
                {
                    fos.Write(ms.ToArray(), 0, (int)ms.Length);
                    fos.Flush();
                    fos.Close();
                }
                if (bitmap != null && !bitmap.IsRecycled)
                    bitmap.Recycle();
                bitmap = null;
                // The original is deleted only after the compressed copy is written, so a slot's
                // path always points at the "new" file.
                if (System.IO.File.Exists(path))
                {
                    try
                    {
                        new Java.IO.File(path).Delete();
                    }
                    catch (Exception ex)
                    {
                        new AlertDialog.Builder(this).SetMessage(ex.Message).Show();
                    }
                }
                return GetImage(path2);
            }
        }
        /// <summary>
        /// Decodes a small display copy, with the sample size aiming at 105×200 for portrait or
        /// 200×105 for landscape. Example: 600×800 gives be = (int)(800/200) = 4, about 150×200;
        /// 800×600 gives (int)(800/200) = 4 as well. A square image is decoded at full size.
        /// </summary>
        private Bitmap GetImage(string path)
        {
            BitmapFactory.Options options = new BitmapFactory.Options();
            //获取图片
            options.InJustDecodeBounds = true;
            // With InJustDecodeBounds set this returns no bitmap; only the size fields are filled.
            Bitmap bitmap = BitmapFactory.DecodeFile(path, options);
            options.InJustDecodeBounds = false;
            //获取图片宽高
            int w = options.OutWidth;
            int h = options.OutHeight;
            //自定义比例
            float hh = 200f;
            float ww = 105f;
            if (w > h)
            {
                ww = 200f;
                hh = 105f;
            }

            int be = 1;
            //压缩
            if (w > h && w > ww)
            {
                be = (int)(options.OutWidth / ww);
            }
            else if (w < h && h > hh)
            {
                be = (int)(options.OutHeight / hh);
            }

            //该值大于0时处理，如果不大于0，则返回原图
            if (be <= 0)
                be = 1;
            options.InSampleSize = be;
            //重设图片大小
            return BitmapFactory.DecodeFile(path, options);
        }
        /// <summary>
        /// 获取图片需要旋转的方向
        /// </summary>
        /// <returns>The image rotate.</returns>
        /// <param name="path">Path.</param>
        private int GetImageRotate(string path)
        {
            // Maps the EXIF Orientation tag to 90, 180 or 270 degrees. A missing tag, any other
            // value or an unreadable file gives 0.
            int dedree = 0;
            ExifInterface exifInterface = null;
            //ExifInterface是检测文件是否包含Exif数据的接口，Exif只适用JPEG或TIFF文件
            try
            {
                exifInterface = new ExifInterface(path);
            }
            catch (Exception)
            {
            }
            if (exifInterface != null)
            {
                int orientation = exifInterface.GetAttributeInt("Orientation", -1);
                //根据图片保存旋转的值进行判断
                if (orientation != -1)
                {
                    switch (orientation)
                    {
                        case ExifInterface.OrientationRotate90:
                            dedree = 90;
                            break;
                        case ExifInterface.OrientationRotate180:
                            dedree = 180;
                            break;
                        case ExifInterface.OrientationRotate270:
                            dedree = 270;
                            break;
                    }
                }
                else
                {
                    dedree = 0;
                }
            }
            return dedree;
        }
        /// <summary>
        /// 获取图片的方向问题并赋值
        /// </summary>
        /// <returns>The image bitmap.</returns>
        /// <param name="degree">Angle.</param>
        /// <param name="bitmap">Bitmap.</param>
        private Bitmap GetImageBitmap(int degree, Bitmap bitmap)
        {
            //定义bitmap类
            Bitmap bm = null;
            //定义Matrix类通过Rotate进行状态变更
            Matrix matrix = new Matrix();
            // Returns bitmap rotated by degree and recycles the input when a new bitmap was made;
            // on OutOfMemoryError the unrotated input is returned. The identity check matters
            // because for 0 degrees CreateBitmap may return the source itself, which must not be
            // recycled.
            matrix.PostRotate(degree);
            try
            {
                bm = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, true);
            }
            catch (Java.Lang.OutOfMemoryError)
            {
            }
            if (bm == null)
            {
                bm = bitmap;
            }
            if (bitmap != bm)
            {
                bitmap.Recycle();
            }
            return bm;
        }
        /// <summary>
        /// 给图片加地址信息
        /// </summary>
        /// <param name="bitmap">Bitmap.</param>
        private Bitmap GetWaterBitmap(Bitmap bitmap)
        {
            // Draws the photo onto a new ARGB_8888 bitmap and writes the current time and
            // BaiDuAddress.baiDuAddress.Address near the bottom in red 30-pixel bold italic text.
            // It then recycles the input. It returns null on OutOfMemoryError.
            try
            {
                Bitmap newb = Bitmap.CreateBitmap(bitmap.Width, bitmap.Height, Bitmap.Config.Argb8888);
                Canvas canvas = new Canvas(newb);

                canvas.DrawBitmap(bitmap, 0, 0, null);
                TextPaint textPaint = new TextPaint();

                textPaint.Color = Android.Graphics.Color.Red;
                textPaint.TextSize = 30;//字体大小

                String fontName = "黑体";//字体名
                Typeface font = Typeface.Create(fontName, TypefaceStyle.BoldItalic);

                textPaint.SetTypeface(font);
                textPaint.TextAlign = Android.Graphics.Paint.Align.Left;

                // Pads with one space per pixel of width minus the length of the time string.
                // Example: width 600 and a 19-character time string give 581 spaces between the
                // time and the address.
                double spaceCount = (double)bitmap.Width - System.DateTime.Now.ToString().Length;
                string spaces = "";

                for (int i3 = 0; i3 < spaceCount; i3++)
                {
                    spaces += " ";
                }

                string Dizhi = System.DateTime.Now.ToString() + spaces + BaiDuAddress.baiDuAddress.Address + "";
                // Text wraps at bitmap width − 40; with the 10-pixel left offset that leaves 30
                // pixels clear on the right.
                Android.Text.StaticLayout staticLayout = new Android.Text.StaticLayout(Dizhi,
                    textPaint,
                    bitmap.Width - 40,
                    Android.Text.Layout.Alignment.AlignNormal,
                    1.2f,
                    0.0f,
                    true);

                // Text starts 140 pixels above the bottom edge. Example: height 800 puts its top
                // at y = 660.
                canvas.Translate(10, bitmap.Height - 140);
                staticLayout.Draw(canvas);

                // The source is recycled once drawn; callers use only the returned copy.
                if (bitmap != null && !bitmap.IsRecycled)
                {
                    bitmap.Recycle();
                    Java.Lang.JavaSystem.Gc();
                }
                canvas.Save(Android.Graphics.SaveFlags.All);
                canvas.Restore();
                return newb;


            }
            catch (Java.Lang.OutOfMemoryError) { return null; }
        }
        #endregion
        #endregion
    }
}
