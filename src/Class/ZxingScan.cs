using Android.App;
using Android.Widget;
using ZXing.Mobile;

namespace BririVio.Class
{
    /// <summary>
    /// 扫描条码并填入输入框
    /// </summary>
    public class ZxingScan
    {
        public static ZxingScan scan = new ZxingScan();

        public async void Init(Activity activity, EditText editText)
        {
            var Scanner = new MobileBarcodeScanner(activity);
            Scanner.AutoFocus();
            Scanner.UseCustomOverlay = false;
            Scanner.TopText = "请保持手机与条码至少10厘米以上距离，" + "\r\n" + "红线对准条码中间";
            Scanner.BottomText = "请等候，扫描将自动完成";
            Scanner.CancelButtonText = "取消";
            Scanner.FlashButtonText = "闪光灯";
            var result = await Scanner.Scan();
            if (result != null)
                editText.Text = result.Text;
            else
                editText.Text = "";
        }
    }
}
