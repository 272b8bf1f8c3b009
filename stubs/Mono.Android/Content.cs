// Stand-in for Android.Content and Android.OS of Mono.Android: contexts, intents, bundles,
// shared preferences (files under ANDROID_DATA), handlers and loopers over the host's UI queue.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.OS;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags { ClearTop = 0x04000000, NewTask = 0x10000000, SingleTop = 0x20000000, NoHistory = 0x40000000, ClearTask = 0x8000 }
    public enum FileCreationMode { Private = 0, Append = 0x8000, WorldReadable = 1, WorldWriteable = 2 }

    public abstract class Context : Java.Lang.Object
    {
        public const string TelephonyService = "phone";
        public const string LocationService = "location";
        public const string InputMethodService = "input_method";
        public const string UsbService = "usb";
        public const string AudioService = "audio";
        public const string VibratorService = "vibrator";
        public const string WindowService = "window";
        public const string LayoutInflaterService = "layout_inflater";

        public virtual Context ApplicationContext => this;
        public ContentResolver ContentResolver { get; } = new ContentResolver();
        public Android.Content.Res.Resources Resources { get; } = new Android.Content.Res.Resources();
        public string PackageName => "com.bririvio.dispatch";
        public Android.Content.PM.PackageManager PackageManager { get; } = new Android.Content.PM.PackageManager();

        public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferences.Open(name);

        public virtual Java.IO.File GetExternalFilesDir(string type)
        {
            var dir = Path.Combine(Host.DataDir, "external", "Android", "data", PackageName, "files", type ?? "");
            Directory.CreateDirectory(dir);
            return new Java.IO.File(dir.TrimEnd('/'));
        }

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case TelephonyService: return new Android.Telephony.TelephonyManager();
                case LayoutInflaterService: return new Android.Views.LayoutInflater(this);
                case InputMethodService: return new Android.Views.InputMethods.InputMethodManager();
                default: return null;
            }
        }

        public virtual void StartActivity(Intent intent) => Host.StartActivity(this as Activity ?? Host.Current, intent, -1);
        public Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) => null;
        public void UnregisterReceiver(BroadcastReceiver receiver) { }
        public string GetString(int resId) => Resources.GetString(resId);
    }

    public class ContextWrapper : Context { }
    public class ContentResolver : Java.Lang.Object { }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionCall = "android.intent.action.CALL";
        public const string ActionSendto = "android.intent.action.SENDTO";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionGetContent = "android.intent.action.GET_CONTENT";
        public const string ExtraText = "android.intent.extra.TEXT";

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
        public Intent(Context context, Type type) { ComponentType = type; }

        public Type ComponentType { get; private set; }
        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public string Type { get; private set; }
        public ActivityFlags Flags { get; set; }
        public Bundle Extras { get; private set; } = new Bundle();

        public Intent SetAction(string action) { Action = action; return this; }
        public Intent SetData(Android.Net.Uri uri) { Data = uri; return this; }
        public Intent SetType(string type) { Type = type; return this; }
        public Intent SetDataAndType(Android.Net.Uri uri, string type) { Data = uri; Type = type; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent SetClass(Context context, Type type) { ComponentType = type; return this; }
        public Intent SetClassName(string packageName, string className) { Action = Action ?? className; return this; }

        public Intent PutExtra(string key, string value) { Extras.Put(key, value); return this; }
        public Intent PutExtra(string key, int value) { Extras.Put(key, value); return this; }
        public Intent PutExtra(string key, long value) { Extras.Put(key, value); return this; }
        public Intent PutExtra(string key, bool value) { Extras.Put(key, value); return this; }
        public Intent PutExtra(string key, double value) { Extras.Put(key, value); return this; }
        public Intent PutExtra(string key, byte[] value) { Extras.Put(key, value); return this; }
        public Intent PutExtra(string key, string[] value) { Extras.Put(key, value); return this; }
        public Intent PutExtra(string key, Android.OS.IParcelable value) { Extras.Put(key, value); return this; }
        public Intent PutExtras(Bundle extras) { foreach (var k in extras.KeySet()) Extras.Put(k, extras.Get(k)); return this; }
        public Intent PutStringArrayListExtra(string key, IList<string> value) { Extras.Put(key, value); return this; }

        public string GetStringExtra(string key) => Extras.GetString(key);
        public Java.Lang.Object GetParcelableExtra(string key) => Extras.Get(key) as Java.Lang.Object;
        public int GetIntExtra(string key, int defaultValue) => Extras.GetInt(key, defaultValue);
        public long GetLongExtra(string key, long defaultValue) => Extras.Get(key) is long l ? l : defaultValue;
        public bool GetBooleanExtra(string key, bool defaultValue) => Extras.GetBoolean(key, defaultValue);
        public double GetDoubleExtra(string key, double defaultValue) => Extras.Get(key) is double d ? d : defaultValue;
        public byte[] GetByteArrayExtra(string key) => Extras.Get(key) as byte[];
        public string[] GetStringArrayExtra(string key) => Extras.Get(key) as string[];
        public IList<string> GetStringArrayListExtra(string key) => Extras.Get(key) as IList<string>;
        public bool HasExtra(string key) => Extras.ContainsKey(key);

        public override string ToString() =>
            (ComponentType?.Name ?? Action) + (Data != null ? " " + Data : "") + (Type != null ? " " + Type : "") + Extras;
    }

    public interface IDialogInterface { void Dismiss(); void Cancel(); }
    public interface IDialogInterfaceOnClickListener { void OnClick(IDialogInterface dialog, int which); }
    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }

    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);
        int GetInt(string key, int defValue);
        bool GetBoolean(string key, bool defValue);
        bool Contains(string key);
        IDictionary<string, object> All { get; }
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor Remove(string key);
        ISharedPreferencesEditor Clear();
        bool Commit();
        void Apply();
    }

    /// <summary>One XML file per name under ANDROID_DATA/shared_prefs, as Android keeps them.</summary>
    sealed class SharedPreferences : ISharedPreferences, ISharedPreferencesEditor
    {
        readonly string file;
        Dictionary<string, object> edits;

        SharedPreferences(string name) { file = Path.Combine(Host.DataDir, "shared_prefs", name + ".xml"); }

        public static ISharedPreferences Open(string name) => new SharedPreferences(name);

        Dictionary<string, object> Load()
        {
            var map = new Dictionary<string, object>();
            if (File.Exists(file))
                foreach (var e in XDocument.Load(file).Root.Elements())
                {
                    var key = (string)e.Attribute("name");
                    switch (e.Name.LocalName)
                    {
                        case "int": map[key] = (int)e.Attribute("value"); break;
                        case "boolean": map[key] = (bool)e.Attribute("value"); break;
                        default: map[key] = e.Value; break;
                    }
                }
            return map;
        }

        T Get<T>(string key, T defValue) { var map = Load(); return map.TryGetValue(key, out var v) && v is T t ? t : defValue; }
        public string GetString(string key, string defValue) => Get(key, defValue);
        public int GetInt(string key, int defValue) => Get(key, defValue);
        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);
        public bool Contains(string key) => Load().ContainsKey(key);
        public IDictionary<string, object> All => Load();

        public ISharedPreferencesEditor Edit() { edits = Load(); return this; }
        public ISharedPreferencesEditor PutString(string key, string value) { if (value == null) edits.Remove(key); else edits[key] = value; return this; }
        public ISharedPreferencesEditor PutInt(string key, int value) { edits[key] = value; return this; }
        public ISharedPreferencesEditor PutBoolean(string key, bool value) { edits[key] = value; return this; }
        public ISharedPreferencesEditor Remove(string key) { edits.Remove(key); return this; }
        public ISharedPreferencesEditor Clear() { edits.Clear(); return this; }
        public void Apply() => Commit();
        public bool Commit()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            new XDocument(new XElement("map", edits.Select(kv =>
                kv.Value is string s ? new XElement("string", new XAttribute("name", kv.Key), s)
                : new XElement(kv.Value is bool ? "boolean" : "int", new XAttribute("name", kv.Key), new XAttribute("value", kv.Value))))).Save(file);
            return true;
        }
    }
}

