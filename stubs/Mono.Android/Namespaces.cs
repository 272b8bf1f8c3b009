// Stand-in for parts of Mono.Android and of Java's class library the app imports or names:
// small working types (calendar, byte buffer, spans, async task, pickers, receivers) and, for
// namespaces the app only imports, one type of that namespace with no members.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.App;
using Android.Content;

namespace Java.Util
{
    public enum CalendarField { Year = 1, Month = 2, Date = 5, DayOfMonth = 5, HourOfDay = 11, Minute = 12, Second = 13, Millisecond = 14 }

    public class Calendar : Java.Lang.Object
    {
        DateTime value = DateTime.Now;
        public static Calendar Instance => new Calendar();
        public long TimeInMillis
        {
            get => new DateTimeOffset(value).ToUnixTimeMilliseconds();
            set => this.value = DateTimeOffset.FromUnixTimeMilliseconds(value).LocalDateTime;
        }
        public int Get(CalendarField field)
        {
            switch (field)
            {
                case CalendarField.Year: return value.Year;
                case CalendarField.Month: return value.Month - 1;
                case CalendarField.DayOfMonth: return value.Day;
                case CalendarField.HourOfDay: return value.Hour;
                case CalendarField.Minute: return value.Minute;
                default: return value.Second;
            }
        }
        public Date Time => new Date(TimeInMillis);
        public void Set(CalendarField field, int v)
        {
            switch (field)
            {
                case CalendarField.Year: value = value.AddYears(v - value.Year); break;
                case CalendarField.Month: value = value.AddMonths(v + 1 - value.Month); break;
                case CalendarField.DayOfMonth: value = value.AddDays(v - value.Day); break;
                case CalendarField.HourOfDay: value = value.AddHours(v - value.Hour); break;
                case CalendarField.Minute: value = value.AddMinutes(v - value.Minute); break;
                case CalendarField.Second: value = value.AddSeconds(v - value.Second); break;
                default: value = value.AddMilliseconds(v - value.Millisecond); break;
            }
        }
    }

    public class Date : Java.Lang.Object
    {
        public Date() : this(Java.Lang.JavaSystem.CurrentTimeMillis()) { }
        public Date(long millis) { Time = millis; }
        public long Time { get; }
    }
}
namespace Java.Util.Regex
{
    public class Pattern : Java.Lang.Object
    {
        readonly System.Text.RegularExpressions.Regex regex;
        Pattern(string p) { regex = new System.Text.RegularExpressions.Regex(p); }
        public static Pattern Compile(string regex) => new Pattern(regex);
        public Matcher Matcher(string input) => new Matcher(regex, input);
    }
    public class Matcher : Java.Lang.Object
    {
        readonly System.Text.RegularExpressions.Regex regex;
        readonly string input;
        internal Matcher(System.Text.RegularExpressions.Regex regex, string input) { this.regex = regex; this.input = input; }
        public bool Matches() { var m = regex.Match(input); return m.Success && m.Index == 0 && m.Length == input.Length; }
        public bool Find() => regex.IsMatch(input);
    }
}
namespace Java.Text { public class SimpleDateFormat : Java.Lang.Object { } }
namespace Java.Net { public class URL : Java.Lang.Object { } }
namespace Java.Security { public class MessageDigest : Java.Lang.Object { } }
namespace Java.Interop { public static class JavaObjectExtensions { } }
namespace Java.Lang.Annotation { public interface IAnnotation { } }

