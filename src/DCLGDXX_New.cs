/*
 * Shows one work order's details and lets the technician act on it: accept or reject it, sign in,
 * collect data, reschedule, reject a defective-unit order, or complete it. OnCreate works out the
 * order number, the list type and the login credentials from the intent, or from encrypted
 * preferences when the intent lacks them. It then asks DispatchService for the order and does the
 * rest in the GetItemInfoCompleted callback. That callback fills the views, uploads any machine
 * password passed in, and wires the action buttons, so those buttons do nothing until the order
 * has loaded. OnPause saves the order number and list type so that a later OnCreate without extras
 * can restore them.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using BririVio.Class;
using Com.Baidu.Location;
using BririVio.Dispatch;
using System.Threading.Tasks;
using BririVio.Actity;

namespace BririVio
{
    /// <summary>
    /// Portrait-only screen that handles orientation, keyboard and layout changes itself. It also
    /// receives location results through IBDLocationListener.
    /// </summary>
    [Activity(Label = "DCLGDXX_New", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.ScreenLayout)]
    public class DCLGDXX_New : Activity, IBDLocationListener
    {
        private LinearLayout DCLGDXX_New_Top;
        private TextView DCLGDXX_New_title, DCLGDXX_New_Number, DCLGDXX_New_SaleNumber, DCLGDXX_New_LeiBie, DCLGDXX_New_Chanpin, DCLGDXX_New_CustomerName, DCLGDXX_New_customerPhone, DCLGDXX_New_CustomerPhone2, DCLGDXX_New_CustomerPhone2_1, DCLGDXX_New_InstallAddress,
                        DCLGDXX_New_AssignTime, DCLGDXX_New_AppointmentTime, DCLGDXX_New_PurchaseTime, DCLGDXX_New_Saler, DCLGDXX_New_ShippingTime, DCLGDXX_New_InvoiceNo, DCLGDXX_New_z_j, DCLGDXX_New_Bracket, 
                        DCLGDXX_New_Long, DCLGDXX_New_ExtensionTube, DCLGDXX_New_Air, DCLGDXX_New_air_Control, DCLGDXX_New_wall, DCLGDXX_New_WallHole, DCLGDXX_New_Gaokong, DCLGDXX_New_AirWork, DCLGDXX_New_Othen, 
                        DCLGDXX_New_Remark, DCLGDXX_New_Qt;
        private ImageView DCLGDXX_New_back;
        /// <summary>
        /// Holds the order returned by GetItemInfo. The completion click replaces it with a freshly
        /// fetched copy before it checks the collection counts.
        /// </summary>
        private AssignItem aitem = null;//存储工单全部信息数据
        /// <summary>
        /// When true, the completion and reschedule buttons are disabled and greyed once the order
        /// loads, and the category label gets a suffix.
        /// </summary>
        private bool isAssistant = false;
        private ISharedPreferences mPrefs;
        private string userID = null;
        private string token = null;
        private string EmpID = null;
        /// <summary>
        /// The one key used for every jm.Encrypt and jm.Decrypt call here. What OnPause writes is
        /// read back in OnCreate with this same key.
        /// </summary>
        private string key = "'?O?X\x000FZ\x0017";
        /// <summary>
        /// Order number that identifies the work order in every DispatchService call. It is passed
        /// to each child activity as "dh".
        /// </summary>
        private string dh = null;
        /// <summary>
        /// Selects the title, the visible button group and the list screen that back navigation and
        /// successful completion return to. The handled values are "PGD", "DCLGD" and "YWJGD".
        /// </summary>
        private string WorkType = null;
        #region 带入内机测试运转密码时所携带的参数
        /// <summary>
        /// Both values arrive only as intent extras. After the order loads, they decide whether,
        /// and through which service call, a machine password is uploaded.
        /// </summary>
        private string innerBarcode = null;
        private string machinePassword = null;
        #endregion 带入内机测试运转密码时所携带的参数
        /// <summary>
        /// Encrypts and decrypts preference values with key.
        /// </summary>
        JM_message jm = new JM_message();
        /// <summary>
        /// Service client carrying the credential header. It loads the order asynchronously, and
        /// the completion click also uses it to refetch synchronously and to finish the order in
        /// wgcl.
        /// </summary>
        DispatchService fuwu = new DispatchService();
        /// <summary>
        /// Credentials attached to every DispatchService instance created here, including the
        /// per-action instances inside click handlers.
        /// </summary>
        CredentialSoapHeader header = new CredentialSoapHeader();
        private string authcode = null;
        private string phone = null;
        private string Shen = null;
        private string Shi = null;
        private string Quxian = null;
        private string dizhi = null;
        private RelativeLayout DCLGDXX_New_R_Qt;

        private TextView DCLGDXX_New_qiandao;
        private TextView DCLGDXX_New_caiji;
        private TextView DCLGDXX_New_wanjie;
        private TextView DCLGDXX_New_bohui, DCLGDXX_New_gaiyue;
        private TextView DCLGDXX_New_InstallStaff;
        private TextView DCLGDXX_New_AssistStaff;
        private TextView DCLGDXX_New_WTMS;
        private TextView DCLGDXX_New_ProblemDescription;
        private TextView DCLGDXX_New_Order;
        private TextView DCLGDXX_New_AppiontStartTime;
        private TextView DCLGDXX_New_AppiontEndTime;
        private TextView DCLGDXX_New_ChangeAppointStartTime;
        private TextView DCLGDXX_New_ChangeAppointEndTime, DCLGDXX_New_YYbegin, DCLGDXX_New_YYEnd;

        #region 百度地图定位支持
        private LocationClient mLocationClient = null;
        /// <summary>
        /// Counts location callbacks that came back without an address. OnReceiveLocation gives up
        /// once it reaches five.
        /// </summary>
        private int GPS_Time = 0;
        #endregion
        LinearLayout DCLGDXX_New_buttons;

        private Button DCLGDXX_New_jieshou;
        private Button DCLGDXX_New_jujue;
        /// <summary>
        /// Status of the loaded order, copied from aitem and forwarded to the reschedule screen.
        /// </summary>
        private string statusID = string.Empty;

        /// <summary>
        /// 待处理的按钮
        /// </summary>
        private LinearLayout DCLGDXX_New_buttons_dcl;
        /// <summary>
        /// 待接收按钮分支
        /// </summary>
        private LinearLayout DCLGDXX_New_button_dj;
        /// <summary>
        /// 在维修电话旁边加入型号
        /// </summary>
        private string ProductTypeName = null;
        /// <summary>
        /// Order GUID from the service. It is also written to the "New" preferences under "GUID".
        /// </summary>
        private string GUID = null;

        #region 弹窗屏蔽按键
        /// <summary>
        /// One Toast reused for most messages, so SetText replaces the current text instead of
        /// queuing another toast.
        /// </summary>
        Toast toast;
        FragmentTransaction mFragTransaction;
        BririVio.Class.CardDialogFragment fragment;
        /// <summary>
        /// Sign-in state. It is set from a non-blank GpsAddress on load, or from a successful
        /// sign-in result. It gates data collection and completion.
        /// </summary>
        private bool isQiandao = false;
        #endregion

        /// <summary>
        /// Restores context, builds the credential header, looks up every view, wires the handlers
        /// that need no order data, and then starts the asynchronous order load. Any exception
        /// thrown during this setup is shown as a plain dialog. Exceptions raised later in
        /// callbacks are not caught here.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            // Android requires window features to be requested before SetContentView, so this line
            // has to stay ahead of it.
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(bundle);

            // Create your application here
            SetContentView(Resource.Layout.DCLGDXX_New);

            // The intent extra takes priority. Only when it is missing is the value saved by
            // OnPause read back from the "New" preferences and decrypted.
            dh = Intent.GetStringExtra("dh");

            if (dh == null)
            {
                ISharedPreferences sp = this.GetSharedPreferences("New", FileCreationMode.Private);
                dh = sp.GetString("D_H", "");
                dh = jm.Decrypt(dh, key);
            }
            #region 接收带入内机测试运转密码的参数
            innerBarcode = Intent.GetStringExtra("innerBarcode");
            machinePassword = Intent.GetStringExtra("machinePassword");
            #endregion 接收带入内机测试运转密码的参数
            // Falls back to the encrypted "D_W" value in the same way as the order number. That
            // keeps the back and completion navigation working after a restart without extras.
            WorkType = Intent.GetStringExtra("WorkType");
            if (WorkType == null)
            {
                ISharedPreferences sp = this.GetSharedPreferences("New", FileCreationMode.Private);
                WorkType = sp.GetString("D_W", "");
                WorkType = jm.Decrypt(WorkType, key);
            }

            // BaiDuAddress.baiDuAddress supplies the Province, City and Town sent with machine
            // password updates and with completion in wgcl.
            BaiDuAddress.baiDuAddress.OpenBaiDuMap(null, null);


            // Empty toast created once and reused through SetText.
            toast = Toast.MakeText(this, "", ToastLength.Short);
            // Spinner dialog that cannot be cancelled, handed to wgcl so that UIAsyncTask can show
            // progress during completion.
            ProgressDialog mag = new ProgressDialog(this);
            mag.SetProgressStyle(ProgressDialogStyle.Spinner);
            mag.SetMessage("正在加载");
            mag.SetCancelable(false);

            //待完结的产品个数
            int ProductNO = 0;
            //已完结的个数
            int FinishNO = 0;

            authcode = Intent.GetStringExtra("authcode");
            userID = Intent.GetStringExtra("userID");
            token = Intent.GetStringExtra("Token");
            phone = Intent.GetStringExtra("phone");
            // A non-blank authcode means the caller passed userID and Token directly. Otherwise
            // the credentials come from the encrypted "DengLu" login preferences, and EmpID is
            // filled only in that branch.
            if (!string.IsNullOrWhiteSpace(authcode))
            {
                header.UserID = userID;
                header.Token = token;
            }
            else
            {
                mPrefs = this.GetSharedPreferences("DengLu", FileCreationMode.Private);
                userID = mPrefs.GetString("U_N", "");
                token = mPrefs.GetString("U_T", "");
                EmpID = mPrefs.GetString("U_M", "");
                userID = jm.Decrypt(userID, key);
                token = jm.Decrypt(token, key);
                EmpID = jm.Decrypt(EmpID, key);
                header.UserID = userID;
                header.Token = token;
            }
            // Must be set before GetItemInfoAsync below so that the load carries the credentials.
            fuwu.CredentialSoapHeaderValue = header;
            

            try
            {
                DCLGDXX_New_title = FindViewById<TextView>(Resource.Id.DCLGDXX_New_title);
                DCLGDXX_New_Top = FindViewById<LinearLayout>(Resource.Id.DCLGDXX_New_Top);

                DCLGDXX_New_Number = FindViewById<TextView>(Resource.Id.DCLGDXX_New_Number);
                DCLGDXX_New_LeiBie = FindViewById<TextView>(Resource.Id.DCLGDXX_New_LeiBie);
                DCLGDXX_New_Chanpin = FindViewById<TextView>(Resource.Id.DCLGDXX_New_Chanpin);


                DCLGDXX_New_CustomerName = FindViewById<TextView>(Resource.Id.DCLGDXX_New_CustomerName);
                DCLGDXX_New_customerPhone = FindViewById<TextView>(Resource.Id.DCLGDXX_New_customerPhone);
                DCLGDXX_New_CustomerPhone2 = FindViewById<TextView>(Resource.Id.DCLGDXX_New_CustomerPhone2);
                DCLGDXX_New_CustomerPhone2_1 = FindViewById<TextView>(Resource.Id.DCLGDXX_New_CustomerPhone2_1);
                DCLGDXX_New_InstallAddress = FindViewById<TextView>(Resource.Id.DCLGDXX_New_InstallAddress);


                DCLGDXX_New_AssignTime = FindViewById<TextView>(Resource.Id.DCLGDXX_New_AssignTime);
                DCLGDXX_New_AppointmentTime = FindViewById<TextView>(Resource.Id.DCLGDXX_New_AppointmentTime);
                DCLGDXX_New_PurchaseTime = FindViewById<TextView>(Resource.Id.DCLGDXX_New_PurchaseTime);
                DCLGDXX_New_Saler = FindViewById<TextView>(Resource.Id.DCLGDXX_New_Saler);
                DCLGDXX_New_ShippingTime = FindViewById<TextView>(Resource.Id.DCLGDXX_New_ShippingTime);
                DCLGDXX_New_InvoiceNo = FindViewById<TextView>(Resource.Id.DCLGDXX_New_InvoiceNo);
                DCLGDXX_New_z_j = FindViewById<TextView>(Resource.Id.DCLGDXX_New_z_j);
                DCLGDXX_New_Bracket = FindViewById<TextView>(Resource.Id.DCLGDXX_New_Bracket);
                DCLGDXX_New_Long = FindViewById<TextView>(Resource.Id.DCLGDXX_New_Long);
                DCLGDXX_New_ExtensionTube = FindViewById<TextView>(Resource.Id.DCLGDXX_New_ExtensionTube);
                DCLGDXX_New_Air = FindViewById<TextView>(Resource.Id.DCLGDXX_New_Air);
                DCLGDXX_New_air_Control = FindViewById<TextView>(Resource.Id.DCLGDXX_New_air_Control);
                DCLGDXX_New_wall = FindViewById<TextView>(Resource.Id.DCLGDXX_New_wall);
                DCLGDXX_New_WallHole = FindViewById<TextView>(Resource.Id.DCLGDXX_New_WallHole);
                DCLGDXX_New_Gaokong = FindViewById<TextView>(Resource.Id.DCLGDXX_New_Gaokong);
                DCLGDXX_New_AirWork = FindViewById<TextView>(Resource.Id.DCLGDXX_New_AirWork);
                DCLGDXX_New_Othen = FindViewById<TextView>(Resource.Id.DCLGDXX_New_Othen);
                DCLGDXX_New_Remark = FindViewById<TextView>(Resource.Id.DCLGDXX_New_Remark);
                DCLGDXX_New_buttons_dcl = FindViewById<LinearLayout>(Resource.Id.DCLGDXX_New_buttons_dcl);
                DCLGDXX_New_button_dj = FindViewById<LinearLayout>(Resource.Id.DCLGDXX_New_button_dj);
                DCLGDXX_New_qiandao = FindViewById<TextView>(Resource.Id.DCLGDXX_New_qiandao);
                DCLGDXX_New_caiji = FindViewById<TextView>(Resource.Id.DCLGDXX_New_caiji);
                DCLGDXX_New_wanjie = FindViewById<TextView>(Resource.Id.DCLGDXX_New_wanjie);
                DCLGDXX_New_bohui = FindViewById<TextView>(Resource.Id.DCLGDXX_New_bohui);
                DCLGDXX_New_gaiyue = FindViewById<TextView>(Resource.Id.DCLGDXX_New_gaiyue);
                DCLGDXX_New_jieshou = FindViewById<Button>(Resource.Id.DCLGDXX_New_jieshou);
                DCLGDXX_New_jujue = FindViewById<Button>(Resource.Id.DCLGDXX_New_jujue);
                DCLGDXX_New_Qt = FindViewById<TextView>(Resource.Id.DCLGDXX_New_Qt);

                DCLGDXX_New_InstallStaff = FindViewById<TextView>(Resource.Id.DCLGDXX_New_InstallStaff);
                DCLGDXX_New_AssistStaff = FindViewById<TextView>(Resource.Id.DCLGDXX_New_AssistStaff);
                DCLGDXX_New_SaleNumber = FindViewById<TextView>(Resource.Id.DCLGDXX_New_SaleNumber);

                DCLGDXX_New_R_Qt = FindViewById<RelativeLayout>(Resource.Id.DCLGDXX_New_R_Qt);
                DCLGDXX_New_back = FindViewById<ImageView>(Resource.Id.DCLGDXX_New_back);
                DCLGDXX_New_buttons = FindViewById<LinearLayout>(Resource.Id.DCLGDXX_New_Buttons);
                // Underlines the phone number to show it can be tapped to call or text.
                DCLGDXX_New_customerPhone.PaintFlags = PaintFlags.UnderlineText;
                DCLGDXX_New_WTMS = FindViewById<TextView>(Resource.Id.DCLGDXX_New_WTMS);
                DCLGDXX_New_ProblemDescription = FindViewById<TextView>(Resource.Id.DCLGDXX_New_ProblemDescription);
                DCLGDXX_New_Order = FindViewById<TextView>(Resource.Id.DCLGDXX_New_Order);

                DCLGDXX_New_AppiontStartTime = FindViewById<TextView>(Resource.Id.DCLGDXX_New_AppiontStartTime);
                DCLGDXX_New_AppiontEndTime = FindViewById<TextView>(Resource.Id.DCLGDXX_New_AppiontEndTime);
                DCLGDXX_New_ChangeAppointStartTime = FindViewById<TextView>(Resource.Id.DCLGDXX_New_ChangeAppointStartTime);
                DCLGDXX_New_ChangeAppointEndTime = FindViewById<TextView>(Resource.Id.DCLGDXX_New_ChangeAppointEndTime);
                DCLGDXX_New_YYbegin = FindViewById<TextView>(Resource.Id.DCLGDXX_New_YYbegin);
                DCLGDXX_New_YYEnd = FindViewById<TextView>(Resource.Id.DCLGDXX_New_YYEnd);

                // Defective-unit rejection uses its own DispatchService instance and its own
                // completed handler. A result without the substring "error" counts as success and
                // closes this screen. Any other result text is shown as-is.
                DCLGDXX_New_bohui.Click += (c, d) =>
                {
                    DispatchService fuwuCI = new DispatchService();
                    fuwuCI.CredentialSoapHeaderValue = header;
                    fuwuCI.CancelItemCompleted += (senderx, argx) =>
                    {
                    string m = argx.Result;
                    if (m.IndexOf("error") < 0)
                    {
                        toast.SetText("工单已驳回");
                        toast.Show();
                        this.Finish();
                    }
                    else
                    {
                        Toast.MakeText(this, m, ToastLength.Short).Show();
                    }
                    };
                    fuwuCI.CancelItemAsync(dh);
                };
                // Offers to dial or text the displayed customer number. Both use the current
                // TextView text, so they reflect whatever the order load put there.
                DCLGDXX_New_customerPhone.Click += (c, d) =>
                {
                    AlertDialog.Builder builder = new AlertDialog.Builder(this).
                        SetTitle("联系客户").
                        SetMessage(DCLGDXX_New_CustomerName.Text + "\n" + DCLGDXX_New_customerPhone.Text)
                        .SetPositiveButton("电话", delegate
                        {
                            Intent intent = new Intent(Intent.ActionDial, Android.Net.Uri.Parse("tel:" + DCLGDXX_New_customerPhone.Text));
                            StartActivity(intent);
                        })
                        .SetNeutralButton("短信", delegate
                        {
                            Intent intent = new Intent(Intent.ActionSendto, Android.Net.Uri.Parse("smsto:" + DCLGDXX_New_customerPhone.Text));
                            StartActivity(intent);
                        })
                        .SetNegativeButton("取消", delegate
                        {
                        });
                    // Dialogs are shown through CardDialogFragment. The transaction and fragment
                    // fields are overwritten each time a new dialog opens.
                    mFragTransaction = FragmentManager.BeginTransaction();
                    fragment = CardDialogFragment.newInstance(this, builder);
                    fragment.Show(mFragTransaction, fragment.Class.Name);
                    
                };

                // Returns to the list screen matching WorkType, passing the credentials on.
                // ClearTop brings back an existing instance of that list. An unrecognised WorkType
                // does nothing.
                DCLGDXX_New_back.Click += (c, d) =>
                {
                    switch (WorkType)
                    {
                        case "PGD":
                            {
                                Intent intent = new Intent(this, typeof(PGD));
                                intent.PutExtra("authcode", authcode);
                                intent.PutExtra("userID", userID);
                                intent.PutExtra("Token", token);
                                intent.PutExtra("phone", phone);
                                intent.SetFlags(ActivityFlags.ClearTop);
                                StartActivity(intent);
                            }
                            break;
                        case "DCLGD":
                            {
                                Intent intent = new Intent(this, typeof(DCLGD));
                                intent.PutExtra("authcode", authcode);
                                intent.PutExtra("userID", userID);
                                intent.PutExtra("Token", token);
                                intent.PutExtra("phone", phone);
                                intent.SetFlags(ActivityFlags.ClearTop);
                                StartActivity(intent);
                            }
                            break;
                        case "YWJGD":
                            {
                                Intent intent = new Intent(this, typeof(YWGGD));
                                intent.PutExtra("authcode", authcode);
                                intent.PutExtra("userID", userID);
                                intent.PutExtra("Token", token);
                                intent.PutExtra("phone", phone);
                                intent.SetFlags(ActivityFlags.ClearTop);
                                StartActivity(intent);
                            }
                            break;
                    }
                };

                // Runs once the order arrives. On a network error it only shows a toast: no fields
                // are filled and none of the order-dependent buttons get handlers.
                fuwu.GetItemInfoCompleted += (sender, arg) =>
                {

                    if (arg.Error != null)
                    {
                        toast.SetText("网络异常，请检查您的设备网络");
                        toast.Show();
                    }
                    else
                    {
                        aitem = arg.Result;

                        #region 20150131 自动载入运转密码
                        // First path, with both barcode and password supplied: every DAQ detail
                        // whose InnerBarcode matches gets its own upload, together with the
                        // current province, city and town.
                        if (innerBarcode != null && machinePassword != null)
                        {
                            for (int i = 0; i < aitem.DAQDetail.Length; i++)
                            {
                                var itemDAQ = aitem.DAQDetail[i];
                                if (itemDAQ.InnerBarcode == innerBarcode)
                                {
                                    #region 20150210 海外项目新增运转密码
                                    DispatchService fuwuUMP = new DispatchService();
                                    fuwuUMP.CredentialSoapHeaderValue = header;
                                    fuwuUMP.UpdateMachinePasswordWithAddressCompleted += (senderx, argx) =>
                                    {
                                        if (argx.Error != null)
                                        {
                                            toast.SetText("网络异常，请检查您的设备网络");
                                            toast.Show();
                                        }
                                        else
                                        {
                                            toast.SetText(argx.Result);
                                            toast.Show();
                                        }
                                    };
                                    fuwuUMP.UpdateMachinePasswordWithAddressAsync(dh, itemDAQ.DetailID, machinePassword,

                                                       BaiDuAddress.baiDuAddress.Province,
                                                       BaiDuAddress.baiDuAddress.City,
                                                       BaiDuAddress.baiDuAddress.Town);
                                    #endregion 20150210 海外项目新增运转密码
                                }
                            }
                        }

                        // Second path, with only a password supplied: the password must start with
                        // the machine barcode followed by a comma. For example, "AB12,9876" gives
                        // the barcode "AB12", which is then searched for across the machine info
                        // of all DAQ details.
                        if (innerBarcode == null && machinePassword != null)//2015020 海外客服无法读取内机追加想输入内机运转密码的方法
                        {
                            string strBarcode = null;
                            strBarcode = machinePassword.Substring(0, machinePassword.IndexOf(","));//截取出现有运转码的码机条码
                            int machineIndex = -1;
                            string aitemDetilID = null;
                            // The loops do not stop early. If the barcode appears more than once,
                            // the last match decides aitemDetilID. machineIndex only records that
                            // a match was found.
                            foreach (var itemDAQ in aitem.DAQDetail)
                            {
                                for (int i = 0; i < itemDAQ.MachineInfoDetail.Length; i++)
                                {
                                    if (itemDAQ.MachineInfoDetail[i].Barcode == strBarcode)
                                    {
                                        machineIndex = i;
                                        aitemDetilID = itemDAQ.DetailID;
                                    }
                                }
                            }
                            if (machineIndex >= 0)
                            {
                                DispatchService fuwuUMP = new DispatchService();
                                fuwuUMP.CredentialSoapHeaderValue = header;
                                fuwuUMP.UpdateMachinePasswordSYCompleted += (senderx, argx) =>
                                {
                                    if (argx.Error != null)
                                    {
                                        toast.SetText("网络异常，请检查您的设备网络");
                                        toast.Show();
                                    }
                                    else
                                    {
                                        toast.SetText(argx.Result);
                                        toast.Show();
                                    }
                                };
                                fuwuUMP.UpdateMachinePasswordSYAsync(dh, aitemDetilID, machinePassword);
                            }
                        }

                        #endregion 20150131 自动载入运转密码

                        GUID = aitem.GUID;

                        // The GUID is saved to the same "New" preferences file that holds the
                        // order number and list type.
                        ISharedPreferences mPrefs_GUID = this.GetSharedPreferences("New", FileCreationMode.Private);
                        ISharedPreferencesEditor editor_GUID = mPrefs_GUID.Edit();
                        editor_GUID.PutString("GUID", GUID);
                        editor_GUID.Commit();

                        if (isAssistant)
                        {
                            DCLGDXX_New_wanjie.Enabled = false;
                            DCLGDXX_New_wanjie.SetBackgroundResource(Resource.Drawable.circle_noraml);
                            DCLGDXX_New_gaiyue.Enabled = false;
                            DCLGDXX_New_gaiyue.SetBackgroundResource(Resource.Drawable.circle_noraml);
                        }


                        // Only the first two list types reveal a button group: accept and reject
                        // for "PGD", processing actions for "DCLGD". A completed order shows
                        // neither.
                        if (!string.IsNullOrWhiteSpace(WorkType))
                        {
                            switch (WorkType)
                            {
                                case "PGD":
                                    DCLGDXX_New_title.Text = "待接收工单信息";
                                    DCLGDXX_New_button_dj.Visibility = ViewStates.Visible;
                                    break;
                                case "DCLGD":
                                    DCLGDXX_New_title.Text = "待处理工单信息";
                                    DCLGDXX_New_buttons_dcl.Visibility = ViewStates.Visible;
                                    break;
                                case "YWJGD":
                                    DCLGDXX_New_title.Text = "已完结工单信息";
                                    break;
                            }
                        }

                        // The number is the text between ")" and "[". For "(A)12345[B]",
                        // IndexOf(")") is 2 and IndexOf("[") is 8, giving start 3 and length
                        // 8-2-1=5, so the label shows "12345".
                        DCLGDXX_New_Number.Text = "信息编号：" + aitem.ItemFullDisplay.Substring(aitem.ItemFullDisplay.IndexOf(")") + 1, aitem.ItemFullDisplay.IndexOf("[") - aitem.ItemFullDisplay.IndexOf(")") - 1);
                        
                        DCLGDXX_New_LeiBie.Text = "类别：" + aitem.ItemType + (isAssistant?"（辅助）":"");
                        
                        DCLGDXX_New_Chanpin.Text = "产品：" + aitem.ProductTypeName;
                        DCLGDXX_New_CustomerName.Text = aitem.CustomerName;
                        DCLGDXX_New_customerPhone.Text = aitem.customerPhone;
                        ProductTypeName = aitem.ProductTypeName;
                        // A space at index 0 or no space at all falls to the else branch. For "12
                        // 345" the space is at index 2, so the first view gets "12 " with the
                        // space kept, and the second gets the remaining 6-3=3 characters, "345".
                        if (aitem.CustomerPhone2.IndexOf(" ") > 0)
                        {
                            DCLGDXX_New_CustomerPhone2.Text = aitem.CustomerPhone2.Substring(0, aitem.CustomerPhone2.IndexOf(" ") + 1);
                            DCLGDXX_New_CustomerPhone2_1.Text = aitem.CustomerPhone2.Substring(DCLGDXX_New_CustomerPhone2.Text.Length, aitem.CustomerPhone2.Length - DCLGDXX_New_CustomerPhone2.Text.Length);
                        }
                        else
                        {
                            DCLGDXX_New_CustomerPhone2.Text = aitem.CustomerPhone2;
                        }
                        DCLGDXX_New_InstallAddress.Text = aitem.InstallAddress;
                        DCLGDXX_New_AssignTime.Text = aitem.AssignTime.ToString();
                        DCLGDXX_New_AppointmentTime.Text = aitem.AppointmentTime.ToString();
                        DCLGDXX_New_PurchaseTime.Text = aitem.PurchaseTime.ToString();
                        DCLGDXX_New_Saler.Text = aitem.Saler;
                        DCLGDXX_New_ShippingTime.Text = aitem.ShippingTime.ToString();
                        DCLGDXX_New_InvoiceNo.Text = aitem.InvoiceNo;

                        DCLGDXX_New_SaleNumber.Text = aitem.SaleOrder;
                        DCLGDXX_New_InstallStaff.Text = aitem.InstallStaff;
                        DCLGDXX_New_AssistStaff.Text = aitem.AssistStaff;

                        DCLGDXX_New_ProblemDescription.Text = aitem.ProblemDescription;
                        // Repair orders relabel the appointment row and reveal the expected start
                        // and end times. Other order types leave those views as the layout defines
                        // them.
                        if (aitem.ItemType.IndexOf("维修") >= 0)
                        {
                            DCLGDXX_New_Order.Text = "期待上门时间";
                            DCLGDXX_New_YYbegin.Visibility = ViewStates.Visible;
                            DCLGDXX_New_AppiontStartTime.Visibility = ViewStates.Visible;
                            DCLGDXX_New_YYEnd.Visibility = ViewStates.Visible;
                            DCLGDXX_New_AppiontEndTime.Visibility = ViewStates.Visible;
                            DCLGDXX_New_AppiontStartTime.Text = aitem.AppointStartTime.ToString();
                            DCLGDXX_New_AppiontEndTime.Text = aitem.AppointEndTime.ToString();
                        }

                        DCLGDXX_New_ChangeAppointStartTime.Text = aitem.ChangeAppointStartTime.ToString();
                        DCLGDXX_New_ChangeAppointEndTime.Text = aitem.ChangeAppointEndTime.ToString();
                        // The "other" section header shows when at least one of the six extra
                        // fields (bracket, extension tube, remark, air switch, wall hole, aerial
                        // work) is non-blank. The checks below then hide each blank field's label
                        // and value pair.
                        if (!(string.IsNullOrWhiteSpace(aitem.Bracket) && string.IsNullOrWhiteSpace(aitem.ExtensionTube)
                            && string.IsNullOrWhiteSpace(aitem.Remark) && string.IsNullOrWhiteSpace(aitem.AirSwitch) && string.IsNullOrWhiteSpace(aitem.WallHole))
                            || !string.IsNullOrWhiteSpace(aitem.AirWork))
                        {
                            DCLGDXX_New_Qt.Visibility = ViewStates.Visible;
                            DCLGDXX_New_R_Qt.Visibility = ViewStates.Visible;
                        }
                        if (string.IsNullOrWhiteSpace(aitem.Bracket))
                        {
                            DCLGDXX_New_z_j.Visibility = ViewStates.Gone;
                            DCLGDXX_New_Bracket.Visibility = ViewStates.Gone;
                        }

                        if (string.IsNullOrWhiteSpace(aitem.ExtensionTube))
                        {
                            DCLGDXX_New_Long.Visibility = ViewStates.Gone;
                            DCLGDXX_New_ExtensionTube.Visibility = ViewStates.Gone;
                        }

                        if (string.IsNullOrWhiteSpace(aitem.AirSwitch))
                        {
                            DCLGDXX_New_Air.Visibility = ViewStates.Gone;
                            DCLGDXX_New_air_Control.Visibility = ViewStates.Gone;
                        }

                        if (string.IsNullOrWhiteSpace(aitem.WallHole))
                        {
                            DCLGDXX_New_wall.Visibility = ViewStates.Gone;
                            DCLGDXX_New_WallHole.Visibility = ViewStates.Gone;
                        }

                        if (string.IsNullOrWhiteSpace(aitem.AirWork))
                        {
                            DCLGDXX_New_Gaokong.Visibility = ViewStates.Gone;
                            DCLGDXX_New_AirWork.Visibility = ViewStates.Gone;
                        }

                        if (string.IsNullOrWhiteSpace(aitem.Remark))
                        {
                            DCLGDXX_New_Othen.Visibility = ViewStates.Gone;
                            DCLGDXX_New_Remark.Visibility = ViewStates.Gone;
                        }

                        DCLGDXX_New_Bracket.Text = aitem.Bracket;
                        DCLGDXX_New_ExtensionTube.Text = aitem.ExtensionTube;
                        DCLGDXX_New_air_Control.Text = aitem.AirSwitch;
                        DCLGDXX_New_WallHole.Text = aitem.WallHole;
                        DCLGDXX_New_AirWork.Text = aitem.AirWork;
                        DCLGDXX_New_Remark.Text = aitem.Remark;
                        statusID = aitem.StatusID;
                        // Product rows are added only for orders whose type does not contain
                        // "残次机". Orders that do contain it show the problem description and the
                        // reject button instead.
                        if (aitem.ItemType.IndexOf("残次机") < 0)
                            SetItemDetail(aitem, DCLGDXX_New_buttons);

                        if (aitem.ItemType.IndexOf("残次机") >= 0)
                        {
                            DCLGDXX_New_WTMS.Visibility = ViewStates.Visible;
                            DCLGDXX_New_ProblemDescription.Visibility = ViewStates.Visible;
                            DCLGDXX_New_bohui.Visibility = ViewStates.Visible;
                        }

                        // A stored GPS address means the order was already signed in. The button
                        // is greyed but stays clickable, so that the sign-in can be changed.
                        if (!string.IsNullOrWhiteSpace(aitem.GpsAddress))
                        {
                                DCLGDXX_New_qiandao.Text = "已签到";
                                DCLGDXX_New_qiandao.SetBackgroundResource(Resource.Drawable.circle_noraml);
                                isQiandao = true;
                        }

                        // Sign-in opens Dizhi with request code 100. OnActivityResult marks the
                        // order signed in only when that activity returns Ok. When already signed
                        // in, a confirmation comes first.
                        DCLGDXX_New_qiandao.Click += (c, d) =>
                        {
                            if (isQiandao)
                            {
                                AlertDialog.Builder builder = new AlertDialog.Builder(this).
                                    SetTitle("提醒").
                                    SetMessage("您已签到，请问是否需要更改签到").
                                    SetPositiveButton("确定", delegate
                                    {
                                        Intent intent2 = new Intent(this, typeof(Dizhi));
                                        intent2.PutExtra("dh", dh);
                                        StartActivityForResult(intent2, 100);
                                    })
                                    .SetNegativeButton("取消", delegate
                                    {
                                    });
                                mFragTransaction = FragmentManager.BeginTransaction();
                                fragment = CardDialogFragment.newInstance(this, builder);
                                fragment.Show(mFragTransaction, fragment.Class.Name);
                            }
                            else
                            {
                                Intent intent = new Intent(this, typeof(Dizhi));
                                intent.PutExtra("dh", dh);
                                StartActivityForResult(intent, 100);
                            }

                        };

                        // Data collection requires sign-in. The branches are checked in order and
                        // the first match wins: for example, a type containing both "退换" and "维修"
                        // goes to TuiHuan, not weixiu. An order with the "_sykt" suffix that is
                        // not a repair also goes to TuiHuan.
                        DCLGDXX_New_caiji.Click += (c, d) =>
                        {
                            if (isQiandao)
                            {
                                if (aitem.ItemType.IndexOf("退换") >= 0 && aitem.ItemType.IndexOf("残次机") < 0
                                    || (aitem.ProductTypeSuffix == "_sykt" && aitem.ItemType.IndexOf("维修") < 0)
                                    )
                                {
                                    Intent intent = new Intent(this, typeof(TuiHuan));
                                    intent.PutExtra("authcode", authcode);
                                    intent.PutExtra("userID", userID);
                                    intent.PutExtra("Token", token);
                                    intent.PutExtra("phone", phone);
                                    intent.PutExtra("dh", dh);
                                    StartActivity(intent);
                                }
                                else if (aitem.ItemType.IndexOf("维修") >= 0)
                                {
                                    Intent intent = new Intent(this, typeof(weixiu));
                                    intent.PutExtra("authcode", authcode);
                                    intent.PutExtra("userID", userID);
                                    intent.PutExtra("ProductTypeName", ProductTypeName);
                                    intent.PutExtra("Token", token);
                                    intent.PutExtra("phone", phone);
                                    intent.PutExtra("dh", dh);
                                    StartActivity(intent);
                                }
                                else if (aitem.ItemType.IndexOf("残次机") >= 0 && aitem.HasDAQ == false)
                                {
                                    Intent intent = new Intent(this, typeof(CCJGD));
                                    intent.PutExtra("dh", dh);
                                    intent.PutExtra("ProductName", aitem.ProductTypeName);
                                    intent.PutExtra("authcode", authcode);
                                    intent.PutExtra("userID", userID);
                                    intent.PutExtra("Token", token);
                                    intent.PutExtra("phone", phone);
                                    intent.SetFlags(ActivityFlags.ClearTop);
                                    StartActivity(intent);
                                }
                                else if (aitem.ItemType.IndexOf("残次机") >= 0 && aitem.HasDAQ == true)
                                {
                                    Intent intent = new Intent(this, typeof(DataResouce_table));
                                    intent.PutExtra("dh", dh);
                                    intent.PutExtra("authcode", authcode);
                                    intent.PutExtra("userID", userID);
                                    intent.PutExtra("Token", token);
                                    intent.PutExtra("phone", phone);
                              
                                    intent.SetFlags(ActivityFlags.ClearTop);
                                    StartActivity(intent);
                                }
                                else
                                {

                                    Intent intent = new Intent(this, typeof(Caijixinxi));
                                    intent.PutExtra("dh", dh);
                                    intent.PutExtra("authcode", authcode);
                                    intent.PutExtra("userID", userID);
                                    intent.PutExtra("Token", token);
                                    intent.PutExtra("phone", phone);
                                    StartActivity(intent);
                                }

                            }
                            else
                            {
                                AlertDialog.Builder builder = new AlertDialog.Builder(this).
                                    SetTitle("警告").
                                    SetMessage("此工单还未签到，是否立即签到").
                                    SetPositiveButton("是", delegate
                                    {
                                        Intent intent = new Intent(this, typeof(Dizhi));
                                        intent.PutExtra("dh", dh);
                                        StartActivityForResult(intent, 100);
                                    })
                                    .SetNegativeButton("否", delegate
                                    {
                                    });
                                mFragTransaction = FragmentManager.BeginTransaction();
                                fragment = CardDialogFragment.newInstance(this, builder);
                                fragment.Show(mFragTransaction, fragment.Class.Name);
                            }
                        };

                        // The button is disabled at once to block repeat taps. A background task
                        // refetches the order so the checks see current data, and every path
                        // re-enables the button on the UI thread.
                        DCLGDXX_New_wanjie.Click += (c, d) =>
                        {
                                DCLGDXX_New_wanjie.Enabled = false;
                                System.Threading.Tasks.Task.Run(() =>
                                {
                                    try
                                    {
                                        RunOnUiThread(() =>
                                        {
                                        toast.SetText("正在完结工单");
                                        toast.Show();
                                        });
                                        // Synchronous call, which is why this runs inside Task.Run
                                        // rather than on the UI thread. A null result and an
                                        // exception both end here with a retry message.
                                        aitem = fuwu.GetItemInfo(dh);
                                        if (aitem == null)
                                        {
                                            RunOnUiThread(() =>
                                            {
                                            Toast.MakeText(this, "网络出现故障，请返回重试", ToastLength.Short).Show();
                                            DCLGDXX_New_wanjie.Enabled = true;
                                            });
                                        return;
                                    }
                                    }
                                    catch (Exception)
                                    {
                                        RunOnUiThread(() =>
                                        {
                                        Toast.MakeText(this, "网络出现故障，请返回重试", ToastLength.Short).Show();
                                        DCLGDXX_New_wanjie.Enabled = true;
                                        });
                                        return;
                                    }

                                    RunOnUiThread(() =>
                                    {
                                    // The sign-in check runs only after the refetch, so an
                                    // unsigned order still costs one network round trip.
                                    if (!(isQiandao))
                                    {
                                        AlertDialog.Builder builder = new AlertDialog.Builder(this).
                                            SetTitle("警报").
                                            SetMessage("请先签到并采集数据").
                                            SetPositiveButton("确定", delegate
                                            {
                                            });
                                        mFragTransaction = FragmentManager.BeginTransaction();
                                        fragment = CardDialogFragment.newInstance(this, builder);
                                        fragment.Show(mFragTransaction, fragment.Class.Name);
                                        DCLGDXX_New_wanjie.Enabled = true;
                                    }
                                    else if (aitem.ItemType.IndexOf("残次机") >= 0)
                                    {
                                        AlertDialog.Builder builder;
                                        if (aitem.HasDAQ)
                                        {
                                            builder = new AlertDialog.Builder(this).
                                                SetTitle("确认完结").
                                                SetPositiveButton("是", delegate
                                                {
                                                    wgcl(mag, fuwu);
                                                })
                                                .SetNegativeButton("否", delegate
                                                {
                                                });
                                        }
                                        else
                                        {
                                            builder = new AlertDialog.Builder(this).
                                                SetTitle("警告").
                                                SetMessage("此工单数据还未采集完整，请采集完毕").
                                                SetPositiveButton("确定", delegate
                                                {
                                                });
                                        }
                                        mFragTransaction = FragmentManager.BeginTransaction();
                                        fragment = CardDialogFragment.newInstance(this, builder);
                                        fragment.Show(mFragTransaction, fragment.Class.Name);
                                        DCLGDXX_New_wanjie.Enabled = true;
                                    }
                                    else
                                    {
                                        // The expected count is 1 for a repair, otherwise the sum
                                        // of the detail quantities. For example, quantities 2 and
                                        // 1 give 3, and with only 2 DAQ records the warning is
                                        // shown instead of the confirmation.
                                        ProductNO = 0;
                                        if (aitem.ItemType.IndexOf("维修") >= 0)
                                        {
                                            ProductNO = 1;
                                        }
                                        else
                                        {
                                            foreach (var item in aitem.Detail)
                                            {
                                                ProductNO = ProductNO + item.Quantity;
                                            }
                                        }
                                        FinishNO = aitem.DAQDetail.Length;

                                        ///加入产品型号与采集数量的判等，如果是安装 采集的数量必须与安装的数量一致 20150609
                                        if (FinishNO < ProductNO)
                                        {
                                            AlertDialog.Builder builder = new AlertDialog.Builder(this).
                                                SetTitle("警告").SetMessage("此工单数据还未采集完整，请采集完毕").
                                                SetPositiveButton("确定", delegate
                                                { }).SetCancelable(false);
                                            mFragTransaction = FragmentManager.BeginTransaction();
                                            fragment = CardDialogFragment.newInstance(this, builder);
                                            fragment.Show(mFragTransaction, fragment.Class.Name);                                            
                                        }
                                        else
                                        {
                                            AlertDialog.Builder builder = new AlertDialog.Builder(this).
                                                    SetTitle("确认完结").
                                                    SetPositiveButton("是", delegate
                                                    {
                                                        wgcl(mag, fuwu);
                                                    })
                                                    .SetNegativeButton("否", delegate
                                                    {
                                                    });
                                            mFragTransaction = FragmentManager.BeginTransaction();
                                            fragment = CardDialogFragment.newInstance(this, builder);
                                            fragment.Show(mFragTransaction, fragment.Class.Name);
                                            
                                        }
                                        DCLGDXX_New_wanjie.Enabled = true;
                                    }
                                    });
                                });
                        };

                        // Reschedule opens GaiYue with request code 1 and forwards statusID. An Ok
                        // result closes this screen in OnActivityResult.
                        DCLGDXX_New_gaiyue.Click += (c, d) =>
                        {
                            Intent intent = new Intent(this, typeof(GaiYue));
                            intent.PutExtra("dh", dh);
                            intent.PutExtra("authcode", authcode);
                            intent.PutExtra("userID", userID);
                            intent.PutExtra("Token", token);
                            intent.PutExtra("phone", phone);
                            intent.PutExtra("statusID", statusID);
                            StartActivityForResult(intent, 1);
                        };

                        // Accepting uses its own service instance. A network error gets a dialog.
                        // Otherwise the server text is always toasted, and the screen closes only
                        // when that text lacks "error".
                        DCLGDXX_New_jieshou.Click += (c, d) =>
                        {
                            AlertDialog.Builder builder1 = new AlertDialog.Builder(this).
                                SetTitle("接收工单").
                                SetMessage("是否接收此工单？").
                                SetPositiveButton("确定", delegate
                                {
                                    DispatchService fuwuAI = new DispatchService();
                                    fuwuAI.CredentialSoapHeaderValue = header;
                                    fuwuAI.AcceptItemCompleted += (sendder, argg) =>
                                    {
                                        string str;
                                        if (argg.Error != null)
                                        {
                                            AlertDialog.Builder builder = new AlertDialog.Builder(this).
                                                 SetTitle("警报").
                                                 SetMessage("网络不给力").
                                                 SetPositiveButton("确定", delegate
                                                 {
                                                 });
                                            builder.Show();
                                        }
                                        else
                                        {
                                            str = argg.Result;
                                            Toast.MakeText(this, str, ToastLength.Short).Show();
                                            if (str.IndexOf("error") < 0)
                                            {
                                                this.Finish();
                                            }
                                        }
                                    };

                                    fuwuAI.AcceptItemAsync(dh);
                                })
                                .SetNegativeButton("取消", delegate
                                {
                                })
                                .SetCancelable(false);
                            builder1.Show();
                        };

                        // Rejecting opens JJYY with request code 1, so an Ok result closes this
                        // screen as well.
                        DCLGDXX_New_jujue.Click += (c, d) =>
                        {
                            Intent intent = new Intent(this, typeof(JJYY));
                            intent.PutExtra("dh", dh);
                            intent.PutExtra("authcode", authcode);
                            intent.PutExtra("userID", userID);
                            intent.PutExtra("Token", token);
                            intent.PutExtra("phone", phone);
                            StartActivityForResult(intent, 1);
                        };
                        mag.Dismiss();
                    }

                };
                // Starts the load. Everything in the completed handler above, including the button
                // wiring, waits on this result.
                fuwu.GetItemInfoAsync(dh);
            }
            catch (Exception ex)
            {
                new AlertDialog.Builder(this).SetMessage(ex.Message).Show();
            }

        }

        /// <summary>
        /// 工单完结
        /// </summary>
        /// <param name="mag"></param>
        /// <param name="fuwu"></param>
        private void wgcl(ProgressDialog mag, DispatchService fuwu)
        {
            // Runs the completion call in the background with mag as the progress dialog. Outcomes
            // are encoded as { flag, "完工", message }: flag 0 when the reply lacks "error", 1 when
            // it contains it, and 2 when the call throws.
            UIAsyncTask UIasyntask = new UIAsyncTask(mag, new Action<object, Action<string[]>>((processLogic, backAc) =>//执行异步并携带进度条
            {
                try
                {
                    string strresult = fuwu.CompleteItemWithLocationAddress(dh,
                        BaiDuAddress.baiDuAddress.Province,
                        BaiDuAddress.baiDuAddress.City,
                        BaiDuAddress.baiDuAddress.Town);

                    if (strresult.IndexOf("error") < 0)
                        backAc(new string[] { "0", "完工", strresult });
                    else
                        backAc(new string[] { "1", "完工", strresult });
                }
                catch (Exception)
                {
                    backAc(new string[] { "2", "完工", "网络异常，请检查您的设备网络" });
                }
            }), new Action<object>((resulet) =>//异步执行完后的UI主线程方法（根据flag标识和回传的状态刷新主UI控件结构 对返回的数据信息做操作）必须重写
            {
                // On flag 0 it navigates back to the list for WorkType without a toast. Flags 1
                // and 2 show the message stored in the third element.
                var getresult = resulet as string[];
                var getflage = Convert.ToInt32(getresult[0]);
                if (getflage == 0)
                {
                    switch (WorkType)
                    {
                        case "PGD":
                            {
                                Intent intent = new Intent(this, typeof(PGD));
                                intent.PutExtra("authcode", authcode);
                                intent.PutExtra("userID", userID);
                                intent.PutExtra("Token", token);
                                intent.PutExtra("phone", phone);
                                intent.SetFlags(ActivityFlags.ClearTop);
                                StartActivity(intent);
                            }
                            break;
                        case "DCLGD":
                            {
                                Intent intent = new Intent(this, typeof(DCLGD));
                                intent.PutExtra("authcode", authcode);
                                intent.PutExtra("userID", userID);
                                intent.PutExtra("Token", token);
                                intent.PutExtra("phone", phone);
                                intent.SetFlags(ActivityFlags.ClearTop);
                                StartActivity(intent);
                            }
                            break;
                        case "YWJGD":
                            {
                                Intent intent = new Intent(this, typeof(YWGGD));
                                intent.PutExtra("authcode", authcode);
                                intent.PutExtra("userID", userID);
                                intent.PutExtra("Token", token);
                                intent.PutExtra("phone", phone);
                                intent.SetFlags(ActivityFlags.ClearTop);
                                StartActivity(intent);
                            }
                            break;
                    }
                }
                switch (getflage)
                {
                    case 1:
                        Toast.MakeText(this, getresult[2], ToastLength.Short).Show();
                        break;
                    case 2:
                        Toast.MakeText(this, getresult[2], ToastLength.Short).Show();
                        break;
                }
            }));
            UIasyntask.Execute(new Java.Lang.Object[] { "test!" });//启动异步流程
        }

        /// <summary>
        /// Appends one block per order detail to R_Layout: a numbered label such as "产品型号1:", then
        /// a row with the product name and a centered "x" plus quantity. J starts at 1 for the
        /// first detail.
        /// </summary>
        private void SetItemDetail(AssignItem item, LinearLayout R_Layout)
        {
            int J = 0;
            foreach (AssignItemDetail ao in item.Detail)
            {
                J += 1;
                ComplexUnitType dp = ComplexUnitType.Dip;

                LinearLayout linearLayout = new LinearLayout(this);
                linearLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);


                TextView textView = new TextView(this);
                TextView textView2 = new TextView(this);

                // The name view takes weight 1 and the quantity container weight 5 within the row.
                LinearLayout.LayoutParams param1 = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                LinearLayout.LayoutParams param2 = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent, 1.0f);
                textView.Text = "产品型号" + (J > 0 ? J.ToString() : "") + ":";
                textView.SetTextSize(dp, 17);
                textView.SetTextColor(new Color(51, 51, 51));
                textView2.Text = ao.ProductName;
                textView2.LayoutParameters = param2;
                textView2.SetTextSize(dp, 17);
                textView2.SetTextColor(new Color(153, 153, 153));
                R_Layout.AddView(textView, param1);
                linearLayout.AddView(textView2);
                // 追加工单的产品数量
                TextView number = new TextView(this);
                LinearLayout.LayoutParams param3 = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent, 5f);
                LinearLayout linearLayout3 = new LinearLayout(this);
                RelativeLayout relativeLayout = new RelativeLayout(this);
                linearLayout3.LayoutParameters = param3;
                relativeLayout.LayoutParameters = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.MatchParent);
                RelativeLayout.LayoutParams numberParam = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.WrapContent, RelativeLayout.LayoutParams.WrapContent);
                numberParam.AddRule(LayoutRules.CenterInParent);

                // SetMargins takes pixels, so this 10 is not scaled by density, unlike the 17 dip
                // text sizes.
                param3.SetMargins(10, 0, 0, 0);
                number.LayoutParameters = numberParam;
                number.Text = "x" + ao.Quantity.ToString();
                relativeLayout.AddView(number);
                linearLayout3.AddView(relativeLayout);

                number.SetTextSize(dp, 17);
                number.SetTextColor(new Color(153, 153, 153));
                linearLayout.AddView(linearLayout3);
                R_Layout.AddView(linearLayout);
            }
        }

        /// <summary>
        /// Only Ok results are handled. Request 1 (reschedule or reject) closes this screen, and
        /// request 100 (sign-in) marks the order signed in so collection and completion are
        /// allowed. Cancelled results change nothing.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (resultCode == Result.Ok)
            {
                switch (requestCode)
                {
                    case 1:
                        {
                            if (resultCode == Result.Ok)
                            {
                                this.Finish();
                            }
                        }
                        break;
                    case 100:
                        {
                            DCLGDXX_New_qiandao.Text = "已签到";
                            DCLGDXX_New_qiandao.SetBackgroundResource(Resource.Drawable.circle_noraml);
                            isQiandao = true;

                        }
                        break;
                }
            }


        }

        /// <summary>
        /// Saves the encrypted order number and list type under "D_H" and "D_W". OnCreate reads
        /// them back when the intent carries no extras.
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();
            ISharedPreferences spre = this.GetSharedPreferences("New", FileCreationMode.Private);
            string encryptedDh = jm.Encrypt(dh, key);
            string encryptedWorkType = jm.Encrypt(WorkType, key);
            ISharedPreferencesEditor editor = spre.Edit();
            editor.PutString("D_H", encryptedDh);
            editor.PutString("D_W", encryptedWorkType);
            editor.Commit();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            if (mLocationClient != null)
                mLocationClient.Dispose();
        }

        /// <summary>
        /// The first Back press (not auto-repeats) is consumed and replaced by an explicit return
        /// to the WorkType list with ClearTop. An unrecognised WorkType still consumes the key
        /// without navigating.
        /// </summary>
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back && e.RepeatCount == 0)
            {
                switch (WorkType)
                {
                    case "PGD":
                        {
                            Intent intent = new Intent(this, typeof(PGD));
                            intent.PutExtra("authcode", authcode);
                            intent.PutExtra("userID", userID);
                            intent.PutExtra("Token", token);
                            intent.PutExtra("phone", phone);
                            intent.SetFlags(ActivityFlags.ClearTop);
                            StartActivity(intent);
                        }
                        break;
                    case "DCLGD":
                        {
                            Intent intent = new Intent(this, typeof(DCLGD));
                            intent.PutExtra("authcode", authcode);
                            intent.PutExtra("userID", userID);
                            intent.PutExtra("Token", token);
                            intent.PutExtra("phone", phone);
                            intent.SetFlags(ActivityFlags.ClearTop);
                            StartActivity(intent);
                        }
                        break;
                    case "YWJGD":
                        {
                            Intent intent = new Intent(this, typeof(YWGGD));
                            intent.PutExtra("authcode", authcode);
                            intent.PutExtra("userID", userID);
                            intent.PutExtra("Token", token);
                            intent.PutExtra("phone", phone);
                            intent.SetFlags(ActivityFlags.ClearTop);
                            StartActivity(intent);
                        }
                        break;
                }
                return true;
            }
            else
            {
                //如果您继承的有onKeyDown方法，一定要有返回值。 
                return base.OnKeyDown(keyCode, e);
            }
        }

        #region Baidu MAP+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
        /// <summary>
        /// A blank address counts as a miss. After five misses it stores a text with the raw
        /// longitude and latitude and stops the client. The first callback that has an address
        /// stores the address and its province, city and district, then stops.
        /// </summary>
        public void OnReceiveLocation(BDLocation location)
        {
            if (string.IsNullOrWhiteSpace(location.AddrStr))//地址不存在
            {
                GPS_Time++;//记录次数
                if (GPS_Time >= 5)//计数器达到五次以后不再尝试
                {
                    dizhi = "网络无连接，当前经度:" + location.Longitude + "纬度:" + location.Latitude;
                    mLocationClient.Stop();
                    if (mLocationClient != null)
                        mLocationClient.Dispose();
                }
                return;
            }
            else
            {
                dizhi = location.AddrStr;
                Shen = location.Province;
                Shi = location.City;
                Quxian = location.District;
                mLocationClient.Stop();
                if (mLocationClient != null)
                    mLocationClient.Dispose();
            }
        }
        #endregion
    }
}
