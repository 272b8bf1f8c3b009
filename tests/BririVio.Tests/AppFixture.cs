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
    /// <summary>The app on the Android stand-in against an in-process replacement server, with a fresh data folder.</summary>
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
        }

        /// <summary>Writes encrypted values to the "DengLu" prefs, as a login would.</summary>
        public void Remember(params string[] keyValues)
        {
            var editor = new Activity().GetSharedPreferences("DengLu", Android.Content.FileCreationMode.Private).Edit();
            for (int i = 0; i < keyValues.Length; i += 2)
                editor.PutString(keyValues[i], new JM_message().MD5Encrypt(keyValues[i + 1], Key));
            editor.Commit();
        }

        /// <summary>Starts the app from its launcher and waits past the splash screen.</summary>
        public void Launch()
        {
            Host.Launch(typeof(Resource).Assembly);
            Idle();
        }

        public void Idle() => Assert.True(Host.RunUntilIdle(15000), "the app did not settle");

        public T View<T>(string idName) where T : View =>
            (T)Host.Invoke(() => Host.ShownViews().FirstOrDefault(v => v.IdName == idName)) ?? throw new Xunit.Sdk.XunitException("no shown view " + idName);

        public void Ui(Action a) { Host.Invoke(a); Idle(); }

        public void Dispose()
        {
            Server.Stop();
            if (Directory.Exists(Host.DataDir)) Directory.Delete(Host.DataDir, true);
        }
    }
}