namespace Java.Nio
{
    /// <summary>A fixed-size byte buffer with a limit, as java.nio's.</summary>
    public class ByteBuffer : Java.Lang.Object
    {
        readonly byte[] data;
        int position, limit;
        ByteBuffer(byte[] data) { this.data = data; limit = data.Length; }
        public static ByteBuffer Allocate(int capacity) => new ByteBuffer(new byte[capacity]);
        public static ByteBuffer Wrap(byte[] array) => new ByteBuffer(array);
        public sbyte Get(int index) => (sbyte)data[index];
        public ByteBuffer Put(sbyte b) { data[position++] = (byte)b; return this; }
        public ByteBuffer Put(int index, sbyte b) { data[index] = (byte)b; return this; }
        public ByteBuffer Put(byte[] src) { Array.Copy(src, 0, data, position, src.Length); position += src.Length; return this; }
        public int Limit() => limit;
        public ByteBuffer Limit(int newLimit) { limit = newLimit; return this; }
        public int Position() => position;
        public ByteBuffer Position(int p) { position = p; return this; }
        public int Capacity() => data.Length;
        public ByteBuffer Clear() { position = 0; limit = data.Length; return this; }
        public ByteBuffer Flip() { limit = position; position = 0; return this; }
        public byte[] ToArray() { var a = new byte[limit]; Array.Copy(data, a, limit); return a; }
    }
}

namespace Java.IO
{
    public class ByteArrayOutputStream : Java.Lang.Object
    {
        readonly System.IO.MemoryStream stream = new System.IO.MemoryStream();
        public void Write(byte[] b, int off, int len) => stream.Write(b, off, len);
        public byte[] ToByteArray() => stream.ToArray();
        public void Close() { }
    }
}

namespace Android.Text
{
    /// <summary>Text with spans; only the text matters here.</summary>
    public class SpannableStringBuilder : Java.Lang.Object, IEditable
    {
        readonly System.Text.StringBuilder sb = new System.Text.StringBuilder();
        public SpannableStringBuilder() { }
        public SpannableStringBuilder(string text) { sb.Append(text); }
        public SpannableStringBuilder Append(string text) { sb.Append(text); return this; }
        public SpannableStringBuilder Append(Java.Lang.ICharSequence text) { sb.Append(text?.ToString()); return this; }
        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags) { }
        public int Length() => sb.Length;
        public void Clear() => sb.Clear();
        public override string ToString() => sb.ToString();
    }
    [Flags] public enum SpanTypes { ExclusiveExclusive = 33, InclusiveInclusive = 18 }
}
namespace Android.Text.Style
{
    public class ForegroundColorSpan : Java.Lang.Object { public ForegroundColorSpan(Android.Graphics.Color color) { } }
}
namespace Android.Text.Format { public class DateFormat : Java.Lang.Object { } }

namespace Android.Database { public interface ICursor { } }
namespace Android.Database.Sqlite { public class SQLiteDatabase : Java.Lang.Object { } }
namespace Android.Locations { public class LocationManager : Java.Lang.Object { } }
namespace Android.Preferences { public static class PreferenceManager { } }
namespace Android.Views.InputMethods
{
    public class InputMethodManager : Java.Lang.Object
    {
        public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags) => true;
    }
    public enum HideSoftInputFlags { None = 0 }
}
namespace Android.Views.Animations { public class Animation : Java.Lang.Object { } }
namespace Android.Net.Wifi { public class WifiManager : Java.Lang.Object { } }
namespace Android.Opengl { public class GLSurfaceView : Java.Lang.Object { } }
namespace Android.Bluetooth { public class BluetoothAdapter : Java.Lang.Object { } }
namespace Android.Content.Res { public class Configuration : Java.Lang.Object { } }
namespace Com.EZ.Greeadministrator { public static class SdkNamespace { } }

namespace Android.Graphics
{
    public class PointF : Java.Lang.Object
    {
        public float X, Y;
        public PointF() { }
        public PointF(float x, float y) { X = x; Y = y; }
        public void Set(float x, float y) { X = x; Y = y; }
    }
}

namespace Android.Content
{
    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }
    public class IntentFilter : Java.Lang.Object
    {
        public IntentFilter() { }
        public IntentFilter(string action) { AddAction(action); }
        public List<string> Actions { get; } = new List<string>();
        public void AddAction(string action) => Actions.Add(action);
    }
}

