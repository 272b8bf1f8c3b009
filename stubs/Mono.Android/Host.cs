// Stand-in for the Android system around the app: the UI thread and its queue, the activity
// stack, dialogs, toasts, outside intents, the app's resources and the stand-in devices' inputs.
// The runner (stubs/AndroidHost) and the tests drive the app through this class.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;

namespace Android.App
{
    public static class Host
    {
        static readonly object gate = new object();
        static readonly LinkedList<Action> queue = new LinkedList<Action>();
        static readonly List<KeyValuePair<DateTime, Action>> delayed = new List<KeyValuePair<DateTime, Action>>();
        static Thread uiThread;
        static int pendingOperations;
        static bool busy;
        static DateTime lastWork = DateTime.UtcNow;

        public static readonly List<Activity> Stack = new List<Activity>();
        public static readonly List<Dialog> Dialogs = new List<Dialog>();
        public static readonly List<string> Toasts = new List<string>();
        public static readonly List<Intent> ExternalIntents = new List<Intent>();
        public static readonly List<Exception> Errors = new List<Exception>();

        /// <summary>The app assembly (the one holding the Resource designer class).</summary>
        public static Assembly App { get; private set; }
        static string dataDir;
        public static string DataDir
        {
            get => dataDir ?? (dataDir = Path.GetFullPath(Environment.GetEnvironmentVariable("ANDROID_DATA") ?? "android-data"));
            set => dataDir = value;
        }

        // inputs of the stand-in devices, set by the runner or a test
        public static byte[] Picture;
        public static string ScanText;
        public static double[] LocationLatLng;
        public static string[] LocationAddress;
        public static bool UsbAttached = true;
        public static byte[] Eeprom = new byte[2048];
        public static int EepromPointer;

        public static Activity Current { get { lock (gate) return Stack.LastOrDefault(); } }
        public static Dialog CurrentDialog { get { lock (gate) return Dialogs.LastOrDefault(); } }
        public static bool IsUiThread => Thread.CurrentThread == uiThread;

        /// <summary>Clears the stack, dialogs and records, then starts the app's MainLauncher activity.</summary>
        public static void Launch(Assembly app)
        {
            App = app;
            EnsureUiThread();
            Invoke(() =>
            {
                foreach (var a in Stack.ToArray()) a.Destroy();
                lock (gate) { Stack.Clear(); Dialogs.Clear(); Toasts.Clear(); ExternalIntents.Clear(); Errors.Clear(); delayed.Clear(); }
            });
            var main = app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            Post(() => StartActivity(null, new Intent(null, main), -1));
        }

        public static Type FindActivity(string name) =>
            App.GetTypes().FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && (t.Name == name || t.FullName == name));

        static void EnsureUiThread()
        {
            if (uiThread != null) return;
            uiThread = new Thread(Loop) { IsBackground = true, Name = "main" };
            uiThread.Start();
        }

