// Stand-in for device SDKs the app names: Baidu's location SDK (Com.Baidu.Location), which
// delivers the location the runner or a test gives the host (or, with none, the SDK's
// "no location basis" answer) at Start, and again at each of the runner's `location` to a
// client started with a ScanSpan, until Stop.
using System;
using Android.App;
using Android.Content;

namespace Com.Baidu.Location
{
    public interface IBDLocationListener { void OnReceiveLocation(BDLocation location); }

    public class BDLocation : Java.Lang.Object
    {
        public const int TypeGpsLocation = 61, TypeCriteriaException = 62, TypeNetWorkException = 63, TypeNetWorkLocation = 161, TypeServerError = 167;
        public int LocType { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string AddrStr { get; set; }
        public string Country { get; set; }
        public string Province { get; set; }
        public string City { get; set; }
        public string District { get; set; }
        public string Street { get; set; }
        public string Time { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
    }

    public class LocationClientOption : Java.Lang.Object
    {
        public int ScanSpan { get; set; }
        public string CoorType { get; set; }
        public bool OpenGps { get; set; }
        public bool IsNeedAddress { get; private set; }
        public void SetIsNeedAddress(bool need) => IsNeedAddress = need;
        public void SetOpenGps(bool open) => OpenGps = open;
        public void SetCoorType(string type) => CoorType = type;
        public void SetScanSpan(int span) => ScanSpan = span;
    }

    public class LocationClient : Java.Lang.Object
    {
        IBDLocationListener listener;
        public LocationClient(Context context) { }
        public LocationClientOption LocOption { get; set; }
        public bool IsStarted { get; private set; }
        public void RegisterLocationListener(IBDLocationListener l) => listener = l;
        public void UnRegisterLocationListener(IBDLocationListener l) { if (listener == l) listener = null; }
        static readonly System.Collections.Generic.List<LocationClient> periodic = new System.Collections.Generic.List<LocationClient>();
        public void Start()
        {
            IsStarted = true;
            lock (periodic) if (LocOption?.ScanSpan > 0 && !periodic.Contains(this)) periodic.Add(this);
            Fix();
        }
        void Fix() => Host.Post(() => listener?.OnReceiveLocation(Current()));
        public void Stop() { IsStarted = false; lock (periodic) periodic.Remove(this); }
        /// <summary>The next periodic fix (ScanSpan above 0) of each started client: the runner's `location`.</summary>
        public static void NextFix() { lock (periodic) foreach (var c in periodic) c.Fix(); }
        public int RequestLocation() { Start(); return 0; }

        static BDLocation Current()
        {
            var ll = Host.LocationLatLng;
            var a = Host.LocationAddress;
            if (ll == null) return new BDLocation { LocType = BDLocation.TypeCriteriaException };
            string At(int i) => a != null && a.Length > i ? a[i] : null;
            return new BDLocation
            {
                LocType = BDLocation.TypeGpsLocation, Latitude = ll[0], Longitude = ll[1], Country = "中国",
                Province = At(0), City = At(1), District = At(2), Street = At(3),
                AddrStr = "中国" + At(0) + At(1) + At(2) + At(3),
            };
        }
    }
}

namespace ZXing.Mobile
{
    /// <summary>The barcode scanner screen: returns the text given to the host (`scan TEXT`), once,
    /// or null as when the user cancels. The result type is the served ZXing.Net's.</summary>
    public class MobileBarcodeScanner
    {
        public MobileBarcodeScanner() { }
        public MobileBarcodeScanner(Context context) { }
        public bool UseCustomOverlay { get; set; }
        public string TopText { get; set; }
        public string BottomText { get; set; }
        public string CancelButtonText { get; set; }
        public string FlashButtonText { get; set; }
        public void AutoFocus() { }
        public System.Threading.Tasks.Task<ZXing.Result> Scan()
        {
            var text = Host.ScanText;
            Host.ScanText = null;
            return System.Threading.Tasks.Task.FromResult(text == null ? null : new ZXing.Result(text, null, null, ZXing.BarcodeFormat.CODE_128));
        }
    }
}
