// Stand-in for Android.App of Mono.Android: activities run by the host's activity stack,
// dialogs registered with the host while showing, fragments only as far as dialogs need.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public SoftInput WindowSoftInputMode { get; set; }
        public bool NoHistory { get; set; }
        public LaunchMode LaunchMode { get; set; }
    }
    public class Application : ContextWrapper
    {
        public static Context Context => Host.Current ?? (Context)new Activity();
    }

    public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }
    public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

    public class Activity : ContextWrapper
    {
        View content;
        internal Activity Caller;
        internal int RequestCode = -1;
        internal Result ResultCode = Result.Canceled;
        internal Intent ResultData;

        public Intent Intent { get; set; }
        public bool IsFinishing { get; private set; }
        public Window Window { get; }
        public FragmentManager FragmentManager { get; }
        public LayoutInflater LayoutInflater => new LayoutInflater(this);
        public string Title { get; set; }
        public View ContentView => content;
        public Application Application { get; } = new Application();
        public IWindowManager WindowManager { get; } = new WindowManagerImpl();
        sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager { public Display DefaultDisplay { get; } = new Display(); }

        public Activity()
        {
            Window = new Window(this);
            FragmentManager = new FragmentManager(this);
            Title = GetType().GetCustomAttribute<ActivityAttribute>()?.Label ?? GetType().Name;
        }

        internal void Create() => OnCreate(null);
        internal void Show() { OnStart(); OnResume(); }
        internal void Pause() { OnPause(); OnStop(); }
        internal void Destroy()
        {
            OnPause(); OnStop(); OnDestroy();
            foreach (var s in Host.ShownViewsOf(content).OfType<SurfaceView>()) s.DestroySurface();
        }
        internal void DeliverResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnRestart() { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        protected virtual void OnSaveInstanceState(Bundle outState) { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }
        public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e) => false;
        public virtual bool OnTouchEvent(MotionEvent e) => false;
        public virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }
        public virtual void OnBackPressed() => Finish();
        public override Context ApplicationContext => this;

        public bool RequestWindowFeature(WindowFeatures feature) => true;
        public void SetContentView(int layoutResID) => SetContentView(LayoutInflater.Inflate(layoutResID, null));
        public virtual void SetContentView(View view) { content = view; }
        public T FindViewById<T>(int id) where T : View => content?.FindViewById<T>(id);
        public View FindViewById(int id) => content?.FindViewById<View>(id);
        public void RunOnUiThread(Action action) { if (Host.IsUiThread) action(); else Host.Post(action); }

        public override void StartActivity(Intent intent) => Host.Post(() => Host.StartActivity(this, intent, -1));
        public void StartActivity(Type type) => StartActivity(new Intent(this, type));
        public void StartActivityForResult(Intent intent, int requestCode) => Host.Post(() => Host.StartActivity(this, intent, requestCode));
        public void StartActivityForResult(Type type, int requestCode) => StartActivityForResult(new Intent(this, type), requestCode);
        public void SetResult(Result resultCode) { ResultCode = resultCode; }
        public void SetResult(Result resultCode, Intent data) { ResultCode = resultCode; ResultData = data; }
        public virtual void Finish() { if (IsFinishing) return; IsFinishing = true; Host.Finish(this); }

        public Permission CheckSelfPermission(string permission) => Host.Declares(permission) ? Permission.Granted : Permission.Denied;
        public void RequestPermissions(string[] permissions, int requestCode) =>
            Host.Post(() => OnRequestPermissionsResult(requestCode, permissions, permissions.Select(CheckSelfPermission).ToArray()));
    }

    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        internal Activity Owner;
        public Dialog(Context context) { Context = context; Owner = context as Activity ?? Host.Current; }
        public Context Context { get; }
        public bool Cancelable { get; private set; } = true;
        public bool IsShowing { get; private set; }
        public View ContentView { get; private set; }
        public Window Window => Owner?.Window;
        public event EventHandler DismissEvent;
        public event EventHandler CancelEvent;

        public virtual void Show() { IsShowing = true; Host.ShowDialog(this); }
        public virtual void Dismiss()
        {
            if (!Host.IsUiThread) { Host.Post(Dismiss); return; }
            if (!IsShowing) return;
            IsShowing = false; Host.HideDialog(this); DismissEvent?.Invoke(this, EventArgs.Empty);
        }
        public void Hide() => Dismiss();
        public void Cancel() { CancelEvent?.Invoke(this, EventArgs.Empty); Dismiss(); }
        public void SetCancelable(bool flag) => Cancelable = flag;
        public void SetCanceledOnTouchOutside(bool cancel) { }
        public void SetTitle(string title) => Title = title;
        public void SetContentView(View view) => ContentView = view;
        public void SetContentView(int layoutResID) => ContentView = new LayoutInflater(Context).Inflate(layoutResID, null);
        public T FindViewById<T>(int id) where T : View => ContentView?.FindViewById<T>(id);
        public virtual string Title { get; set; }
        public virtual string Message { get; set; }
        /// <summary>Buttons and list items the runner can press, in order.</summary>
        public virtual IList<string> Choices => new string[0];
        public virtual void Choose(string choice) { }
    }

    public class AlertDialog : Dialog
    {
        internal readonly List<KeyValuePair<string, Action>> buttons = new List<KeyValuePair<string, Action>>();
        internal string[] items;
        internal Action<int> itemHandler;

        public AlertDialog(Context context) : base(context) { }
        public override IList<string> Choices => (items ?? new string[0]).Concat(buttons.Select(b => b.Key)).ToList();
        public override void Choose(string choice)
        {
            int i = Array.IndexOf(items ?? new string[0], choice);
            if (i >= 0) { Dismiss(); itemHandler?.Invoke(i); return; }
            var b = buttons.First(x => x.Key == choice);
            Dismiss();
            b.Value?.Invoke();
        }
        public void SetMessage(string message) => Message = message;
        public void SetView(View view) => SetContentView(view);
        public void SetButton(string text, EventHandler<DialogClickEventArgs> handler) => buttons.Add(new KeyValuePair<string, Action>(text, () => handler?.Invoke(this, new DialogClickEventArgs(-1))));

        public class Builder
        {
            readonly Context context;
            string title, message;
            View view;
            bool cancelable = true;
            readonly List<KeyValuePair<string, Action<IDialogInterface, int>>> buttons = new List<KeyValuePair<string, Action<IDialogInterface, int>>>();
            string[] items;
            Action<IDialogInterface, int> itemHandler;
            EventHandler dismissHandler;

            public Builder(Context context) { this.context = context; }
            public Builder(Context context, int theme) { this.context = context; }
            public Context Context => context;
            public Builder SetTitle(string title) { this.title = title; return this; }
            public Builder SetTitle(int resId) => SetTitle(context.GetString(resId));
            public Builder SetMessage(string message) { this.message = message; return this; }
            public Builder SetIcon(int iconId) { Host.DrawablePath(iconId); return this; }
            public Builder SetView(View view) { this.view = view; return this; }
            public Builder SetCancelable(bool cancelable) { this.cancelable = cancelable; return this; }
            public Builder SetOnDismissListener(EventHandler handler) { dismissHandler = handler; return this; }
            Builder Button(int which, string text, Action<IDialogInterface, int> handler)
            {
                buttons.Add(new KeyValuePair<string, Action<IDialogInterface, int>>(text, (d, w) => handler?.Invoke(d, which)));
                return this;
            }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(-1, text, (d, w) => handler?.Invoke(d, new DialogClickEventArgs(w)));
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(-2, text, (d, w) => handler?.Invoke(d, new DialogClickEventArgs(w)));
            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(-3, text, (d, w) => handler?.Invoke(d, new DialogClickEventArgs(w)));
            public Builder SetPositiveButton(string text, IDialogInterfaceOnClickListener listener) => Button(-1, text, (d, w) => listener?.OnClick(d, w));
            public Builder SetNegativeButton(string text, IDialogInterfaceOnClickListener listener) => Button(-2, text, (d, w) => listener?.OnClick(d, w));
            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler) { this.items = items; itemHandler = (d, w) => handler?.Invoke(d, new DialogClickEventArgs(w)); return this; }
            public Builder SetItems(string[] items, IDialogInterfaceOnClickListener listener) { this.items = items; itemHandler = (d, w) => listener?.OnClick(d, w); return this; }

            public AlertDialog Create()
            {
                var d = new AlertDialog(context) { Title = title, Message = message, items = items };
                d.SetCancelable(cancelable);
                if (view != null) d.SetContentView(view);
                foreach (var b in buttons) { var act = b.Value; d.buttons.Add(new KeyValuePair<string, Action>(b.Key, () => act(d, 0))); }
                if (itemHandler != null) d.itemHandler = w => itemHandler(d, w);
                if (dismissHandler != null) d.DismissEvent += dismissHandler;
                return d;
            }
            public AlertDialog Show() { var d = Create(); d.Show(); return d; }
        }
    }

    public enum ProgressDialogStyle { Spinner = 0, Horizontal = 1 }

    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context) { }
        public int Max { get; set; } = 100;
        public int Progress { get; set; }
        public void SetProgressStyle(ProgressDialogStyle style) { }
        public void SetTitle(int resId) => Title = Context.GetString(resId);
        public override string Message { get => base.Message + (Max > 0 && Progress > 0 ? $" {Progress}/{Max}" : ""); set => base.Message = value; }
        public static ProgressDialog Show(Context context, string title, string message)
        {
            var d = new ProgressDialog(context) { Title = title, Message = message };
            d.Show();
            return d;
        }
    }

    public class Fragment : Java.Lang.Object
    {
        public Bundle Arguments { get; set; }
        public Activity Activity { get; internal set; }
        public virtual void OnAttach(Activity activity) { Activity = activity; }
        public virtual void OnStart() { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
    }

    public class DialogFragment : Fragment
    {
        public Dialog Dialog { get; private set; }
        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity);
        public virtual void OnDismiss(IDialogInterface dialog) { }
        public virtual void Show(FragmentManager manager, string tag)
        {
            OnAttach(manager.Activity);
            Dialog = OnCreateDialog(null);
            Dialog.DismissEvent += (s, e) => OnDismiss(Dialog);
            OnStart();
            Dialog.Show();
        }
        public int Show(FragmentTransaction transaction, string tag) { Show(transaction.Manager, tag); return 0; }
        public void Dismiss() => Dialog?.Dismiss();
    }

    public class FragmentManager : Java.Lang.Object
    {
        internal readonly Activity Activity;
        internal FragmentManager(Activity activity) { Activity = activity; }
        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);
    }

    public class FragmentTransaction : Java.Lang.Object
    {
        internal readonly FragmentManager Manager;
        internal FragmentTransaction(FragmentManager manager) { Manager = manager; }
        public int Commit() => 0;
    }
}
