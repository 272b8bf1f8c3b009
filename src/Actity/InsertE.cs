/*
 * Looks up burn data for an outdoor unit from a SOAP dispatch service, shows the details, then
 * writes the returned bytes to an E盘 through an MCP2221 USB bridge and reads them back to check
 * them. initView wires the buttons and the service's Completed events. CheckMessage_Click starts a
 * query, and the two completion handlers fill Binbyte and pick a size label from its length.
 * SetEPan_Click starts a Java thread whose Run calls SetE, which needs a non-null mcp2221Comm set
 * up by OnCreate or the USB receiver. The worker thread and the UI meet only through MyHandler
 * message codes plus the static progress counter, spannableStringBuilder and the static views.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Media;

using Android.Hardware.Usb;
using BririVio.Terminal;
using BririVio.Dispatch;
using ZXing.Mobile;
using Android;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Util;
using System.IO;
using System.Threading;
using BririVio.Class;
using ZXing;
using Java.Nio;
using System.Globalization;
using Newtonsoft.Json;

namespace BririVio.Actity
{
    [Activity(Label = "InsertE", MainLauncher = false)]
    public class InsertE : Activity, Java.Lang.IRunnable
    {
        #region 变量
        /// <summary>
        /// Read from the "userID" intent extra in initView and copied into the SOAP credential
        /// header.
        /// </summary>
        private string userID = null;
        private string token = null;
        private string key = "'" + '\u003F' + "O" + '\u003F' + 'X' + '\u000F' + "Z" + '\u0017';
        private ISharedPreferences mPrefs;
        private JM_message jm = new JM_message();
        /// <summary>
        /// Passed as the first argument of every service query sent from CheckMessage_Click.
        /// </summary>
        private string dh = null;
        /// <summary>
        /// Holds the user ID and token; it is attached to fuwu once in initView, so every later
        /// call carries it.
        /// </summary>
        private BririVio.Dispatch.CredentialSoapHeader header = new BririVio.Dispatch.CredentialSoapHeader();
        /// <summary>
        /// Service client whose Completed events deliver the query results back to this activity.
        /// </summary>
        private BririVio.Dispatch.DispatchService fuwu = new BririVio.Dispatch.DispatchService();
        private Spinner ChoseCode;
        private EditText EdtCode;
        private ImageView ImgCode;
        private Button CheckMessage;
        private TextView txtMessage;

        private RadioGroup GrowSL;
        private RadioButton SLNormal;
        private RadioButton SLSpecial;

        private LinearLayout LayoutDaima;
        private EditText EdtDaima;

        /// <summary>
        /// Static, like txtWarning and the progress bars, so the nested MyHandler can reach them
        /// without an activity reference.
        /// </summary>
        private static Button SetEPan;
        private static TextView txtWarning;
        private Button SaveInsetE;
        private ImageView InsertE_Back;
        private static ProgressBar progress_bar_h;
        private static ProgressBar progress_bar_Read;
        private TextView txt_ENull;

        /// <summary>
        /// Most recent query result; its Data becomes Binbyte.
        /// </summary>
        private BririVio.Dispatch.EDiskWriteData eDiskWriteData;

        /// <summary>
        /// A single shared toast whose text is replaced each time, so a new message overwrites the
        /// one showing instead of queueing behind it.
        /// </summary>
        public static Toast sToast;
        /// <summary>
        /// Chunks produced by Cmd.GetBinData from Binbyte; SetE sends each one as a separate I2C
        /// write and later checks each against one read.
        /// </summary>
        private ByteBuffer[] txBinData;
        /// <summary>
        /// Action carried by mPermissionIntent; it must match the receiver filter, or the
        /// permission answer never reaches MUsbReceiver_getUsbDeviceDelegate.
        /// </summary>
        public static string ACTION_USB_PERMISSION = "com.android.example.USB_PERMISSION";

        /// <summary>
        /// Image to burn. Null means nothing is ready, so it is cleared whenever the query inputs
        /// change to stop old data from being written.
        /// </summary>
        private byte[] Binbyte;
        private PendingIntent mPermissionIntent;
        public Mcp2221Comm mcp2221Comm;
        public MCP2221 mcp2221;

        private string[] Checkstring = new string[] { "00", "00", "01", "02", "03", "04", "05", "06", "07", "08" };
        private USBReceiver mUsbReceiver = new USBReceiver();
        /// <summary>
        /// Product and vendor IDs compared against an attached device before it is opened.
        /// </summary>
        protected static int MCP2221_PID = 0xDD;
        protected static int MCP2221_VID = 0x04D8;
        /// <summary>
        /// Size label ("32K/16K/8K E盘") set by the completion handlers and used in the message when
        /// verification fails.
        /// </summary>
        private string EpanMessage = null;

        /// <summary>
        /// Created by the activity's field initializer, so it handles messages on the thread that
        /// built the activity; SetE runs elsewhere and reports only through the What codes below.
        /// </summary>
        public class MyHandler : Handler
        {
            public MyHandler() { }
            public MyHandler(Action<Android.OS.Message> handler) : base(handler) { }
            protected MyHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public override void HandleMessage(Android.OS.Message msg)
            {
                base.HandleMessage(msg);
                switch (msg.What)
                {
                    // Code 1: one chunk written or verified; it advances the shared counter and
                    // the bar.
                    case 1:
                        InsertE.progress++;
                        progress_bar_h.Progress = InsertE.progress;
                        break;
                    // Code 2: all chunks written. It resets the counter for the verify pass and
                    // shows the text the worker stored in spannableStringBuilder.
                    case 2:
                        progress = 0;
                        txtWarning.Text = "";
                        txtWarning.Append(spannableStringBuilder);
                        break;
                    // Code 3: a final outcome (failure or end of verification). It shows the
                    // stored message and re-enables the button that SetEPan_Click disabled.
                    case 3:
                        progress = 0;
                        txtWarning.Text = "";
                        txtWarning.Append(spannableStringBuilder);
                        SetEPan.Enabled = true;
                        break;
                    // Code 4: no bridge connection; it re-enables the button so the user can retry
                    // after plugging in.
                    case 4:
                        sToast.SetText("请插入E盘");
                        sToast.Show();
                        SetEPan.Enabled = true;
                        break;
                    // Code 5: appends text and advances the read bar instead of the write bar.
                    case 5:
                        txtWarning.Append(spannableStringBuilder);
                        progress_bar_Read.Visibility = ViewStates.Visible;
                        InsertE.progress++;
                        progress_bar_Read.Progress = InsertE.progress;
                        break;
                }
            }
        }
        private MyHandler myHandler = new MyHandler();
        #endregion
        /// <summary>
        /// The order matters: initView must run first because it creates sToast, which the device
        /// checks below use straight away.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.InsertE);
            initView();
            // When the user answers a permission request, this pending intent sends an
            // ACTION_USB_PERMISSION broadcast to mUsbReceiver.
            mPermissionIntent = PendingIntent.GetBroadcast(this, 0, new Intent(ACTION_USB_PERMISSION), 0);
            IntentFilter filter = new IntentFilter(ACTION_USB_PERMISSION);
            // The delegate must be attached before registration, because USBReceiver.OnReceive
            // invokes the event without a null check.
            mUsbReceiver.getUsbDeviceDelegate += MUsbReceiver_getUsbDeviceDelegate;
            this.RegisterReceiver(mUsbReceiver, filter);
            // The first registration covers only the permission action. The same filter then gets
            // the detach and attach actions and is registered again, so plug events reach the same
            // receiver.
            filter.AddAction("android.hardware.usb.action.USB_DEVICE_DETACHED");
            filter.AddAction("android.hardware.usb.action.USB_DEVICE_ATTACHED");
            this.RegisterReceiver(mUsbReceiver, filter);
            mcp2221 = new MCP2221(this);
            // Handles a bridge that is already plugged in at start-up. If opening needs
            // permission, the request is made here and the answer arrives later in
            // MUsbReceiver_getUsbDeviceDelegate.
            Constants status = MicrochipUsb.getConnectedDevice(this);

            if (status == Constants.MCP2221)
            {
                status = mcp2221.open();
                switch (status)
                {
                    case Constants.SUCCESS:
                        sToast.SetText("MCP2221 connected");
                        sToast.Show();
                        mcp2221Comm = new Mcp2221Comm(mcp2221);
                        break;

                    case Constants.CONNECTION_FAILED:
                        sToast.SetText("Connection failed");
                        sToast.Show();
                        break;

                    case Constants.NO_USB_PERMISSION:
                        mcp2221.requestUsbPermission(mPermissionIntent);
                        break;
                }
            }
            Cmd.setActivity(this);
            // Asks for both storage permissions together (request code 1) when read access is not
            // yet granted.
            if (PermissionChecker.CheckSelfPermission(this, Android.Manifest.Permission.ReadExternalStorage) != (int)Android.Content.PM.Permission.Granted)
            {
                ActivityCompat.RequestPermissions(this, new string[] { Manifest.Permission.WriteExternalStorage, Manifest.Permission.ReadExternalStorage }, 1);
            }
        }

        /// <summary>
        /// Opens the ZXing camera scanner and, once the scan finishes, writes the decoded text into
        /// the given field. It clears the field when no result comes back.
        /// </summary>
        public async void scan(EditText et)
        {
            var Scanner = new MobileBarcodeScanner(this);
            Scanner.AutoFocus();
            Scanner.UseCustomOverlay = false;
            Scanner.TopText = "请保持手机与条码至少10厘米以上距离，" + "\r\n" + "红线对准条码中间";
            Scanner.BottomText = "请等候，扫描将自动完成";
            Scanner.CancelButtonText = "取消";
            Scanner.FlashButtonText = "闪光灯";
            var result = await Scanner.Scan();
            if (result != null)
            {
                et.Text = result.Text;
            }
            else
            {
                et.Text = "";
            }
        }
        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Undoes the registration from OnCreate so the receiver does not outlive the activity.
            this.UnregisterReceiver(mUsbReceiver);
        }
        private void initView()
        {
            sToast = Toast.MakeText(this, "", ToastLength.Short);
            sToast.SetGravity(GravityFlags.Center, 0, 0);
            ChoseCode = FindViewById<Spinner>(Resource.Id.ChoseCode);
            EdtCode = FindViewById<EditText>(Resource.Id.EdtCode);
            ImgCode = FindViewById<ImageView>(Resource.Id.ImgEcode);
            CheckMessage = FindViewById<Button>(Resource.Id.CheckMessage);
            txtMessage = FindViewById<TextView>(Resource.Id.txtMessage);

            GrowSL = FindViewById<RadioGroup>(Resource.Id.GrowSL);
            SLNormal = FindViewById<RadioButton>(Resource.Id.SLNormal);
            SLSpecial = FindViewById<RadioButton>(Resource.Id.SLSpecial);

            LayoutDaima = FindViewById<LinearLayout>(Resource.Id.LayoutDaima);
            EdtDaima = FindViewById<EditText>(Resource.Id.EdtDaima);

            SetEPan = FindViewById<Button>(Resource.Id.SetEPan);
            txtWarning = FindViewById<TextView>(Resource.Id.txtWarning);
            progress_bar_h = FindViewById<ProgressBar>(Resource.Id.progress_bar_h);
            progress_bar_Read = FindViewById<ProgressBar>(Resource.Id.progress_bar_Read);

            SaveInsetE = FindViewById<Button>(Resource.Id.SaveInsetE);
            InsertE_Back = FindViewById<ImageView>(Resource.Id.InsertE_Back);
            txt_ENull = FindViewById<TextView>(Resource.Id.txt_ENull);


            // Credentials arrive as the "userID" and "Token" intent extras; if they are missing,
            // the header carries nulls.
            userID = this.Intent.GetStringExtra("userID");
            token = this.Intent.GetStringExtra("Token");
            header.UserID = userID;
            header.Token = token;
            fuwu.CredentialSoapHeaderValue = header;
            // Subscribing before any Async call ensures each result lands in one of the handlers
            // below.
            fuwu.GetEDiskWriteDataCompleted += Fuwu_GetEDiskWriteDataCompleted;
            fuwu.GetEDiskWriteDataByEWriteCodeCompleted += Fuwu_GetEDiskWriteDataByEWriteCodeCompleted;
            fuwu.EDiskWriteSuccessLogCompleted += Fuwu_EDiskWriteSuccessLogCompleted;
            SetEPan.Click += SetEPan_Click;
            CheckMessage.Click += CheckMessage_Click;
            ImgCode.Click += ImgCode_Click;
            GrowSL.CheckedChange += GrowSL_CheckedChange;
            EdtDaima.AfterTextChanged += EdtDaima_AfterTextChanged;
            InsertE_Back.Click += (c, d) => { Finish(); };
            SpannableStringBuilder ss = new SpannableStringBuilder("温馨提示：" + '\n');
            // The span covers characters 0 to 5, which is exactly the five characters of "温馨提示：",
            // so only that heading is bold.
            ss.SetSpan(new StyleSpan(TypefaceStyle.Bold), 0, 5, SpanTypes.ExclusiveExclusive);
            txt_ENull.Append(ss);
            ss = new SpannableStringBuilder("       此机型无需搭配E盘，直接更换电器盒即可");
            txt_ENull.Append(ss);
        }

        /// <summary>
        /// Changing the special burn code invalidates an earlier lookup, so the shown details and
        /// the image are dropped until the next query.
        /// </summary>
        private void EdtDaima_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            txtMessage.Text = "";
            Binbyte = null;
        }

        /// <summary>
        /// Result of the lookup by burn code. Errors open a dialog with the exception text; HasData
        /// false shows the service message; otherwise it shows the E盘 code and program and handles
        /// Binbyte as the other handler does.
        /// </summary>
        private void Fuwu_GetEDiskWriteDataByEWriteCodeCompleted(object sender, BririVio.Dispatch.GetEDiskWriteDataByEWriteCodeCompletedEventArgs arg)
        {
            if (arg.Error != null)
            {
                AlertDialog.Builder mDialog = new AlertDialog.Builder(this)
                    .SetTitle("警报").SetMessage(arg.Error.ToString())
                   .SetPositiveButton("确定", (obj, e) =>
                   {
                   });
                mDialog.Show();
            }
            else
            {
                eDiskWriteData = arg.Result;
                if (!eDiskWriteData.HasData)
                {
                    sToast.SetText("获取数据失败,原因是:" + eDiskWriteData.Message);
                    sToast.Show();
                }
                else
                {
                    txtMessage.Text = String.Empty;
                    Binbyte = eDiskWriteData.Data;
                    txtMessage.Append("E盘编码：" + eDiskWriteData.SHEPBM + '\n');
                    txtMessage.Append("烧录程序：" + eDiskWriteData.EWRITECODE + '\n');
                    if (Binbyte != null)
                    {
                        txt_ENull.Visibility = ViewStates.Gone;
                        SetEPan.Visibility = ViewStates.Visible;
                        // The three checks split by length: more than 2048 bytes means 32K, 1025
                        // to 2048 means 16K, and 1024 or fewer means 8K. For example, a 1500-byte
                        // image gets "16K  E盘".
                        if (Binbyte.Length > 2048)
                        {
                            EpanMessage = "32K E盘";
                            sToast.SetText("请烧录32K E盘" + eDiskWriteData.Message);
                            sToast.Show();
                            txtMessage.Append("请烧录32K E盘" + '\n');

                        }
                        if (Binbyte.Length <= 2048 && Binbyte.Length > 1024)
                        {
                            EpanMessage = "16K  E盘";
                            sToast.SetText("请烧录16K E盘" + eDiskWriteData.Message);
                            sToast.Show();
                            txtMessage.Append("请烧录16K E盘" + '\n');
                        }
                        if (Binbyte.Length <= 1024)
                        {
                            EpanMessage = "8K  E盘";
                            sToast.SetText("请烧录8K E盘" + eDiskWriteData.Message);
                            sToast.Show();
                            txtMessage.Append("请烧录8K E盘" + '\n');
                        }
                    }
                    else
                    {
                        // With no image, a burn code that lacks "无" means the program could not be
                        // fetched. A code containing "无" shows the note that this model needs no
                        // E盘.
                        if (eDiskWriteData.EWRITECODE.IndexOf("无") < 0)
                        {
                            txtMessage.Append("无法获取程序，请联系客服中心" + '\n');
                            SetEPan.Visibility = ViewStates.Invisible;
                            txt_ENull.Visibility = ViewStates.Gone;
                        }
                        else
                        {
                            SetEPan.Visibility = ViewStates.Invisible;
                            txt_ENull.Visibility = ViewStates.Visible;
                        }


                    }
                }
            }
        }

        /// <summary>
        /// Only the special option shows the burn code entry; CheckMessage_Click checks the same
        /// radio state to choose which query to send.
        /// </summary>
        private void GrowSL_CheckedChange(object sender, RadioGroup.CheckedChangeEventArgs e)
        {
            switch (GrowSL.CheckedRadioButtonId)
            {
                case Resource.Id.SLNormal:
                    LayoutDaima.Visibility = ViewStates.Invisible;
                    break;
                case Resource.Id.SLSpecial:
                    LayoutDaima.Visibility = ViewStates.Visible;
                    break;
            }
        }

        /// <summary>
        /// Result of the success-log call. On a transport error, or when the returned text contains
        /// "error", it stores a failure message in spannableStringBuilder; it posts no handler
        /// message itself.
        /// </summary>
        private void Fuwu_EDiskWriteSuccessLogCompleted(object sender, EDiskWriteSuccessLogCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                spannableStringBuilder = Output.processErrorMessage(1);
            }
            else
            {
                string receiveString = e.Result;
                if (receiveString.IndexOf("error") >= 0)
                {
                    spannableStringBuilder = Output.processErrorMessage(1);
                }
            }
        }

        private void ImgCode_Click(object sender, EventArgs e)
        {
            // Scanning is delegated to ZxingScan, with EdtCode receiving the scanned text.
            ZxingScan.scan.Init(this, EdtCode);
        }

        /// <summary>
        /// Clears the old result first, so a failed or pending query leaves nothing to burn.
        /// Special mode queries by the trimmed burn code. Otherwise the spinner text picks which of
        /// the three argument slots gets EdtCode.Text, and unmatched spinner text sends no query.
        /// </summary>
        private void CheckMessage_Click(object sender, EventArgs e)
        {
            txtMessage.Text = string.Empty;
            Binbyte = null;
            string codeType = ChoseCode.SelectedItem.ToString();
            if (GrowSL.CheckedRadioButtonId == Resource.Id.SLSpecial)
                fuwu.GetEDiskWriteDataByEWriteCodeAsync(dh, EdtDaima.Text.Trim());
            else
            switch (codeType)
            {
                case "外机条码":
                    fuwu.GetEDiskWriteDataAsync(dh, EdtCode.Text, null, null);
                    break;
                case "外机电器盒编码":
                    fuwu.GetEDiskWriteDataAsync(dh, null, null, EdtCode.Text);
                    break;
                case "外机主板编码":
                    fuwu.GetEDiskWriteDataAsync(dh, null, EdtCode.Text, null);
                    break;
            }



        }
        /// <summary>
        /// Starts the burn only when a lookup has produced an image. The button stays disabled
        /// until MyHandler gets code 3 or 4, which stops a second worker from starting mid-write.
        /// </summary>
        private void SetEPan_Click(object sender, EventArgs e)
        {
            if (Binbyte != null)
            {
                txtWarning.Text = "烧录数据";
                SetEPan.Enabled = false;
                progress_bar_h.Visibility = ViewStates.Visible;

                // This activity is the IRunnable, so the new thread runs Run and then SetE.
                new Java.Lang.Thread(this).Start();
            }
            else
            {
                sToast.SetText("请先查询获取E盘数据");
                sToast.Show();
            }
        }

        /// <summary>
        /// Handles the three registered USB broadcasts; each branch checks the action, so one
        /// intent triggers only its own branch.
        /// </summary>
        private void MUsbReceiver_getUsbDeviceDelegate(Intent intent)
        {
            string action = intent.Action;

            if (ACTION_USB_PERMISSION.Equals(action))
            {
                lock (this)
                {
                    // The device comes from the broadcast extra; when permission is granted with
                    // no device, nothing happens.
                    UsbDevice device = (UsbDevice)intent.GetParcelableExtra(UsbManager.ExtraDevice);

                    if (intent.GetBooleanExtra(UsbManager.ExtraPermissionGranted, false))
                    {
                        if (device != null)
                        {
                            //call method to set up device communication
                            Constants status = mcp2221.open();

                            if (status != Constants.SUCCESS)
                            {
                                sToast.SetText("Could not open MCP2221 connection");
                                sToast.Show();
                            }
                            else
                            {
                                mcp2221Comm = new Mcp2221Comm(mcp2221);
                                sToast.SetText("MCP2221 connection opened");
                                sToast.Show();
                            }
                        }
                    }
                    else
                    {
                        sToast.SetText("USB Permission Denied");
                        sToast.Show();
                    }
                }
            }

            if ("android.hardware.usb.action.USB_DEVICE_DETACHED".Equals(action))
            {
                sToast.SetText("Device Detached");
                sToast.Show();
                // Closes the bridge, then clears mcp2221Comm so a later SetE reports code 4 and
                // does not use a closed connection.
                mcp2221.close();

                try
                {
                    Java.Lang.Thread.Sleep(20);
                }
                catch (Java.Lang.InterruptedException)
                {

                }

                mcp2221Comm = null;
            }

            if ("android.hardware.usb.action.USB_DEVICE_ATTACHED".Equals(action))
            {
                sToast.SetText("Device Attached");
                sToast.Show();
                UsbDevice device = (UsbDevice)intent.GetParcelableExtra(UsbManager.ExtraDevice);

                if (device != null)
                {
                    // Opens only a device matching 0x04D8/0xDD; any other attached USB device is
                    // announced but ignored.
                    if (device.VendorId == MCP2221_VID && device.ProductId == MCP2221_PID)
                    {
                        switch (mcp2221.open())
                        {
                            case BririVio.Terminal.Constants.SUCCESS:
                                sToast.SetText("MCP2221 Connection Opened");
                                sToast.Show();
                                mcp2221Comm = new Mcp2221Comm(mcp2221);
                                break;

                            case BririVio.Terminal.Constants.CONNECTION_FAILED:
                                sToast.SetText("Connection Failed");
                                sToast.Show();
                                break;

                            case BririVio.Terminal.Constants.NO_USB_PERMISSION:
                                mcp2221.requestUsbPermission(mPermissionIntent);
                                break;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Result of the lookup by unit, board or box code. It works like the by-burn-code handler
        /// but lists the product code, production date, model and box code as well before the same
        /// size and null handling.
        /// </summary>
        private void Fuwu_GetEDiskWriteDataCompleted(object sender, BririVio.Dispatch.GetEDiskWriteDataCompletedEventArgs arg)
        {
            if (arg.Error != null)
            {
                AlertDialog.Builder mDialog = new AlertDialog.Builder(this)
                    .SetTitle("警报").SetMessage(arg.Error.ToString())
                   .SetPositiveButton("确定", (obj, e) =>
                   {
                   });
                mDialog.Show();
            }
            else
            {
                eDiskWriteData = arg.Result;
                if (!eDiskWriteData.HasData)
                {
                    sToast.SetText("获取数据失败,原因是:" + eDiskWriteData.Message);
                    sToast.Show();
                }
                else
                {
                    txtMessage.Text = String.Empty;
                    Binbyte = eDiskWriteData.Data;
                    txtMessage.Append("成品码：" + eDiskWriteData.FinishedProductCode + '\n');
                    txtMessage.Append("生产日期：" + eDiskWriteData.ProduceDate + '\n');
                    txtMessage.Append("机型型号：" + eDiskWriteData.CPXH + '\n');
                    txtMessage.Append("通用电器盒编码：" + eDiskWriteData.SHDQHBM + '\n');
                    txtMessage.Append("E盘编码：" + eDiskWriteData.SHEPBM + '\n');
                    txtMessage.Append("烧录程序：" + eDiskWriteData.EWRITECODE + '\n');
                    if (Binbyte != null)
                    {
                        txt_ENull.Visibility = ViewStates.Gone;
                        SetEPan.Visibility = ViewStates.Visible;
                        if (Binbyte.Length > 2048)
                        {
                            EpanMessage = "32K E盘";
                            sToast.SetText("请烧录32K E盘" + eDiskWriteData.Message);
                            sToast.Show();
                            txtMessage.Append("请烧录32K E盘" + '\n');

                        }
                        if (Binbyte.Length <= 2048 && Binbyte.Length > 1024)
                        {
                            EpanMessage = "16K  E盘";
                            sToast.SetText("请烧录16K E盘" + eDiskWriteData.Message);
                            sToast.Show();
                            txtMessage.Append("请烧录16K E盘" + '\n');
                        }
                        if (Binbyte.Length <= 1024)
                        {
                            EpanMessage = "8K  E盘";
                            sToast.SetText("请烧录8K E盘" + eDiskWriteData.Message);
                            sToast.Show();
                            txtMessage.Append("请烧录8K E盘" + '\n');
                        }
                    }
                    else
                    {
                        if (eDiskWriteData.EWRITECODE.IndexOf("无") < 0)
                        {
                            txtMessage.Append("无法获取程序，请联系客服中心" + '\n');
                            SetEPan.Visibility = ViewStates.Invisible;
                            txt_ENull.Visibility = ViewStates.Gone;
                        }
                        else
                        {
                            SetEPan.Visibility = ViewStates.Invisible;
                            txt_ENull.Visibility = ViewStates.Visible;
                        }


                    }
                }
            }

        }


        /// <summary>
        /// Reads a whole file into memory and returns null when the path does not exist.
        /// </summary>
        private static byte[] GetByte(string filePath)
        {
            byte[] byteArray = null;
            if (!File.Exists(filePath)) return byteArray;

            using (FileStream fs = new FileStream(filePath, FileMode.Open))
            {
                byteArray = new byte[fs.Length];
                fs.Read(byteArray, 0, byteArray.Length);
                fs.Close();
            }
            return byteArray;
        }

        /// <summary>
        /// Shared between the worker thread and MyHandler. It is static so the nested handler can
        /// change it; the worker resets it at the start and between the write and verify passes.
        /// </summary>
        private static int progress = 0;
        /// <summary>
        /// Runs on the worker thread. It writes every chunk in order and posts code 1 per chunk;
        /// after the last one it posts code 2 and reads each chunk back for comparison. Any failure
        /// posts code 3 and stops, and code 4 means no bridge was open.
        /// </summary>
        public void SetE()
        {
            int status;
            Android.OS.Message msg = new Android.OS.Message();
            InputMethodManager imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
            imm.HideSoftInputFromWindow(SetEPan.WindowToken, HideSoftInputFlags.None);

            ByteBuffer[] rxBinBuffer;
            if (mcp2221Comm == null)
            {
                msg.What = 4;
                myHandler.SendMessage(msg);
                return;
            }

            // Bit 0 of an 8-bit I2C address is the read/write flag, so masking it off gives the
            // write form of the address.
            byte Address = Cmd.getAddress();
            txBinData = Cmd.GetBinData(Binbyte);
            int Speed = Cmd.getSpeed();
            // Both bars count chunks, so each code 1 message moves a bar by one step.
            progress_bar_h.Max = txBinData.Length;
            progress_bar_Read.Max = txBinData.Length;
            progress = 0;

            string byteaddress = null;
            int PanCount = Binbyte.Length;
            int j = 0;
            Address = (byte)(Address & 0b11111110);
            mcp2221Comm = new Mcp2221Comm(mcp2221);

            for (int i = 0; i < txBinData.Length; i++)
            {
                msg = new Android.OS.Message();
                // Images of 2048 bytes or less are split across device addresses by chunk index
                // using (i*8)/255. For example, i=31 gives 248/255=0 (A0), i=32 gives 256/255=1
                // (A2), and i=64 gives 512/255=2 (A4). A result above 7 matches no case and keeps
                // the previous address. Larger images use the single address from Cmd.getAddress()
                // for every chunk.
                if (PanCount <= 2048)
                {
                    switch ((i * 8) / 255)
                    {
                        case 0:
                            byteaddress = "A0";
                            break;
                        case 1:
                            byteaddress = "A2";
                            break;
                        case 2:
                            byteaddress = "A4";
                            break;
                        case 3:
                            byteaddress = "A6";
                            break;
                        case 4:
                            byteaddress = "A8";
                            break;
                        case 5:
                            byteaddress = "AA";
                            break;
                        case 6:
                            byteaddress = "AC";
                            break;
                        case 7:
                            byteaddress = "AE";
                            break;

                    }

                    Address = Cmd.getAddress(byteaddress);
                    Address = (byte)(Address & 0b11111110);
                }
                j++;
                // Each chunk is sent with its own Limit as the length, so chunks can have
                // different sizes.
                status = mcp2221Comm.writeI2cdata(Address, txBinData[i], txBinData[i].Limit(), Speed);
                if (status != Mcp2221Constants.ERROR_SUCCESSFUL)
                {
                    msg.What = 3;
                    spannableStringBuilder = Output.processErrorMessage(status);
                    myHandler.SendMessage(msg);
                    return;
                }
                // Reaching the last chunk means every earlier write succeeded, so the verify pass
                // starts here.
                if (i == txBinData.Length - 1)
                {
                    spannableStringBuilder = Output.processErrorMessage(2, "");//2 means write success
                    msg = new Android.OS.Message();
                    msg.What = 2;
                    myHandler.SendMessage(msg);
                    progress = 0;
                    try
                    {
                        for (int r = 0; r < txBinData.Length; r++)
                        {

                            // Each verify read asks for 8 bytes (hex "8") from address A0 (hex
                            // "A0"), one read per written chunk.
                            Address = byte.Parse("A0", NumberStyles.HexNumber);
                            int ReadL = int.Parse("8", NumberStyles.HexNumber);
                            rxBinBuffer = new ByteBuffer[] { ByteBuffer.Allocate(ReadL) };
                            status = mcp2221Comm.readI2cData(Address, rxBinBuffer[0], ReadL, Speed);
                            if (status == Mcp2221Constants.ERROR_SUCCESSFUL)
                            {
                                // Read bytes are compared with each chunk from offset 2, or from
                                // offset 1 when the first chunk's Limit is below 10. For example,
                                // a 10-byte chunk is compared from its byte 2 on.
                                int Startp = 2;
                                if (txBinData[0].Limit() < 10)
                                    Startp = 1;
                                for (int l = 0; l < rxBinBuffer[0].Limit(); l++)
                                {

                                    // The first differing byte ends verification with the size
                                    // label in the failure text.
                                    if (rxBinBuffer[0].Get(l) != txBinData[r].Get(l + Startp))
                                    {


                                        spannableStringBuilder = Output.processErrorMessage(1, EpanMessage);
                                        msg = new Android.OS.Message();
                                        msg.What = 3;
                                        myHandler.SendMessage(msg);
                                        return;
                                    }
                                }
                                msg = new Android.OS.Message();
                                msg.What = 1;
                                myHandler.SendMessage(msg);
                            }
                            else
                            {
                                spannableStringBuilder = Output.processErrorMessage(status);
                                msg = new Android.OS.Message();
                                msg.What = 3;
                                myHandler.SendMessage(msg);
                                return;
                            }
                        }

                        // After every chunk checks out, the last read status is turned into the
                        // final message, and code 3 displays it and re-enables the button.
                        spannableStringBuilder = Output.processErrorMessage(status);
                        msg = new Android.OS.Message();
                        msg.What = 3;
                        myHandler.SendMessage(msg);
                    }
                    catch (Java.Lang.Exception e)
                    {
                        spannableStringBuilder = Output.processErrorMessage(1, e.Message);//1 means write Fail
                        msg = new Android.OS.Message();
                        msg.What = 3;
                        myHandler.SendMessage(msg);
                        return;
                    }
                }
                else
                {
                    msg = new Android.OS.Message();
                    msg.What = 1;
                    myHandler.SendMessage(msg);
                }
            }
        }
        /// <summary>
        /// The worker always assigns this before sending the message code that tells MyHandler to
        /// display it.
        /// </summary>
        private static SpannableStringBuilder spannableStringBuilder;
        /// <summary>
        /// Entry point for the thread started in SetEPan_Click.
        /// </summary>
        public void Run()
        {
            SetE();
        }
    }
    /// <summary>
    /// Forwards every received intent to its single event. A subscriber must be attached before
    /// registration, because the event is invoked without a null check.
    /// </summary>
    public class USBReceiver : BroadcastReceiver
    {
        public event GetUsbDeviceDelegate getUsbDeviceDelegate;

        public override void OnReceive(Context context, Intent intent)
        {
            getUsbDeviceDelegate(intent);
        }
    }
}
