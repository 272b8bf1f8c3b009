// Stand-in for the phone a person holds: starts the app's launcher activity on the Android
// stand-in and reads typed commands (see README), printing the screen after each one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Android.App;
using Android.Views;
using Android.Widget;

namespace AndroidHost
{
    public static class Program
    {
        static List<View> shown = new List<View>();
        static int toastsSeen, intentsSeen, errorsSeen;

        public static int Main(string[] args)
        {
            var output = new StreamWriter(Console.OpenStandardOutput(), new UTF8Encoding(false)) { AutoFlush = true };
            Console.SetOut(output);
            var input = new StreamReader(Console.OpenStandardInput(), Encoding.UTF8);
            Host.Launch(typeof(BririVio.Resource).Assembly);
            Host.RunUntilIdle(waitDelayed: false);
            Print();
            Host.RunUntilIdle();
            Print();
            string line;
            while ((line = input.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0) continue;
                if (line == "quit") break;
                Console.WriteLine("> " + line);
                try { Run(line); }
                catch (Exception e) { Console.WriteLine("error: " + (e.InnerException ?? e).Message); }
                Host.RunUntilIdle();
                Print();
            }
            return 0;
        }

        static void Run(string line)
        {
            var parts = line.Split(new[] { ' ' }, 2);
            var cmd = parts[0];
            var rest = parts.Length > 1 ? parts[1] : "";
            string[] Words(int n) => rest.Split(new[] { ' ' }, n, StringSplitOptions.RemoveEmptyEntries);
            switch (cmd)
            {
                case "click": Ui(() => Host.Tap(Find(rest))); break;
                case "longclick": Ui(() => Find(rest).PerformLongClick()); break;
                case "check": Ui(() => Find(rest).PerformClick()); break;
                case "type":
                    {
                        var w = Words(2);
                        var text = w.Length > 1 ? w[1] : "";
                        Ui(() =>
                        {
                            var v = Find(w[0]);
                            if (v is DatePicker d) d.DateTime = DateTime.Parse(text);
                            else if (v is TimePicker t) { var hm = TimeSpan.Parse(text); t.Hour = hm.Hours; t.Minute = hm.Minutes; }
                            else ((TextView)v).Text = text;
                        });
                        break;
                    }
                case "select":
                    {
                        var w = Words(2);
                        Ui(() => ((Spinner)Find(w[0])).SetSelection(int.Parse(w[1])));
                        break;
                    }
                case "item":
                    {
                        var w = Words(2);
                        Ui(() =>
                        {
                            var list = (AdapterView)Find(w[0]);
                            int n = int.Parse(w[1]);
                            list.PerformItemClick(list.Rows().ElementAt(n), n, n);
                        });
                        break;
                    }
                case "touch":
                    {
                        var w = Words(int.MaxValue);
                        var action = (MotionEventActions)Enum.Parse(typeof(MotionEventActions), w[1], true);
                        var xy = w.Skip(2).Select(float.Parse).ToArray();
                        var e = new MotionEvent(action, xy.Where((_, i) => i % 2 == 0).ToArray(), xy.Where((_, i) => i % 2 == 1).ToArray());
                        Ui(() => Host.Touch(Find(w[0]), e));
                        break;
                    }
                case "dialog": Ui(() => (Host.CurrentDialog ?? throw new InvalidOperationException("no dialog")).Choose(rest)); break;
                case "back": Ui(Host.Back); break;
                case "start":
                    {
                        var w = Words(int.MaxValue);
                        var type = Host.FindActivity(w[0]) ?? throw new InvalidOperationException("no activity " + w[0]);
                        var intent = new Android.Content.Intent(Host.Current, type);
                        foreach (var kv in w.Skip(1)) { var i = kv.IndexOf('='); intent.PutExtra(kv.Substring(0, i), kv.Substring(i + 1)); }
                        Ui(() => Host.Current.StartActivity(intent));
                        break;
                    }
                case "scan": Host.ScanText = rest; break;
                case "photo": Host.Picture = File.ReadAllBytes(rest); break;
                case "location":
                    {
                        var w = Words(6);
                        Host.LocationLatLng = new[] { double.Parse(w[0]), double.Parse(w[1]) };
                        Host.LocationAddress = w.Skip(2).ToArray();
                        Com.Baidu.Location.LocationClient.NextFix();
                        break;
                    }
                case "wait": Host.Wait(int.Parse(rest)); break;
                case "screen": break;
                default: throw new InvalidOperationException("unknown command " + cmd);
            }
        }

        static void Ui(Action a) => Host.Invoke(a);


        /// <summary>A view by #n of the last screen, by its id name, or by its text.</summary>
        static View Find(string name)
        {
            name = name.Trim();
            if (name.StartsWith("#")) return shown[int.Parse(name.Substring(1)) - 1];
            return Host.Invoke(() => Host.FindView(name));
        }

        static void Print()
        {
            Host.Invoke(() =>
            {
                var activity = Host.Current;
                Console.WriteLine(activity == null ? "== (no activity)" : "== " + activity.GetType().Name + " " + activity.Title);
                shown = Host.ShownViews();
                int n = 0;
                foreach (var v in shown)
                {
                    n++;
                    if (v is ViewGroup && !(v is AdapterView) && v.IdName == null) continue;
                    var text = v.Describe();
                    Console.WriteLine($"#{n} [{v.IdName}] {v.GetType().Name}" + (text != null ? $" \"{text}\"" : ""));
                }
                var d = Host.CurrentDialog;
                if (d != null)
                    Console.WriteLine("dialog: " + d.Title + (d.Message != null ? " | " + d.Message : "") + string.Concat(d.Choices.Select(c => " [" + c + "]")));
                lock (Host.Toasts) { foreach (var t in Host.Toasts.Skip(toastsSeen)) Console.WriteLine("toast: " + t); toastsSeen = Host.Toasts.Count; }
                foreach (var i in Host.ExternalIntents.Skip(intentsSeen)) Console.WriteLine("intent: " + i);
                intentsSeen = Host.ExternalIntents.Count;
                foreach (var e in Host.Errors.Skip(errorsSeen)) Console.WriteLine("crash: " + e.GetType().Name + ": " + e.Message);
                errorsSeen = Host.Errors.Count;
            });
        }
    }
}
