// Stand-in for small parts of Mono.Android the app names: Android.Util, Android.Telephony,
// Android.Provider, Android.Net, Android.Support.V4, and empty namespaces the files import.
using System;
using Android.App;
using Android.Content;

namespace Android.Util
{
    public static class Log
    {
        public static int Debug(string tag, string msg) => 0;
        public static int Info(string tag, string msg) => 0;
        public static int Warn(string tag, string msg) => 0;
        public static int Error(string tag, string msg) => 0;
        public static int Verbose(string tag, string msg) => 0;
    }
    public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2 }
    public class DisplayMetrics : Java.Lang.Object
    {
        public int WidthPixels = 1080;
        public int HeightPixels = 1920;
        public float Density = 3;
        public int DensityDpi = 480;
    }
    public class TypedValue : Java.Lang.Object { }
    public class AndroidException : System.Exception { public string GetStackTrace() => StackTrace; }
}

namespace Android.Telephony
{
    /// <summary>The stand-in phone's fixed identity.</summary>
    public class TelephonyManager : Java.Lang.Object
    {
        public string DeviceId => "860000000000001";
        public string Line1Number => "";
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public static class Secure
        {
            public const string AndroidId = "android_id";
            public static string GetString(ContentResolver resolver, string name) => name == AndroidId ? "standin0android01" : null;
        }
    }

    /// <summary>The capture intent is answered by the camera stand-in with the host's picture.</summary>
    public static class MediaStore
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
        public const string ExtraOutput = "output";

        internal static void Capture(Activity caller, Intent intent, int requestCode)
        {
            var output = intent.Extras.Get(ExtraOutput) as Android.Net.Uri;
            if (Host.Picture == null) { caller.DeliverResult(requestCode, Result.Canceled, null); return; }
            if (output != null) System.IO.File.WriteAllBytes(output.Path, Host.Picture);
            caller.DeliverResult(requestCode, Result.Ok, new Intent());
        }
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        readonly string value;
        Uri(string value) { this.value = value; }
        public static Uri Parse(string s) => new Uri(s);
        public static Uri FromFile(Java.IO.File file) => new Uri("file://" + file.AbsolutePath);
        public string Path => value.StartsWith("file://") ? value.Substring(7) : new System.Uri(value).AbsolutePath;
        public string Scheme => value.Contains(":") ? value.Substring(0, value.IndexOf(':')) : null;
        public override string ToString() => value;
    }
}

namespace Android.Support.V4.App
{
    public static class ActivityCompat
    {
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode) => activity.RequestPermissions(permissions, requestCode);
    }
}

namespace Android.Support.V4.Content
{
    public class ContextCompat : Java.Lang.Object
    {
        public static int CheckSelfPermission(Context context, string permission) => (int)((Activity)context).CheckSelfPermission(permission);
    }
    public static class PermissionChecker
    {
        public static int CheckSelfPermission(Context context, string permission) => ContextCompat.CheckSelfPermission(context, permission);
    }
}

namespace Android.Renderscripts { public class RenderScript : Java.Lang.Object { } }
namespace Android.Graphics.Drawables { public class Drawable : Java.Lang.Object { } }

namespace Android.Webkit
{
    /// <summary>Records the URL it loads; the runner shows it.</summary>
    public class WebView : Android.Views.View
    {
        public WebView(Context context) : base(context) { }
        public WebView(Context context, Android.Views.IAttributeSet attrs) : base(context) { }
        public string Url { get; private set; }
        WebViewClient client;
        WebChromeClient chrome;
        public WebSettings Settings { get; } = new WebSettings();
        public void LoadUrl(string url)
        {
            Url = url;
            Host.Post(() => { chrome?.OnProgressChanged(this, 100); chrome?.OnReceivedTitle(this, url); client?.OnPageFinished(this, url); });
        }
        public void SetWebViewClient(WebViewClient c) => client = c;
        public void SetWebChromeClient(WebChromeClient c) => chrome = c;
        public bool CanGoBack() => false;
        public void GoBack() { }
        public override string Describe() => Url;
    }
    public enum CacheModes { Default = -1, CacheElseNetwork = 1, NoCache = 2 }
    public class WebSettings : Java.Lang.Object
    {
        public CacheModes CacheMode { get; set; }
        public bool AllowFileAccess { get; set; }
        public bool DisplayZoomControls { get; set; }
        public void SetSupportZoom(bool support) { }
        public bool JavaScriptEnabled { get; set; }
        public bool BuiltInZoomControls { get; set; }
        public bool UseWideViewPort { get; set; }
        public bool LoadWithOverviewMode { get; set; }
        public bool DomStorageEnabled { get; set; }
    }
    public class WebViewClient : Java.Lang.Object
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
        public virtual void OnPageFinished(WebView view, string url) { }
    }
    public class WebChromeClient : Java.Lang.Object
    {
        public virtual void OnProgressChanged(WebView view, int newProgress) { }
        public virtual void OnReceivedTitle(WebView view, string title) { }
    }
}
