/*
 * Shows a web page whose address comes from the "uri" intent extra, with JavaScript, cache-first
 * loading, and pinch zoom without on-screen zoom buttons. ExtWebViewClient keeps followed links
 * inside the same WebView. MyWebChromeClient passes title and progress changes to this activity
 * through two events, which OnCreate subscribes before attaching the client. Progress drives a bar
 * that hides at 100, and the Back key steps back through page history before it closes the screen.
 */
using System;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Webkit;

namespace BririVio.Actity
{
    [Activity(Label = "PGWebView")]
    public class PGWebView : Activity
    {
        private WebView webview;
        ProgressBar myBrowserPBar;
        /// <summary>
        /// Static, so the last title received is shared by every instance of this screen.
        /// </summary>
        private static string currentPageTitle;
        ImageView PGWV_Back;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            RequestWindowFeature(WindowFeatures.NoTitle);
            SetContentView(Resource.Layout.PGWebView);
            string uri = Intent.GetStringExtra("uri");

            myBrowserPBar = FindViewById<ProgressBar>(Resource.Id.myBrowserPBar);

            PGWV_Back = FindViewById<ImageView>(Resource.Id.PGWV_Back);
            PGWV_Back.Click += delegate {

                Finish();
            };
            WebView mWebView = FindViewById<WebView>(Resource.Id.PGWebView);
            webview = mWebView;
            mWebView.LoadUrl(uri);
            mWebView.Settings.JavaScriptEnabled = true;
            mWebView.Settings.CacheMode = CacheModes.CacheElseNetwork;//缓存
            mWebView.Settings.AllowFileAccess = true;
            mWebView.Settings.SetSupportZoom(true);//设置出现放大缩小
            mWebView.Settings.BuiltInZoomControls = true;//设置是否可缩放
            mWebView.Settings.UseWideViewPort = true;
            mWebView.Settings.DisplayZoomControls = false;//设置是否隐藏原生的缩略控件

            mWebView.SetWebViewClient(new ExtWebViewClient());

            MyWebChromeClient webchromeClient = new MyWebChromeClient();
            webchromeClient.GetWebViewTitleDelegate += new MyWebViewTitleDelegate(MyWebChromeClient_GetWebViewTitleDelegate);
            webchromeClient.GetWebViewProgressChangedDelegate += new MyWebViewProgressChangedDelegate(MyWebChromeClient_GetWebViewProgressChangedDelegate);

            mWebView.SetWebChromeClient(webchromeClient);
        }

        /// <summary>
        /// 获取当前页面标题
        /// </summary>
        /// <param name="title"></param>
        private void MyWebChromeClient_GetWebViewTitleDelegate(string title)
        {
            currentPageTitle = title;
        }

        /// <summary>
        /// 获取当前页面加载进度
        /// </summary>
        /// <param name="newProgress"></param>
        private void MyWebChromeClient_GetWebViewProgressChangedDelegate(int newProgress)
        {
            // The bar is made visible on every update and hidden again once loading reaches 100,
            // so it reappears for each new page load.
            myBrowserPBar.Visibility = ViewStates.Visible;
            myBrowserPBar.Progress = newProgress;
            if (newProgress == 100)
            {
                myBrowserPBar.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// 设置返回键动作
        /// </summary>
        /// <param name="keyCode"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public override bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // Returning true consumes the key, so the activity closes only when the WebView has no
            // earlier page to return to.
            if ((keyCode == Keycode.Back) && webview.CanGoBack())
            {
                webview.GoBack();//返回上一页面
                return true;
            }
            else
                return base.OnKeyDown(keyCode, e);
        }
    }

    public class ExtWebViewClient : WebViewClient//常规WebViewClient
    {
        /// <summary>
        /// Loading the URL into the same view and returning true keeps every link inside this
        /// WebView rather than handing it to another app.
        /// </summary>
        public override bool ShouldOverrideUrlLoading(WebView view, string url)//重载一个url进去。
        {
            view.LoadUrl(url);
            return true;
        }
    }

    public class MyWebChromeClient : WebChromeClient//进度条
    {
        public event MyWebViewTitleDelegate GetWebViewTitleDelegate;
        public event MyWebViewProgressChangedDelegate GetWebViewProgressChangedDelegate;

        /// <summary>
        /// 页面标题变化时触发
        /// </summary>
        /// <param name="view"></param>
        /// <param name="title"></param>
        public override void OnReceivedTitle(WebView view, string title)
        {
            base.OnReceivedTitle(view, title);
            // Forwards the title to whatever handler the activity subscribed to this event.
            GetWebViewTitleDelegate(title);
        }

        /// <summary>
        /// 页面加载进度变化时触发
        /// </summary>
        /// <param name="view"></param>
        /// <param name="newProgress"></param>
        public override void OnProgressChanged(WebView view, int newProgress)
        {
            base.OnProgressChanged(view, newProgress);
            // Progress arrives as a value from 0 to 100 and is passed on unchanged to the
            // activity's progress bar handler.
            GetWebViewProgressChangedDelegate(newProgress);
        }

    }
}