        static void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new UiContext());
            while (true)
            {
                Action next = null;
                lock (gate)
                {
                    var now = DateTime.UtcNow;
                    var due = delayed.FindIndex(d => d.Key <= now);
                    if (due >= 0) { next = delayed[due].Value; delayed.RemoveAt(due); }
                    else if (queue.Count > 0) { next = queue.First.Value; queue.RemoveFirst(); }
                    if (next == null)
                    {
                        busy = false;
                        var wait = delayed.Count > 0 ? delayed.Min(d => d.Key) - now : TimeSpan.FromMilliseconds(200);
                        Monitor.Wait(gate, wait < TimeSpan.Zero ? TimeSpan.Zero : wait);
                        continue;
                    }
                    busy = true;
                }
                try { next(); }
                catch (Exception e) { lock (gate) Errors.Add(e); Console.Error.WriteLine("crash: " + e); }
                finally { lock (gate) lastWork = DateTime.UtcNow; }
            }
        }

        public static void Post(Action action) => PostDelayed(action, 0);

        public static void PostDelayed(Action action, long delayMs)
        {
            lock (gate)
            {
                if (delayMs > 0) delayed.Add(new KeyValuePair<DateTime, Action>(DateTime.UtcNow.AddMilliseconds(delayMs), action));
                else queue.AddLast(action);
                lastWork = DateTime.UtcNow;
                Monitor.PulseAll(gate);
            }
        }

        /// <summary>Runs the action on the UI thread and waits; its exception is thrown here.</summary>
        public static void Invoke(Action action)
        {
            if (IsUiThread) { action(); return; }
            EnsureUiThread();
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() => { try { action(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            if (error != null) throw new TargetInvocationException(error.Message, error);
        }

        public static T Invoke<T>(Func<T> f) { T r = default(T); Invoke(() => { r = f(); }); return r; }

        /// <summary>Waits until the queue is empty, no proxy call is pending, the delayed posts due
        /// within the limit have run and nothing was posted for a short quiet time (background
        /// threads report back by posting). False when the limit was reached first.</summary>
        public static bool RunUntilIdle(int timeoutMs = 8000, int quietMs = 250, bool waitDelayed = true)
        {
            var deadline = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (DateTime.UtcNow < deadline)
            {
                lock (gate)
                {
                    var now = DateTime.UtcNow;
                    bool idle = !busy && queue.Count == 0 && pendingOperations == 0
                        && !(waitDelayed && delayed.Any(d => d.Key <= deadline)) && (now - lastWork).TotalMilliseconds >= quietMs;
                    if (idle) return true;
                }
                Thread.Sleep(20);
            }
            return false;
        }

        /// <summary>Lets the given time pass on the UI thread's clock (delayed posts run).</summary>
        public static void Wait(int ms) { Thread.Sleep(ms); RunUntilIdle(); }

        sealed class UiContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => Host.Post(() => d(state));
            public override void Send(SendOrPostCallback d, object state) => Invoke(() => d(state));
            public override void OperationStarted() { lock (gate) pendingOperations++; }
            public override void OperationCompleted() { lock (gate) { pendingOperations--; lastWork = DateTime.UtcNow; } }
            public override SynchronizationContext CreateCopy() => this;
        }

        // ---- activities ----

        internal static void StartActivity(Activity caller, Intent intent, int requestCode)
        {
            if (intent.ComponentType == null)
            {
                lock (gate) ExternalIntents.Add(intent);
                if (intent.Action == Android.Provider.MediaStore.ActionImageCapture && caller != null)
                    Post(() => Android.Provider.MediaStore.Capture(caller, intent, requestCode));
                return;
            }
            if ((intent.Flags & ActivityFlags.ClearTop) != 0)
            {
                var existing = Stack.FindLastIndex(a => a.GetType() == intent.ComponentType);
                if (existing >= 0)
                    foreach (var a in Stack.Skip(existing).Reverse().ToArray()) Remove(a, false);
            }
            var activity = (Activity)Activator.CreateInstance(intent.ComponentType);
            activity.Intent = intent;
            activity.Caller = requestCode >= 0 ? caller : null;
            activity.RequestCode = requestCode;
            Stack.LastOrDefault()?.Pause();
            lock (gate) Stack.Add(activity);
            activity.Create();
            if (!activity.IsFinishing) activity.Show();
        }

        internal static void Finish(Activity activity) => Post(() => Remove(activity, true));

        static void Remove(Activity activity, bool deliver)
        {
            bool top = Current == activity;
            lock (gate)
            {
                if (!Stack.Remove(activity)) return;
                Dialogs.RemoveAll(d => d.Owner == activity);
            }
            activity.Destroy();
            if (deliver && activity.Caller != null && Stack.Contains(activity.Caller))
                activity.Caller.DeliverResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
            if (deliver && top && Current != null) Current.Show();
        }

        /// <summary>The back key: closes a cancelable dialog, else goes to the activity.</summary>
        public static void Back()
        {
            var dialog = CurrentDialog;
            if (dialog != null) { if (dialog.Cancelable) dialog.Cancel(); return; }
            var current = Current;
            if (current != null && !current.OnKeyDown(Android.Views.Keycode.Back, new Android.Views.KeyEvent(Android.Views.KeyEventActions.Down, Android.Views.Keycode.Back)))
                current.OnBackPressed();
        }

        internal static void ShowDialog(Dialog d) { lock (gate) { if (!Dialogs.Contains(d)) Dialogs.Add(d); } }
        internal static void HideDialog(Dialog d) { lock (gate) Dialogs.Remove(d); }
        internal static void Toast(string text) { lock (gate) Toasts.Add(text); }

        /// <summary>The views a person sees, in layout order: the activity's shown views (a list's
        /// rows built through its adapter), then the open dialog's own views.</summary>
        public static List<Android.Views.View> ShownViews() => ShownViewsOf(Current?.ContentView, CurrentDialog?.ContentView);

        internal static List<Android.Views.View> ShownViewsOf(params Android.Views.View[] roots)
        {
            var list = new List<Android.Views.View>();
            void Walk(Android.Views.View v)
            {
                if (v == null || v.Visibility != Android.Views.ViewStates.Visible) return;
                list.Add(v);
                if (v is Android.Views.ViewGroup g) foreach (var c in g.Children) Walk(c);
                if (v is Android.Widget.AdapterView a && !(v is Android.Widget.Spinner)) foreach (var row in a.Rows()) Walk(row);
            }
            foreach (var root in roots) Walk(root);
            return list;
        }

        /// <summary>A shown view by its id name, else by its text.</summary>
        public static Android.Views.View FindView(string name)
        {
            var views = ShownViews();
            return views.FirstOrDefault(v => v.IdName == name)
                ?? views.FirstOrDefault(v => (v as Android.Widget.TextView)?.Text == name)
                ?? throw new InvalidOperationException("no view " + name);
        }

        /// <summary>A tap: a view with no click handler of its own passes it to the parent that has one, as on a phone.
        /// A view's touch listener gets the finger first; one that takes the touch gets no click.</summary>
        public static void Tap(Android.Views.View v)
        {
            if (v.HasTouchHandler && v.DispatchTouchEvent(Finger(Android.Views.MotionEventActions.Down)))
            {
                v.DispatchTouchEvent(Finger(Android.Views.MotionEventActions.Up));
                return;
            }
            var x = v;
            while (x != null && !x.HasClickHandler && !(x is Android.Widget.CompoundButton)) x = x.Parent;
            (x ?? v).PerformClick();
        }

        /// <summary>A touch on a view, as the window dispatches it: the view and then its parents
        /// (touch listener, then OnTouchEvent); none handling it, the activity's OnTouchEvent.</summary>
        public static bool Touch(Android.Views.View v, Android.Views.MotionEvent e)
        {
            for (var x = v; x != null; x = x.Parent) if (x.DispatchTouchEvent(e)) return true;
            return Current?.OnTouchEvent(e) ?? false;
        }

        static Android.Views.MotionEvent Finger(Android.Views.MotionEventActions action) => new Android.Views.MotionEvent(action, new[] { 1f }, new[] { 1f });

        // ---- the app's resources ----

        static Type ResourceClass(string kind)
        {
            var attr = App.GetCustomAttribute<Android.Runtime.ResourceDesignerAttribute>();
            return App.GetType(attr.FullName + "+" + kind);
        }

        public static string ResourceName(string kind, int id) =>
            ResourceClass(kind)?.GetFields().FirstOrDefault(f => f.IsLiteral && (int)f.GetRawConstantValue() == id)?.Name;

        public static int ResourceId(string kind, string name)
        {
            var f = ResourceClass(kind)?.GetField(name);
            if (f == null) throw new Android.Content.Res.Resources.NotFoundException(kind + "/" + name);
            return (int)f.GetValue(null);
        }

        /// <summary>The folder the app was installed to (its code base, not a test runner's shadow copy).</summary>
        static string AppDir => Path.GetDirectoryName(new Uri(App.CodeBase).LocalPath);

        public static string ResourcePath(params string[] parts) =>
            Path.Combine(new[] { AppDir, "Resources" }.Concat(parts).ToArray());

        /// <summary>Throws as Android does when the drawable has no file.</summary>
        public static string DrawablePath(int id)
        {
            if (id < 0x7f000000) return null;   // Android's own drawables
            var name = ResourceName("Drawable", id);
            var path = name == null ? null : ResourcePath("drawable", name + ".png");
            if (path == null || !File.Exists(path)) throw new Android.Content.Res.Resources.NotFoundException("drawable " + (name ?? id.ToString()));
            return path;
        }

        /// <summary>The permissions the manifest declares.</summary>
        public static bool Declares(string permission)
        {
            var manifest = Path.Combine(AppDir, "AndroidManifest.xml");
            return File.Exists(manifest) && File.ReadAllText(manifest).Contains("\"" + permission + "\"");
        }
    }
}
