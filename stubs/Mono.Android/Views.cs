// Stand-in for Android.Views of Mono.Android: the view tree built from the app's layout files,
// with the state and events the app uses; no drawing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Widget;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }
    public enum WindowFeatures { NoTitle = 1, CustomTitle = 7 }
    [Flags] public enum WindowManagerFlags { Fullscreen = 0x400, KeepScreenOn = 0x80 }
    public enum Keycode { Back = 4, Menu = 82, Enter = 66 }
    public enum KeyEventActions { Down = 0, Up = 1 }
    public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3, PointerDown = 5, PointerUp = 6, Mask = 255 }
    public enum GravityFlags { Center = 17, Left = 3, Right = 5, Top = 48, Bottom = 80, CenterVertical = 16, CenterHorizontal = 1 }
    public interface IAttributeSet { }

    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }
        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
        public int RepeatCount => 0;
    }

    public class MotionEvent : Java.Lang.Object
    {
        readonly float[] xs, ys;
        public MotionEvent(MotionEventActions action, float[] xs, float[] ys) { Action = action; this.xs = xs; this.ys = ys; }
        public MotionEventActions Action { get; }
        public MotionEventActions ActionMasked => Action;
        public float GetX() => xs[0];
        public float GetY() => ys[0];
        public float GetX(int i) => xs[i];
        public float GetY(int i) => ys[i];
        public float RawX => xs[0];
        public float RawY => ys[0];
        public int PointerCount => xs.Length;
    }

    public class Window : Java.Lang.Object
    {
        readonly Activity activity;
        internal Window(Activity activity) { this.activity = activity; }
        public bool RequestFeature(WindowFeatures feature) => true;
        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) { }
        public void AddFlags(WindowManagerFlags flags) { }
        public void SetSoftInputMode(SoftInput mode) { }
        public View DecorView => activity.ContentView;
    }
    [Flags] public enum SoftInput { StateHidden = 2, AdjustResize = 16, AdjustPan = 32 }

    public class View : Java.Lang.Object
    {
        public View(Context context) { Context = context; }
        protected View(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) { Context = Host.Current; }
        public static View Inflate(Context context, int resource, ViewGroup root) => new LayoutInflater(context).Inflate(resource, root);
        public Android.OS.IBinder WindowToken => null;
        public void SetLayerType(LayerType type, Android.Graphics.Paint paint) { }
        public Android.Content.Res.Resources Resources => Context.Resources;
        public View(Context context, IAttributeSet attrs) : this(context) { }
        public View(Context context, IAttributeSet attrs, int defStyle) : this(context) { }

        public Context Context { get; }
        public int Id { get; set; } = -1;
        public virtual ViewStates Visibility { get; set; }
        public virtual bool Enabled { get; set; } = true;
        public bool Clickable { get; set; } = true;
        public bool Focusable { get; set; } = true;
        public Java.Lang.Object Tag { get; set; }
        public ViewGroup Parent { get; internal set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public int Width { get; set; } = 1080;
        public int Height { get; set; } = 200;
        public float Alpha { get; set; } = 1;
        public int MeasuredWidth => Width;
        public int MeasuredHeight => Height;
        public virtual void Draw(Android.Graphics.Canvas canvas) => OnDraw(canvas);
        /// <summary>The layout name the view was inflated under, for the runner's screen print.</summary>
        public string IdName => Id > 0 && Host.App != null ? Host.ResourceName("Id", Id) : null;

        public event EventHandler Click;
        public event EventHandler<LongClickEventArgs> LongClick;
        public event EventHandler<TouchEventArgs> Touch;
        public event EventHandler<FocusChangeEventArgs> FocusChange;

        public virtual bool PerformClick()
        {
            if (!Enabled) return false;
            return RaiseClick();
        }
        protected bool RaiseClick() { Click?.Invoke(this, EventArgs.Empty); return Click != null; }
        public bool PerformLongClick() { var e = new LongClickEventArgs(true); LongClick?.Invoke(this, e); return LongClick != null; }
        /// <summary>Delivers a touch: the Touch handlers first, then OnTouchEvent if none handled it.</summary>
        public bool DispatchTouchEvent(MotionEvent e)
        {
            if (Touch != null) { var a = new TouchEventArgs(true, e); Touch(this, a); if (a.Handled) return true; }
            return OnTouchEvent(e);
        }
        public virtual bool OnTouchEvent(MotionEvent e) => false;
        public bool HasClickHandler => Click != null;
        public bool HasTouchHandler => Touch != null;

        public T FindViewById<T>(int id) where T : View => (T)Find(id);
        public View FindViewById(int id) => Find(id);
        internal virtual View Find(int id) => id != -1 && Id == id ? this : null; // -1 is View.NoId: no view has it
        public View RootView => Parent?.RootView ?? this;

        public bool Post(Action action) { Host.Post(action); return true; }
        public bool PostDelayed(Action action, long delay) { Host.PostDelayed(action, delay); return true; }
        bool drawPending;
        /// <summary>Draws the view again on the UI queue (once for several calls), as the next frame does.</summary>
        public void Invalidate()
        {
            if (drawPending) return;
            drawPending = true;
            Host.Post(() => { drawPending = false; Draw(new Android.Graphics.Canvas(Android.Graphics.Bitmap.CreateBitmap(Width, Height, Android.Graphics.Bitmap.Config.Argb8888))); });
        }
        public void PostInvalidate() { }
        public void RequestFocus() { }
        public void ClearFocus() { }
        public virtual void SetBackgroundResource(int resId) => Host.DrawablePath(resId);
        public virtual void SetBackgroundColor(Android.Graphics.Color color) { }
        public void SetPadding(int l, int t, int r, int b) { }
        public void SetOnClickListener(IOnClickListener l) => Click += (s, e) => l.OnClick(this);
        public void SetOnTouchListener(IOnTouchListener l) => Touch += (s, e) => e.Handled = l.OnTouch(this, e.Event);
        protected virtual void OnDraw(Android.Graphics.Canvas canvas) { }
        protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh) { }
        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) { }
        protected void SetMeasuredDimension(int w, int h) { }

        /// <summary>The text the runner shows for the view.</summary>
        public virtual string Describe() => null;

        public class LongClickEventArgs : EventArgs { public LongClickEventArgs(bool handled) { Handled = handled; } public bool Handled { get; set; } }
        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; }
            public bool Handled { get; set; }
            public MotionEvent Event { get; }
        }
        public class FocusChangeEventArgs : EventArgs { public bool HasFocus { get; set; } }
        public interface IOnClickListener { void OnClick(View v); }
        public interface IOnTouchListener { bool OnTouch(View v, MotionEvent e); }
    }

    public class ViewGroup : View
    {
        readonly List<View> children = new List<View>();
        public ViewGroup(Context context) : base(context) { }
        public ViewGroup(Context context, IAttributeSet attrs) : base(context) { }
        protected ViewGroup(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int ChildCount => children.Count;
        public View GetChildAt(int index) => children[index];
        public IReadOnlyList<View> Children => children;
        public virtual void AddView(View child) { child.Parent = this; children.Add(child); }
        public virtual void AddView(View child, int index) { child.Parent = this; children.Insert(index < 0 ? children.Count : index, child); }
        public virtual void AddView(View child, LayoutParams p) { child.LayoutParameters = p; AddView(child); }
        public void RemoveView(View child) => children.Remove(child);
        public void RemoveAllViews() => children.Clear();
        internal override View Find(int id) => base.Find(id) ?? children.Select(c => c.Find(id)).FirstOrDefault(v => v != null);

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1, FillParent = -1, WrapContent = -2;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public int Width { get; set; }
            public int Height { get; set; }
        }
        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int w, int h) : base(w, h) { }
            public int LeftMargin, TopMargin, RightMargin, BottomMargin;
            public void SetMargins(int l, int t, int r, int b) { LeftMargin = l; TopMargin = t; RightMargin = r; BottomMargin = b; }
        }
    }

    /// <summary>Builds views from Resources/layout/NAME.axml next to the app assembly.</summary>
    public class LayoutInflater : Java.Lang.Object
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        readonly Context context;
        public LayoutInflater(Context context) { this.context = context; }
        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);
        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var name = Host.ResourceName("Layout", resource) ?? throw new Android.Content.Res.Resources.NotFoundException("layout " + resource);
            var file = Host.ResourcePath("layout", name + ".axml");
            if (!File.Exists(file)) throw new Android.Content.Res.Resources.NotFoundException("layout " + name);
            var view = Build(XDocument.Load(file).Root);
            if (root != null && attachToRoot) { root.AddView(view); return root; }
            return view;
        }

        View Build(XElement e)
        {
            var name = e.Name.LocalName;
            var type = name.Contains('.')
                ? (Host.App.GetType(name) ?? typeof(View).Assembly.GetType(name))
                : new[] { "Android.Widget.", "Android.Views.", "Android.Webkit." }.Select(ns => typeof(View).Assembly.GetType(ns + name)).FirstOrDefault(t => t != null);
            if (type == null) throw new InvalidOperationException("Error inflating class " + name);
            View view;
            try { view = (View)Activator.CreateInstance(type, context, null); }
            catch (MissingMethodException) { view = (View)Activator.CreateInstance(type, context); }
            string Attr(string n) => (string)e.Attribute(android + n);
            var id = Attr("id");
            if (id != null) view.Id = Host.ResourceId("Id", id.Substring(id.IndexOf('/') + 1));
            view.LayoutParameters = new ViewGroup.LayoutParams(Size(Attr("layout_width")), Size(Attr("layout_height")));
            var visibility = Attr("visibility");
            if (visibility != null) view.Visibility = visibility == "gone" ? ViewStates.Gone : visibility == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
            if (Attr("enabled") == "false") view.Enabled = false;
            foreach (var drawable in new[] { Attr("src"), Attr("background") }.Where(d => d != null && d.StartsWith("@drawable/")))
                Host.DrawablePath(Host.ResourceId("Drawable", drawable.Substring(10)));
            if (view is ImageView iv && Attr("src") is string src && src.StartsWith("@drawable/")) iv.SetImageResource(Host.ResourceId("Drawable", src.Substring(10)));
            var text = Attr("text");
            if (text != null && view is TextView tv) tv.Text = text.StartsWith("@string/") ? context.GetString(Host.ResourceId("String", text.Substring(8))) : text;
            var hint = Attr("hint");
            if (hint != null && view is TextView th) th.Hint = hint;
            if (Attr("checked") == "true" && view is CompoundButton cb) cb.Checked = true;
            var entries = Attr("entries");
            if (entries != null && view is Spinner sp)
                sp.Adapter = new ArrayAdapter<string>(context, Android.Resource.Layout.SimpleSpinnerItem, context.Resources.GetStringArray(Host.ResourceId("Array", entries.Substring(7))));
            if (view is LinearLayout ll && Attr("orientation") == "vertical") ll.Orientation = Orientation.Vertical;
            if (view is ViewGroup group)
                foreach (var child in e.Elements()) group.AddView(Build(child));
            return view;
        }

        /// <summary>A layout_width/height: match_parent, wrap_content or a number of dp/px.</summary>
        static int Size(string s) =>
            s == "match_parent" || s == "fill_parent" ? ViewGroup.LayoutParams.MatchParent
            : s != null && int.TryParse(s.TrimEnd('d', 'i', 'p', 'x', 's'), out var n) ? n : ViewGroup.LayoutParams.WrapContent;
    }

    public interface ISurfaceHolder
    {
        Surface Surface { get; }
        void AddCallback(ISurfaceHolderCallback callback);
        void RemoveCallback(ISurfaceHolderCallback callback);
        void SetType(SurfaceType type);
        void SetKeepScreenOn(bool screenOn);
        Android.Graphics.Canvas LockCanvas();
        void UnlockCanvasAndPost(Android.Graphics.Canvas canvas);
    }
    public interface ISurfaceHolderCallback
    {
        void SurfaceCreated(ISurfaceHolder holder);
        void SurfaceChanged(ISurfaceHolder holder, Android.Graphics.Format format, int width, int height);
        void SurfaceDestroyed(ISurfaceHolder holder);
    }
    public enum SurfaceType { Normal = 0, PushBuffers = 3 }
    public class Surface : Java.Lang.Object { }
    public interface IOrientationEventListener { }

    /// <summary>A surface that exists as soon as its holder gets a callback (created, then sized).</summary>
    public class SurfaceView : View
    {
        public SurfaceView(Context context) : base(context) { Holder = new SurfaceHolder(this); }
        public SurfaceView(Context context, IAttributeSet attrs) : this(context) { }
        protected SurfaceView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { Holder = new SurfaceHolder(this); }
        public ISurfaceHolder Holder { get; }
        internal void DestroySurface() => ((SurfaceHolder)Holder).Destroy();

        sealed class SurfaceHolder : Java.Lang.Object, ISurfaceHolder
        {
            readonly SurfaceView view;
            readonly List<ISurfaceHolderCallback> callbacks = new List<ISurfaceHolderCallback>();
            public void Destroy() { foreach (var c in callbacks.ToArray()) c.SurfaceDestroyed(this); callbacks.Clear(); }
            public SurfaceHolder(SurfaceView view) { this.view = view; }
            public Surface Surface { get; } = new Surface();
            public void AddCallback(ISurfaceHolderCallback callback) => Host.Post(() =>
            {
                callbacks.Add(callback);
                callback.SurfaceCreated(this);
                callback.SurfaceChanged(this, Android.Graphics.Format.Rgb565, view.Width, view.Height);
            });
            public void RemoveCallback(ISurfaceHolderCallback callback) { }
            public void SetType(SurfaceType type) { }
            public void SetKeepScreenOn(bool screenOn) { }
            public Android.Graphics.Canvas LockCanvas() => new Android.Graphics.Canvas(Android.Graphics.Bitmap.CreateBitmap(view.Width, view.Height, Android.Graphics.Bitmap.Config.Argb8888));
            public void UnlockCanvasAndPost(Android.Graphics.Canvas canvas) { }
        }
    }
}

namespace Android.Views
{
    public enum LayerType { None = 0, Software = 1, Hardware = 2 }
    public enum MeasureSpecMode { Unspecified = 0, Exactly = 1073741824, AtMost = -2147483648 }
    public static class MeasureSpec
    {
        public static int GetSize(int spec) => spec & 0x3FFFFFFF;
        public static MeasureSpecMode GetMode(int spec) => (MeasureSpecMode)(spec & unchecked((int)0xC0000000));
        public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & 0x3FFFFFFF) | (int)mode;
    }
    public interface IWindowManager { Display DefaultDisplay { get; } }
    public class Display : Java.Lang.Object
    {
        public void GetSize(Android.Graphics.Point size) { size.X = 1080; size.Y = 1920; }
        public int Width => 1080;
        public int Height => 1920;
    }
}
namespace Android.OS { public interface IBinder { } }
