// Stand-in for Android.Widget and Android.Text of Mono.Android: widgets that keep their state
// and raise their events when the host acts on them; adapters read through Count and GetView.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;

namespace Android.Text
{
    public interface IEditable : Java.Lang.ICharSequence { }
    public interface ITextWatcher
    {
        void AfterTextChanged(IEditable s);
        void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after);
        void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count);
    }
    public class Editable : Java.Lang.String, IEditable { public Editable(string s) : base(s) { } }
    public class AfterTextChangedEventArgs : EventArgs { public AfterTextChangedEventArgs(IEditable e) { Editable = e; } public IEditable Editable { get; } }
    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text, int start, int before, int after) { Text = text; Start = start; BeforeCount = before; AfterCount = after; }
        public IEnumerable<char> Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }
    [Flags] public enum InputTypes { Null = 0, ClassText = 1, ClassNumber = 2, ClassPhone = 3, TextVariationPassword = 128, NumberVariationPassword = 16 }
}

namespace Android.Widget
{
    using Android.Text;

    public enum ToastLength { Short = 0, Long = 1 }
    public enum Orientation { Horizontal = 0, Vertical = 1 }

    public class Toast : Java.Lang.Object
    {
        string text;
        Toast(string text) { this.text = text; }
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);
        public static Toast MakeText(Context context, string text, int duration) => new Toast(text);
        public static Toast MakeText(Context context, int resId, ToastLength duration) => new Toast(context.GetString(resId));
        public void SetText(string s) => text = s;
        public void SetGravity(GravityFlags gravity, int x, int y) { }
        public ToastLength Duration { get; set; }
        public void Show() => Host.Toast(text);
        public void Cancel() { }
    }

    public class TextView : View
    {
        string text = "";
        readonly List<ITextWatcher> watchers = new List<ITextWatcher>();
        public TextView(Context context) : base(context) { }
        public TextView(Context context, IAttributeSet attrs) : base(context) { }

        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;
        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<TextChangedEventArgs> BeforeTextChanged;

        public virtual string Text
        {
            get => text;
            set
            {
                var old = text; var s = value ?? "";
                BeforeTextChanged?.Invoke(this, new TextChangedEventArgs(old, 0, old.Length, s.Length));
                foreach (var w in watchers.ToArray()) w.BeforeTextChanged(new Java.Lang.String(old), 0, old.Length, s.Length);
                text = s;
                var ed = new Editable(s);
                foreach (var w in watchers.ToArray()) w.OnTextChanged(ed, 0, old.Length, s.Length);
                TextChanged?.Invoke(this, new TextChangedEventArgs(s, 0, old.Length, s.Length));
                foreach (var w in watchers.ToArray()) w.AfterTextChanged(ed);
                AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(ed));
            }
        }
        public Java.Lang.ICharSequence TextFormatted { get => new Editable(text); set => Text = value?.ToString(); }
        public string Hint { get; set; }
        public InputTypes InputType { get; set; }
        public float TextSize { get; set; }
        public void SetText(string s, BufferType type) => Text = s;
        public void Append(string s) => Text += s;
        public void SetTextColor(Android.Graphics.Color color) { }
        public void SetTextSize(Android.Util.ComplexUnitType unit, float size) => TextSize = size;
        public void SetSingleLine(bool singleLine) { }
        public GravityFlags Gravity { get; set; }
        public void AddTextChangedListener(ITextWatcher watcher) => watchers.Add(watcher);
        public void Append(Java.Lang.ICharSequence s) => Text += s?.ToString();
        public void SetRawInputType(InputTypes type) => InputType = type;
        public Android.Graphics.Paint Paint { get; } = new Android.Graphics.Paint();
        public Android.Graphics.PaintFlags PaintFlags { get => Paint.Flags; set => Paint.Flags = value; }
        public void RemoveTextChangedListener(ITextWatcher watcher) => watchers.Remove(watcher);
        public override string Describe() => text;
        public enum BufferType { Normal = 0, Spannable = 1, Editable = 2 }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
        public EditText(Context context, IAttributeSet attrs) : base(context) { }
        public void SetSelection(int index) { }
        public override string Describe() => Text.Length == 0 && Hint != null ? "(" + Hint + ")" : Text;
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
        public Button(Context context, IAttributeSet attrs) : base(context) { }
    }

    public class CompoundButton : Button
    {
        bool isChecked;
        public CompoundButton(Context context) : base(context) { }
        public CompoundButton(Context context, IAttributeSet attrs) : base(context) { }
        public event EventHandler<CheckedChangeEventArgs> CheckedChange;
        public virtual bool Checked
        {
            get => isChecked;
            set { if (isChecked == value) return; isChecked = value; CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value)); }
        }
        public void Toggle() => Checked = !Checked;
        public override bool PerformClick() { if (!Enabled) return false; Toggle(); RaiseClick(); return true; }
        public override string Describe() => (Checked ? "[x] " : "[ ] ") + Text;
        public class CheckedChangeEventArgs : EventArgs { public CheckedChangeEventArgs(bool c) { IsChecked = c; } public bool IsChecked { get; } }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }
        public CheckBox(Context context, IAttributeSet attrs) : base(context) { }
    }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }
        public RadioButton(Context context, IAttributeSet attrs) : base(context) { }
        public void SetButtonDrawable(int resId) => Host.DrawablePath(resId);
        /// <summary>Checking a button of a group unchecks the others, as the group does on Android.</summary>
        public override bool Checked
        {
            get => base.Checked;
            set { base.Checked = value; if (value && Parent is RadioGroup g) g.Check(Id); }
        }
        public override bool PerformClick()
        {
            if (!Enabled) return false;
            if (Parent is RadioGroup g) g.Check(Id); else Checked = true;
            RaiseClick();
            return true;
        }
    }

    /// <summary>Checks one of its RadioButtons at a time.</summary>
    public class RadioGroup : LinearLayout
    {
        public RadioGroup(Context context) : base(context) { }
        public RadioGroup(Context context, IAttributeSet attrs) : base(context) { }
        public event EventHandler<CheckedChangeEventArgs> CheckedChange;
        public int CheckedRadioButtonId => Children.OfType<RadioButton>().FirstOrDefault(b => b.Checked)?.Id ?? -1;
        public void Check(int id)
        {
            var buttons = Children.OfType<RadioButton>().ToList();
            if (buttons.All(b => b.Checked == (b.Id == id))) return;
            foreach (var b in buttons.Where(b => b.Id != id)) b.Checked = false;
            foreach (var b in buttons.Where(b => b.Id == id)) b.Checked = true;
            CheckedChange?.Invoke(this, new CheckedChangeEventArgs(this, id));
        }
        public void ClearCheck() => Check(-1);
        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(RadioGroup group, int checkedId) { Group = group; CheckedId = checkedId; }
            public RadioGroup Group { get; }
            public int CheckedId { get; }
        }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        public ImageView(Context context, IAttributeSet attrs) : base(context) { }
        public int ImageResource { get; private set; }
        public Android.Graphics.Matrix ImageMatrix { get; set; } = new Android.Graphics.Matrix();
        public Android.Graphics.Drawables.Drawable Drawable => Bitmap == null ? null : new Android.Graphics.Drawables.BitmapDrawable(Bitmap);
        public Android.Graphics.Bitmap Bitmap { get; private set; }
        public void SetImageResource(int resId) { Host.DrawablePath(resId); ImageResource = resId; Bitmap = null; }
        public void SetImageBitmap(Android.Graphics.Bitmap bm) { Bitmap = bm; ImageResource = 0; }
        public override string Describe()
        {
            var image = Bitmap != null ? $"<image {Bitmap.Width}x{Bitmap.Height}>" : ImageResource != 0 ? "<" + Host.ResourceName("Drawable", ImageResource) + ">" : null;
            return image != null && !ImageMatrix.M.IsIdentity ? image + " " + ImageMatrix : image;   // zoomed or dragged
        }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { }
        public ImageButton(Context context, IAttributeSet attrs) : base(context) { }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }
        public ProgressBar(Context context, IAttributeSet attrs) : base(context) { }
        public int Max { get; set; } = 100;
        public int Progress { get; set; }
        public override string Describe() => Progress + "/" + Max;
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, IAttributeSet attrs) : base(context) { }
        public Orientation Orientation { get; set; }
        public new class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int w, int h) : base(w, h) { }
            public LayoutParams(int w, int h, float weight) : base(w, h) { Weight = weight; }
            public float Weight;
            public GravityFlags Gravity;
        }
    }

    public enum LayoutRules { LeftOf = 0, RightOf = 1, Above = 2, Below = 3, AlignParentLeft = 9, AlignParentTop = 10, AlignParentRight = 11, AlignParentBottom = 12, CenterInParent = 13, CenterHorizontal = 14, CenterVertical = 15 }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context) { }
        public new class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int w, int h) : base(w, h) { }
            public void AddRule(LayoutRules verb) { }
            public void AddRule(LayoutRules verb, int anchor) { }
        }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public FrameLayout(Context context, IAttributeSet attrs) : base(context) { }
        protected FrameLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public new class LayoutParams : ViewGroup.MarginLayoutParams { public LayoutParams(int w, int h) : base(w, h) { } }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }
        public ScrollView(Context context, IAttributeSet attrs) : base(context) { }
    }

    // ---- adapters ----

    public interface IAdapter
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
    }
    public interface IListAdapter : IAdapter { }
    public interface ISpinnerAdapter : IAdapter { }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        internal event EventHandler Changed;
        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
        public void NotifyDataSetChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
        public override Java.Lang.Object GetItem(int position) => Java.Lang.Object.FromValue(this[position]);
    }

    /// <summary>Rows are TextViews with each item's text, as Android's simple item layouts.</summary>
    public class ArrayAdapter : BaseAdapter
    {
        readonly Context context;
        internal readonly List<object> items;
        public ArrayAdapter(Context context, int resource) : this(context, resource, new List<object>()) { }
        public ArrayAdapter(Context context, int resource, System.Collections.IList objects) { this.context = context; items = objects.Cast<object>().ToList(); }
        public override int Count => items.Count;
        public override Java.Lang.Object GetItem(int position) => Java.Lang.Object.FromValue(items[position]);
        public override long GetItemId(int position) => position;
        public void Clear() { items.Clear(); NotifyDataSetChanged(); }
        public void SetDropDownViewResource(int resource) { }
        public override View GetView(int position, View convertView, ViewGroup parent) => new TextView(context) { Text = items[position]?.ToString() };
        public static ArrayAdapter CreateFromResource(Context context, int textArrayResId, int textViewResId) =>
            new ArrayAdapter(context, textViewResId, context.Resources.GetStringArray(textArrayResId));
    }

    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int resource) : base(context, resource) { }
        public ArrayAdapter(Context context, int resource, IList<T> objects) : base(context, resource, objects.ToList()) { }
        public ArrayAdapter(Context context, int resource, T[] objects) : base(context, resource, objects.ToList()) { }
        public ArrayAdapter(Context context, int resource, int textViewResourceId, IList<T> objects) : base(context, resource, objects.ToList()) { }
        public T this[int position] => (T)items[position];
        public void Add(T item) { items.Add(item); NotifyDataSetChanged(); }
        public void AddAll(IEnumerable<T> collection) { items.AddRange(collection.Cast<object>()); NotifyDataSetChanged(); }
        public void Remove(T item) { items.Remove(item); NotifyDataSetChanged(); }
        public int GetPosition(T item) => items.IndexOf(item);
    }

    public class AdapterView : ViewGroup
    {
        IAdapter adapter;
        public AdapterView(Context context) : base(context) { }
        public AdapterView(Context context, IAttributeSet attrs) : base(context) { }
        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemLongClickEventArgs> ItemLongClick;
        public event EventHandler<ItemSelectedEventArgs> ItemSelected;
        public event EventHandler<NothingSelectedEventArgs> NothingSelected;

        protected IAdapter RawAdapter
        {
            get => adapter;
            set { adapter = value; OnAdapterSet(); }
        }
        protected virtual void OnAdapterSet() { }
        public int Count => adapter?.Count ?? 0;
        public int SelectedItemPosition { get; protected set; } = -1;
        public Java.Lang.Object SelectedItem => SelectedItemPosition >= 0 && SelectedItemPosition < Count ? adapter.GetItem(SelectedItemPosition) : null;
        public Java.Lang.Object GetItemAtPosition(int position) => adapter.GetItem(position);
        /// <summary>The rows as Android would build them, through the adapter's GetView.</summary>
        public IEnumerable<View> Rows() { for (int i = 0; i < Count; i++) yield return adapter.GetView(i, null, this); }

        public bool PerformItemClick(View view, int position, long id)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, view, position, id));
            return ItemClick != null;
        }
        public void PerformItemLongClick(View view, int position) => ItemLongClick?.Invoke(this, new ItemLongClickEventArgs(this, view, position, position));
        protected void RaiseItemSelected(int position)
        {
            if (position >= 0) ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, null, position, position));
            else NothingSelected?.Invoke(this, new NothingSelectedEventArgs(this));
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
        public class ItemLongClickEventArgs : ItemClickEventArgs
        {
            public ItemLongClickEventArgs(AdapterView parent, View view, int position, long id) : base(parent, view, position, id) { }
            public bool Handled { get; set; }
        }
        public class ItemSelectedEventArgs : ItemClickEventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) : base(parent, view, position, id) { }
        }
        public class NothingSelectedEventArgs : EventArgs { public NothingSelectedEventArgs(AdapterView parent) { Parent = parent; } public AdapterView Parent { get; } }
    }

    public class ListView : AdapterView
    {
        public ListView(Context context) : base(context) { }
        public ListView(Context context, IAttributeSet attrs) : base(context) { }
        public IListAdapter Adapter { get => (IListAdapter)RawAdapter; set => RawAdapter = value; }
        public void SetAdapter(IListAdapter adapter) => Adapter = adapter;
    }

    public class GridView : ListView
    {
        public GridView(Context context) : base(context) { }
        public GridView(Context context, IAttributeSet attrs) : base(context) { }
    }

    /// <summary>Selects the first item when an adapter with items is set, as Android's first layout does.
    /// As on Android, the selection is reported on the next pass of the UI loop, once, if it differs
    /// from the last one reported (a new adapter forgets that).</summary>
    public class Spinner : AdapterView
    {
        int reported = -1;
        public Spinner(Context context) : base(context) { }
        public Spinner(Context context, IAttributeSet attrs) : base(context) { }
        public ISpinnerAdapter Adapter { get => (ISpinnerAdapter)RawAdapter; set => RawAdapter = value; }
        protected override void OnAdapterSet()
        {
            SelectedItemPosition = -1;
            reported = -1;
            if (RawAdapter is BaseAdapter b) b.Changed += (s, e) => { if (SelectedItemPosition < 0 && Count > 0) SetSelection(0); };
            if (Count > 0) SetSelection(0);
        }
        public void SetSelection(int position, bool animate) => SetSelection(position);
        public void SetSelection(int position)
        {
            if (position == SelectedItemPosition) return;
            SelectedItemPosition = position;
            Host.Post(() => { if (SelectedItemPosition != reported) RaiseItemSelected(reported = SelectedItemPosition); });
        }
        public override string Describe() => SelectedItem?.ToString();
    }
}

namespace Android.Widget
{
    public class DatePicker : Android.Views.View
    {
        public DatePicker(Context context) : base(context) { }
        public DatePicker(Context context, IAttributeSet attrs) : base(context) { }
        System.DateTime date = System.DateTime.Today;
        /// <summary>Setting the date clamps it to MinDate (milliseconds, 0 for none), as Android's updateDate does.</summary>
        public System.DateTime DateTime { get => date; set => date = MinDate > 0 && value < Min ? Min : value; }
        System.DateTime Min => System.DateTimeOffset.FromUnixTimeMilliseconds(MinDate).LocalDateTime.Date;
        public int Year => DateTime.Year;
        public int Month => DateTime.Month - 1;
        public int DayOfMonth => DateTime.Day;
        public long MinDate { get; set; }
        public void Init(int year, int monthOfYear, int dayOfMonth, IOnDateChangedListener listener) => DateTime = new System.DateTime(year, monthOfYear + 1, dayOfMonth);
        public void UpdateDate(int year, int month, int dayOfMonth) => Init(year, month, dayOfMonth, null);
        public override string Describe() => DateTime.ToString("yyyy-MM-dd");
        public interface IOnDateChangedListener { }
    }
}
