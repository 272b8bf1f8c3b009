/*
 * Looks up warranty details for a product by bar code. The user types or scans a code, and a tap
 * on the query button checks its format and sends an asynchronous request through DispatchService.
 * The completion handler writes the purchase, warranty, install-point and extended-warranty
 * details into two text views. OnCreate must run first: it reads the saved credentials from the
 * "DengLu" preferences, passes them through jm.Decrypt, puts them in the SOAP header and
 * subscribes the completion handler once on the shared fuwu instance.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Util.Regex;
using Java.Lang;
using BririVio.Class;
using BririVio.Dispatch;
using ZXing.Mobile;

namespace BririVio.Actity
{
    [Activity (Label = "ProductWarranty")]			
    public class ProductWarranty : Activity
    {

        private ISharedPreferences mPrefs;

        private EditText BXTiaoma;
        private Button BXbutton;
        private TextView BXTextView;
        private TextView YBTextView;
        private ImageView BXTiaomaScan;
        private ImageView PW_Back;

        JM_message jm = new JM_message();
        /// <summary>
        /// Passed with each stored preference value to jm.Decrypt; SFXXQR uses the same literal for
        /// the same preferences.
        /// </summary>
        string key = "'?O?X\u000FZ\u0017";
        string userID = null;
        string token = null;
        string phone = null;
        /// <summary>
        /// Fixed product type with no "冰箱" in it, so isTiaoma always applies the 13-character
        /// alphanumeric rule when called from BXbutton_Click.
        /// </summary>
        string productType = "空调";

        private static int DEFAULT_TIME = 2000;//2秒内只能点击一次
        /// <summary>
        /// Static, so the two-second click window is shared by every instance of this activity and
        /// is not reset when the screen is reopened.
        /// </summary>
        private static long lastTime;

        CredentialSoapHeader header = new CredentialSoapHeader();
        DispatchService fuwu = new DispatchService();

        protected override void OnCreate (Bundle savedInstanceState)
        {
            Window.RequestFeature(WindowFeatures.NoTitle);
            base.OnCreate (savedInstanceState);

            // Create your application here
            this.SetContentView(Resource.Layout.ProductWarranty);

            BXTiaoma = FindViewById<EditText>(Resource.Id.PW_Tiaoma);
            BXbutton = FindViewById<Button>(Resource.Id.PW_Button);
            BXTextView = FindViewById<TextView>(Resource.Id.PW_TextView);
            YBTextView = FindViewById<TextView>(Resource.Id.PW_TextView1);
            BXTiaomaScan = FindViewById<ImageView>(Resource.Id.PW_TiaomaScan);
            PW_Back = FindViewById<ImageView>(Resource.Id.PW_Back);

            PW_Back.Click += PW_Back_Click;
            BXbutton.Click += BXbutton_Click;
            BXTiaomaScan.Click += BXTiaomaScan_Click;

            mPrefs = this.GetSharedPreferences("DengLu", FileCreationMode.Private);
            userID = mPrefs.GetString("U_N", "");
            token = mPrefs.GetString("U_T", "");

            userID = jm.Decrypt(userID, key);
            token = jm.Decrypt(token, key);

            //查询维修单保修
            header.UserID = userID;
            header.Token = token;
            fuwu.CredentialSoapHeaderValue = header;
            // Subscribed once here because every GetProductWarrantyByCodeAsync call on fuwu raises
            // this same event; subscribing again would run the handler twice per reply.
            fuwu.GetProductWarrantyByCodeCompleted += new GetProductWarrantyByCodeCompletedEventHandler(fuwu_GetProductWarrantyByCodeCompleted);
        }

        void PW_Back_Click(object sender, EventArgs e)
        {
            Finish();
        }

        private void BXTiaomaScan_Click(object sender, EventArgs e)
        {
            BririVio.Class.ZxingScan.scan.Init(this, BXTiaoma);
        }

        void fuwu_GetProductWarrantyByCodeCompleted(object sender, GetProductWarrantyByCodeCompletedEventArgs e)
        {
            // On a request error the result labels are left as they were and only the alert is
            // shown.
            if (e.Error != null)
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(this)
                    .SetTitle("警报")
                    .SetMessage("网络异常，请检查您的设备网络")
                    .SetPositiveButton("确定", (c, d) => { });
                builder.Show();
                return;
            }

            AssignItem entity = e.Result;
            // PurchaseTime is nullable, and ToString on an empty Nullable gives an empty string,
            // so this test separates a record with a purchase date from one without; the latter
            // gets the labels with blank values.
            if (!string.IsNullOrWhiteSpace(entity.PurchaseTime.ToString()))
            {
                
                DateTime gmDT = entity.PurchaseTime.Value;
                DateTime wxDT = entity.WarrantyTime.Value;

                BXTextView.Text = "商品名称：" + entity.ProductTypeName + "\n购买时间：" + gmDT.ToShortDateString() + "\n保修到期时间："
                    + wxDT.ToShortDateString()
                    + "\n安装网点编号：" + entity.InstallStoreNo + "\n安装网点名称：" + entity.InstallStoreName + "\n省：" + entity.Province + "\n市："
                    + entity.City + "\n县区：" + entity.Town;
            }
            else
            {
                BXTextView.Text = "商品名称：" + "\n购买时间：" + "\n保修到期时间：" + "\n安装网点编号：" + "\n安装网点名称：" + "\n省：" + "\n市：" + "\n县区：";
            }


            // ExtendWarrantyInfo is read only when IsExtendWarranty is true; otherwise the
            // extended-warranty labels are printed empty.
            if (entity.IsExtendWarranty)
            {
                this.YBTextView.Text = "是否延保：是\n"
                    + "延保购买渠道：" + entity.ExtendWarrantyInfo.PurchaseExtendWarrantyChannel + "\n"
                    + "延保类型：" + entity.ExtendWarrantyInfo.ExtendWarrantyType + "\n"
                    + "延保开始时间：" + entity.ExtendWarrantyInfo.ExtendWarrantyStartDate + "\n"
                    + "延保到期时间：" + entity.ExtendWarrantyInfo.ExtendWarrantyEndDate;
            }
            else
                this.YBTextView.Text = "是否延保：否\n延保购买渠道：" + "\n延保类型：" + "\n延保开始时间：" + "\n延保到期时间：" + "\n";

        }

        private void BXbutton_Click(object sender, EventArgs e)
        {
            // The gap must exceed 2000 ms. Example: a tap at 5000 sets lastTime; taps at 6500 and
            // 7000 are ignored and one at 7001 is accepted.
            if (JavaSystem.CurrentTimeMillis() - lastTime > DEFAULT_TIME)
            {
                lastTime = JavaSystem.CurrentTimeMillis();

                if (isTiaoma(this.BXTiaoma.Text, productType))
                    fuwu.GetProductWarrantyByCodeAsync(this.BXTiaoma.Text);
                else
                    Toast.MakeText(this, "请输入正确的条码查询", ToastLength.Short).Show();
            }
        }

        /**
         * 验证条码规则
         * param BarCode
         * 返回是否通过验证
         */
        public bool isTiaoma(string Tiaoma, string ProductType)
        {
            // Types without "冰箱" need exactly 13 ASCII letters or digits, so "AB12345678901"
            // passes while 12 characters or a hyphen fails. Types containing "冰箱" are checked by
            // length only: 11, 13, 20, 21 or 22 characters of any kind.
            if (ProductType.IndexOf("冰箱") < 0)
            {
                Pattern p = Pattern.Compile("^([0-9]|[a-z]|[A-Z]){13}$");
                Matcher m = p.Matcher(Tiaoma);
                return m.Matches();
            }
            else
            {
                if (Tiaoma.Length == 21 || Tiaoma.Length == 11 || Tiaoma.Length == 13 || Tiaoma.Length == 22 || Tiaoma.Length == 20)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Opens the ZXing camera scanner with the prompt texts set below and writes the decoded
        /// text into the given field, or clears the field when the scan returns no result.
        /// </summary>
        public async void scan(EditText et)
        {

            var Scanner = new MobileBarcodeScanner(this);
            Scanner.AutoFocus();
            Scanner.UseCustomOverlay = false;
            Scanner.TopText = "请保持手机与条码至少10厘米以上距离，\r\n红线对准条码中间";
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
    }

}