namespace Android.Content.PM
{
    /// <summary>No other app is installed on the stand-in phone; the camera stand-in answers the capture intent.</summary>
    public class PackageManager : Java.Lang.Object
    {
        public IList<ResolveInfo> QueryIntentActivities(Intent intent, PackageInfoFlags flags) =>
            intent.Action == Android.Provider.MediaStore.ActionImageCapture ? new List<ResolveInfo> { new ResolveInfo() } : new List<ResolveInfo>();
    }
    public class ResolveInfo : Java.Lang.Object { public ActivityInfo ActivityInfo { get; set; } }
    public class ActivityInfo : Java.Lang.Object { public string Name; public string PackageName; }
    [Flags] public enum PackageInfoFlags { MatchDefaultOnly = 65536 }
    public enum Permission { Granted = 0, Denied = -1 }
    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, Sensor = 4, Nosensor = 5 }
    [Flags] public enum ConfigChanges { Orientation = 0x80, ScreenSize = 0x400, KeyboardHidden = 0x20, Keyboard = 0x10, ScreenLayout = 0x100 }
}

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();
        public System.IO.Stream OpenRawResource(int id) => File.OpenRead(Host.DrawablePath(id));
        public System.IO.Stream OpenRawResource(int id, Android.Util.TypedValue value) => OpenRawResource(id);
        public class NotFoundException : Java.Lang.RuntimeException { public NotFoundException(string m) : base(m) { } }

        public string GetString(int id)
        {
            var name = Host.ResourceName("String", id);
            var file = Host.ResourcePath("values", "strings.xml");
            var value = File.Exists(file) ? XDocument.Load(file).Root.Elements("string").FirstOrDefault(e => (string)e.Attribute("name") == name)?.Value : null;
            return value ?? throw new NotFoundException("string " + id);
        }

        public string[] GetStringArray(int id)
        {
            var name = Host.ResourceName("Array", id);
            var file = Host.ResourcePath("values", "arrays.xml");
            var array = File.Exists(file) ? XDocument.Load(file).Root.Elements("string-array").FirstOrDefault(e => (string)e.Attribute("name") == name) : null;
            return array?.Elements("item").Select(e => e.Value).ToArray() ?? throw new NotFoundException("array " + id);
        }
    }
}

