// Stand-in for the Java side of Mono.Android (Java.Lang, Java.IO): plain .NET classes with the
// members the app calls; no JVM behind them.
using System;
using System.Collections.Generic;

namespace Java.Lang
{
    public class Object : IDisposable
    {
        public Object() { }
        public Object(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) { }
        public Class Class => new Class(GetType());
        public IntPtr Handle => IntPtr.Zero;
        public void Dispose() { Dispose(true); }
        protected virtual void Dispose(bool disposing) { }
        public T JavaCast<T>() where T : class => this as T;

        /// <summary>Wraps a .NET value the way Xamarin's JavaObject wrapper does (ToString is the value's).</summary>
        public static Object FromValue(object value) => value == null ? null : value as Object ?? new Boxed(value);
        public static object ToValue(Object o) => o is Boxed b ? b.Value : o;
        public static implicit operator Object(string s) => s == null ? null : new String(s);
        public static implicit operator Object(int i) => new Boxed(i);
        public static implicit operator Object(bool b) => new Boxed(b);
        public static implicit operator Object(string[] a) => a == null ? null : new Boxed(a);
        public static explicit operator string[](Object o) => (string[])ToValue(o);
        public static explicit operator string(Object o) => o?.ToString();
        public static explicit operator int(Object o) => Convert.ToInt32(ToValue(o));

        sealed class Boxed : Object
        {
            public readonly object Value;
            public Boxed(object v) { Value = v; }
            public override string ToString() => Value.ToString();
            public override bool Equals(object obj) => obj is Boxed b ? Equals(Value, b.Value) : Equals(Value, obj);
            public override int GetHashCode() => Value.GetHashCode();
        }
    }

    public class Class : Object
    {
        readonly Type type;
        public Class(Type type) { this.type = type; }
        public string Name => type.FullName;
        public string SimpleName => type.Name;
    }

    public interface ICharSequence { }

    public class String : Object, ICharSequence
    {
        /// <summary>Java's format: %[0][width]X|x|d|s.</summary>
        public static string Format(string format, params object[] args)
        {
            int n = 0;
            return System.Text.RegularExpressions.Regex.Replace(format, @"%(0?)(\d*)([Xxds])", m =>
            {
                var a = args[n++];
                if (a is sbyte sb) a = (byte)sb;
                var width = m.Groups[2].Value;
                switch (m.Groups[3].Value)
                {
                    case "X": return string.Format("{0:X" + width + "}", a);
                    case "x": return string.Format("{0:x" + width + "}", a);
                    case "d": return string.Format("{0:D" + width + "}", a);
                    default: return a?.ToString();
                }
            });
        }
        readonly string value;
        public String(string value) { this.value = value; }
        public override string ToString() => value;
        public override bool Equals(object obj) => obj is String s ? s.value == value : (obj as string) == value;
        public override int GetHashCode() => value.GetHashCode();
    }

    public interface IRunnable { void Run(); }

    public static class JavaSystem
    {
        public static long CurrentTimeMillis() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        public static void Gc() { }
    }

    public class Runnable : Object, IRunnable
    {
        readonly Action action;
        public Runnable() { }
        public Runnable(Action action) { this.action = action; }
        public virtual void Run() => action?.Invoke();
    }

    public class Exception : System.Exception
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
        public Exception(string message, System.Exception inner) : base(message, inner) { }
        public void PrintStackTrace() => Console.Error.WriteLine(this);
    }
    public class RuntimeException : Exception { public RuntimeException() { } public RuntimeException(string m) : base(m) { } }
    public class InterruptedException : Exception { }

    /// <summary>A real thread running the runnable.</summary>
    public class Thread : Object
    {
        readonly System.Threading.Thread thread;
        public Thread(IRunnable runnable) { thread = new System.Threading.Thread(runnable.Run) { IsBackground = true }; }
        public Thread(Action action) { thread = new System.Threading.Thread(() => action()) { IsBackground = true }; }
        public void Start() => thread.Start();
        public static void Sleep(long millis) => System.Threading.Thread.Sleep((int)millis);
    }

    public class IllegalStateException : RuntimeException { public IllegalStateException() { } public IllegalStateException(string m) : base(m) { } }
}

namespace Java.IO
{
    public class FileOutputStream : System.IO.FileStream
    {
        public FileOutputStream(File file) : base(file.Path, System.IO.FileMode.Create) { }
        public FileOutputStream(string path) : base(path, System.IO.FileMode.Create) { }
    }
    public class IOException : Java.Lang.Exception { public IOException() { } public IOException(string m) : base(m) { } }

    /// <summary>Java's File over the stand-in's folders (paths are real paths under ANDROID_DATA).</summary>
    public class File : Java.Lang.Object
    {
        readonly string path;
        public File(string path) { this.path = path; }
        public File(File parent, string child) { path = System.IO.Path.Combine(parent.path, child); }
        public File(string parent, string child) { path = System.IO.Path.Combine(parent, child); }
        public string Path => path;
        public string AbsolutePath => System.IO.Path.GetFullPath(path);
        public string Name => System.IO.Path.GetFileName(path);
        public string Parent => System.IO.Path.GetDirectoryName(path);
        public File ParentFile => new File(Parent);
        public bool Exists() => System.IO.File.Exists(path) || System.IO.Directory.Exists(path);
        public bool IsDirectory => System.IO.Directory.Exists(path);
        public bool Mkdirs() { System.IO.Directory.CreateDirectory(path); return true; }
        public bool Mkdir() => Mkdirs();
        public bool CreateNewFile() { if (Exists()) return false; System.IO.File.WriteAllBytes(path, new byte[0]); return true; }
        public bool Delete() { if (System.IO.File.Exists(path)) { System.IO.File.Delete(path); return true; } return false; }
        public long Length() => System.IO.File.Exists(path) ? new System.IO.FileInfo(path).Length : 0;
        public override string ToString() => path;
    }
}
