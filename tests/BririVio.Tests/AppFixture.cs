extern alias server;
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using BririVio.Class;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BririVio.Tests
{
    /// <summary>The app on the Android stand-in against an in-process replacement server, with a
    /// fresh data folder; acts on it as the runner does.</summary>
    public class AppFixture : IDisposable
    {
        public const string Key = "'?O?X\x000fZ\x0017";
        public readonly server::DispatchServer.Server Server = new server::DispatchServer.Server();

        public AppFixture()
        {
            var url = Server.Start();
            Environment.SetEnvironmentVariable("DISPATCH_URL", url);
            Environment.SetEnvironmentVariable("APK_URL", url.Replace(server::DispatchServer.Server.ServicePath, server::DispatchServer.Server.ApkPath));
            Host.DataDir = Path.Combine(Path.GetTempPath(), "bririvio-" + Guid.NewGuid().ToString("N"));
            Host.Picture = null; Host.ScanText = null; Host.LocationLatLng = null; Host.LocationAddress = null;
            Host.UsbAttached = true; Host.Eeprom = new byte[2048];
        }

        /// <summary>Writes encrypted values to the "DengLu" prefs, as a login would.</summary>
        public void Remember(params string[] keyValues)
        {
            var editor = new Activity().GetSharedPreferences("DengLu", Android.Content.FileCreationMode.Private).Edit();
            for (int i = 0; i < keyValues.Length; i += 2)
                editor.PutString(keyValues[i], new JM_message().Encrypt(keyValues[i + 1], Key));
            editor.Commit();
        }

        /// <summary>Starts the app from its launcher and waits past the splash screen.</summary>
        public void Launch()
        {
            Host.Launch(typeof(Resource).Assembly);
            Idle();
        }

        /// <summary>From the launcher, logs in on the login screen and lands on the main menu.</summary>
        public void LoginAs(string account, string password)
        {
            Launch();
            Type("dl_telphone_number", account);
            Type("dl_tel_password", password);
            Click("button1");
            Assert.IsType<GDGL>(Host.Current);
        }

        /// <summary>Opens a screen with string extras, as the runner's `start` does.</summary>
        public void Start(string activity, params string[] keyValues)
        {
            var intent = new Android.Content.Intent(Host.Current, Host.FindActivity(activity));
            for (int i = 0; i < keyValues.Length; i += 2) intent.PutExtra(keyValues[i], keyValues[i + 1]);
            Ui(() => Host.Current.StartActivity(intent));
        }

        public void Idle() => Assert.True(Host.RunUntilIdle(15000), "the app did not settle");
        public void Ui(Action a) { Host.Invoke(a); Idle(); }

        public T View<T>(string idOrText) where T : View => (T)Host.Invoke(() => Host.FindView(idOrText));
        public string Text(string idOrText) => View<TextView>(idOrText).Text;
        public void Click(string idOrText) => Ui(() => Host.Tap(Host.FindView(idOrText)));
        public void Type(string idOrText, string text) => Ui(() => ((TextView)Host.FindView(idOrText)).Text = text);
        public void Dialog(string choice) => Ui(() => (Host.CurrentDialog ?? throw new InvalidOperationException("no dialog")).Choose(choice));
        public void Back() => Ui(Host.Back);

        public void Dispose()
        {
            Server.Stop();
            if (Directory.Exists(Host.DataDir)) Directory.Delete(Host.DataDir, true);
        }
    }
}
