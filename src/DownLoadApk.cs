/*
 * Downloads the app's installer package from a fixed URL behind a blocking progress dialog and
 * hands the saved file to a callback. Download shows the dialog and starts a worker thread that
 * runs DownloadNewApk. If the current and latest version strings are equal, no request is made;
 * otherwise the response is streamed into the target folder while the dialog advances. On success
 * the callback gets a Java.IO.File on the worker thread. On failure the dialog is dismissed and
 * the error shown through the main looper.
 */
using System;
using System.Runtime;
using System.IO;
using System.Threading;
using Android.Content;
using Android.App;
using System.Net;
using System.Net.Cache;
using BririVio.Dispatch;
using Android.Content.Res;
using System.Diagnostics;

namespace BririVio
{
    /// <summary>
    /// 下载地址
    /// </summary>
    public class DownLoadApk
    {
        private Context context = null;

        /// <summary>
        /// 下载的文件夹
        /// </summary>
        private string downloadFolder = null;
        private string banben = null;
        private AppVersion vinfo = null;

        /// <summary>
        /// 固定下载地址
        /// </summary>
        private string uri = Environment.GetEnvironmentVariable("APK_URL") ?? "http://downloads.example/dispatch/AttachFiles/dispatch.apk";

        /// <summary>
        /// banben is the installed version string, compared with v.LatestVersion. folder is joined
        /// to the file name by plain concatenation, so it needs a trailing separator.
        /// </summary>
        public DownLoadApk(Context context, string folder,string banben, AppVersion v)
        {

            this.context = context;
            this.downloadFolder = folder;
            this.vinfo = v;
            this.banben = banben;
        }

        /// <summary>
        /// The dialog cannot be cancelled. ac runs on the worker thread, so any UI work it does has
        /// to be posted to the main thread.
        /// </summary>
        public void Download(Action<object> ac)
        {
            ProgressDialog pdia = new ProgressDialog(context);
            pdia.SetProgressStyle(ProgressDialogStyle.Horizontal);
            pdia.SetMessage("正在下载更新");
            pdia.SetCancelable(false);
            pdia.Show();

            Thread thread = new Thread((object o) =>
                {
                    Tuple<ProgressDialog ,Action<object>> data = o as Tuple<ProgressDialog,Action<object>>;
                    Tuple<bool,object> result = DownloadNewApk(uri, downloadFolder + Path.GetFileName(uri), banben, vinfo.LatestVersion, data.Item1);
                    if (result.Item1)
                    {
                        data.Item2(result.Item2 as Java.IO.File);
                    }
                    else
                    {
                        // Posted to the main looper because views and toasts must be touched from
                        // the UI thread, and this code runs on the worker thread.
                        new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(() =>
                        {
                            data.Item1.Dismiss();
                            Android.Widget.Toast.MakeText(context, "下载失败：" + result.Item2, Android.Widget.ToastLength.Long).Show();
                        });
                    }
                });


            // The dialog and the callback travel as the thread's start argument and are unpacked
            // at the top of the lambda.
            thread.Start(new Tuple<ProgressDialog, Action<object>>(pdia, ac));
        }

        /// <summary>
        /// Returns (true, File) or (false, error message) and does not throw, because every
        /// exception inside becomes the false case.
        /// </summary>
        private Tuple<bool, object> DownloadNewApk(string url, string fileName,  string oldVer, string newVer, ProgressDialog dlg)
        {
            Tuple<bool, object> result = null;
            try
            {
                // Equal version strings skip the download and still report the target path as
                // success. Any difference, newer or older, triggers a download. The check compares
                // strings, not numbers, so 1.9 against 1.10 simply counts as different.
                if (oldVer.CompareTo(newVer) != 0)
                {
                    // The old copy is removed because FileMode.CreateNew below throws if the file
                    // exists. A failed delete is ignored here and then shows up through that throw
                    // as a download failure.
                    if (File.Exists(fileName))
                    {
                        try
                        {
                            File.Delete(fileName);
                        }
                        catch (Exception)
                        {

                        }
                    }

                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                    // NoCacheNoStore makes the request fetch a fresh copy instead of a cached
                    // response.
                    HttpRequestCachePolicy noCachePolicy = new HttpRequestCachePolicy(HttpRequestCacheLevel.NoCacheNoStore);
                    request.CachePolicy = noCachePolicy;

                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            using (FileStream fs = new FileStream(fileName, FileMode.CreateNew, FileAccess.Write))
                            {
                                long totalLength = response.ContentLength;
                                dlg.Max = (int)totalLength;
                                // Reads in chunks of up to 1 MiB and moves the dialog to the total
                                // bytes written so far. The loop ends at end of stream, when Read
                                // returns 0.
                                byte[] buffer = new byte[1024 * 1024];//缓存文件
                                int readLength = 0;
                                int totalReadLength = 0;
                                while ((readLength = response.GetResponseStream().Read(buffer, 0, buffer.Length)) > 0)
                                {
                                    fs.Write(buffer, 0, readLength);
                                    totalReadLength += readLength;
                                    dlg.Progress = totalReadLength;
                                    Debug.WriteLine(totalReadLength + "            " + totalLength);
                                }
                                dlg.Dismiss();
                            }
                        }
                    }
                }
                result = new Tuple<bool, object>(true, new Java.IO.File(fileName));
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                result = new Tuple<bool, object>(false, e.Message);
            }

            return result;
        }
    }
}