namespace Android.App
{
    public class PendingIntent : Java.Lang.Object
    {
        public Intent Intent { get; private set; }
        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, int flags) => new PendingIntent { Intent = intent };
        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent { Intent = intent };
    }
    [Flags] public enum PendingIntentFlags { UpdateCurrent = 134217728 }

    /// <summary>A time dialog: the runner's `dialog` presses 确定 with the time set on it.</summary>
    public class TimePickerDialog : AlertDialog
    {
        public interface IOnTimeSetListener { void OnTimeSet(Android.Widget.TimePicker view, int hourOfDay, int minute); }
        readonly IOnTimeSetListener listener;
        public TimePickerDialog(Context context, IOnTimeSetListener listener, int hourOfDay, int minute, bool is24HourView) : base(context)
        {
            this.listener = listener;
            Picker = new Android.Widget.TimePicker(context) { Hour = hourOfDay, Minute = minute };
            SetContentView(Picker);
            buttons.Add(new KeyValuePair<string, Action>("确定", () => listener.OnTimeSet(Picker, Picker.Hour, Picker.Minute)));
            buttons.Add(new KeyValuePair<string, Action>("取消", null));
        }
        public Android.Widget.TimePicker Picker { get; }
        public override string Message { get => $"{Picker.Hour:D2}:{Picker.Minute:D2}"; set { } }
    }
}

namespace Android.Widget
{
    public class TimePicker : Android.Views.View
    {
        public TimePicker(Context context) : base(context) { }
        public TimePicker(Context context, Android.Views.IAttributeSet attrs) : base(context) { }
        public int Hour { get; set; }
        public int Minute { get; set; }
        public override string Describe() => $"{Hour:D2}:{Minute:D2}";
    }
}

namespace Android.OS
{
    /// <summary>Runs DoInBackground on a real thread, then OnPostExecute on the UI thread.</summary>
    public abstract class AsyncTask : Java.Lang.Object
    {
        protected abstract Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params);
        protected virtual void OnPreExecute() { }
        protected virtual void OnPostExecute(Java.Lang.Object result) { }
        protected virtual void OnProgressUpdate(params Java.Lang.Object[] values) { }
        protected void PublishProgress(params Java.Lang.Object[] values) => Host.Post(() => OnProgressUpdate(values));
        public AsyncTask Execute(params Java.Lang.Object[] @params)
        {
            OnPreExecute();
            var ui = SynchronizationContext.Current;   // the host's: pending work until the result is posted
            ui?.OperationStarted();
            new Thread(() =>
            {
                try
                {
                    var result = DoInBackground(@params);
                    Host.Post(() => OnPostExecute(result));
                }
                finally { ui?.OperationCompleted(); }
            }) { IsBackground = true }.Start();
            return this;
        }
    }
}

namespace Android.Views
{
    public class GestureDetector : Java.Lang.Object
    {
        public interface IOnGestureListener
        {
            bool OnDown(MotionEvent e);
            bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);
            void OnLongPress(MotionEvent e);
            bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY);
            void OnShowPress(MotionEvent e);
            bool OnSingleTapUp(MotionEvent e);
        }
        readonly IOnGestureListener listener;
        public GestureDetector(IOnGestureListener listener) { this.listener = listener; }
        public GestureDetector(Context context, IOnGestureListener listener) { this.listener = listener; }
        public bool OnTouchEvent(MotionEvent e) => e.Action == MotionEventActions.Down ? listener.OnDown(e) : e.Action == MotionEventActions.Up && listener.OnSingleTapUp(e);
    }
}

namespace Android.Widget
{
    /// <summary>Ticks once a second on the UI thread while started.</summary>
    public class Chronometer : TextView
    {
        bool running;
        public Chronometer(Context context) : base(context) { }
        public Chronometer(Context context, Android.Views.IAttributeSet attrs) : base(context) { }
        public long Base { get; set; } = Android.OS.SystemClock.ElapsedRealtime();
        public event EventHandler ChronometerTick;
        public void Start() { if (running) return; running = true; Tick(); }
        public void Stop() => running = false;
        void Tick()
        {
            if (!running) return;
            Text = TimeSpan.FromMilliseconds(Android.OS.SystemClock.ElapsedRealtime() - Base).ToString(@"mm\:ss");
            ChronometerTick?.Invoke(this, EventArgs.Empty);
            Host.PostDelayed(Tick, 1000);
        }
    }
}