namespace Android.OS
{
    public interface IParcelable { }

    public class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> map = new Dictionary<string, object>();
        internal void Put(string key, object value) => map[key] = value;
        public object Get(string key) => map.TryGetValue(key, out var v) ? v : null;
        public ICollection<string> KeySet() => map.Keys.ToList();
        public bool ContainsKey(string key) => map.ContainsKey(key);
        public void PutString(string key, string value) => Put(key, value);
        public void PutInt(string key, int value) => Put(key, value);
        public void PutBoolean(string key, bool value) => Put(key, value);
        public string GetString(string key) => Get(key) as string ?? Get(key)?.ToString();
        public string GetString(string key, string defaultValue) => GetString(key) ?? defaultValue;
        public int GetInt(string key) => GetInt(key, 0);
        public int GetInt(string key, int defaultValue) => Get(key) is int i ? i : defaultValue;
        public bool GetBoolean(string key) => GetBoolean(key, false);
        public bool GetBoolean(string key, bool defaultValue) => Get(key) is bool b ? b : defaultValue;
        public override string ToString() => map.Count == 0 ? "" : " {" + string.Join(", ", map.Select(kv => kv.Key + "=" + kv.Value)) + "}";
    }

    public sealed class Looper : Java.Lang.Object
    {
        public static Looper MainLooper { get; } = new Looper();
        public static Looper MyLooper() => MainLooper;
        public static void Prepare() { }
        public static void Loop() { }
    }

    public class Message : Java.Lang.Object
    {
        public int What;
        public int Arg1;
        public int Arg2;
        public Java.Lang.Object Obj;
        public Bundle Data { get; set; } = new Bundle();
        public Handler Target { get; set; }
        public static Message Obtain() => new Message();
        public static Message Obtain(Handler h, int what) => new Message { Target = h, What = what };
        public void SendToTarget() => Target.SendMessage(this);
    }

    /// <summary>Posts to the host's UI queue; messages go to HandleMessage there.</summary>
    public class Handler : Java.Lang.Object
    {
        readonly Action<Message> callback;
        public Handler() { }
        public Handler(Looper looper) { }
        public Handler(Action<Message> handler) { callback = handler; }
        protected Handler(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) { }

        public virtual void HandleMessage(Message msg) => callback?.Invoke(msg);
        public bool Post(Action action) { Host.Post(action); return true; }
        public bool Post(Java.Lang.IRunnable r) { Host.Post(r.Run); return true; }
        public bool PostDelayed(Action action, long delayMillis) { Host.PostDelayed(action, delayMillis); return true; }
        public bool PostDelayed(Java.Lang.IRunnable r, long delayMillis) { Host.PostDelayed(r.Run, delayMillis); return true; }
        public void RemoveCallbacks(Java.Lang.IRunnable r) { }
        public void RemoveCallbacksAndMessages(Java.Lang.Object token) { }
        public Message ObtainMessage() => new Message { Target = this };
        public Message ObtainMessage(int what) => new Message { Target = this, What = what };
        public bool SendMessage(Message msg) => SendMessageDelayed(msg, 0);
        public bool SendMessageDelayed(Message msg, long delayMillis) { Host.PostDelayed(() => HandleMessage(msg), delayMillis); return true; }
        public bool SendEmptyMessage(int what) => SendMessage(new Message { What = what });
        public bool SendEmptyMessageDelayed(int what, long delayMillis) => SendMessageDelayed(new Message { What = what }, delayMillis);
    }

    public enum BuildVersionCodes { Lollipop = 21, M = 23, N = 24, O = 26, P = 28 }

    /// <summary>The stand-in device's fixed identity.</summary>
    public static class Build
    {
        public static string Model => "Stand-in Phone";
        public static string Brand => "Stand-in";
        public static string Manufacturer => "Stand-in";
        public static string Serial => "STANDIN0001";
        public static class VERSION
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
            public static string Release => "9";
        }
    }

    /// <summary>External storage: folders under ANDROID_DATA/external.</summary>
    public static class Environment
    {
        public static string DirectoryPictures => "Pictures";
        public static string DirectoryMusic => "Music";
        public static string DirectoryDcim => "DCIM";
        public static string DirectoryDownloads => "Download";
        public static string MediaMounted => "mounted";
        public static string ExternalStorageState => MediaMounted;
        public static Java.IO.File ExternalStorageDirectory => Dir("");
        public static Java.IO.File GetExternalStoragePublicDirectory(string type) => Dir(type);
        static Java.IO.File Dir(string sub)
        {
            var dir = Path.Combine(Host.DataDir, "external", sub);
            Directory.CreateDirectory(dir);
            return new Java.IO.File(dir.TrimEnd('/'));
        }
    }

    public class SystemClock { public static long ElapsedRealtime() => System.Environment.TickCount; }
}
