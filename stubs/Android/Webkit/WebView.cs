// Stand-in for Android's android.webkit WebView, WebSettings and WebViewClient: keeps the pages loaded and their history; shows nothing.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Webkit
{
    public abstract class WebSettings : Java.Lang.Object
    {
        public abstract bool JavaScriptEnabled { get; set; }

        internal sealed class Settings : WebSettings
        {
            public override bool JavaScriptEnabled { get; set; }
        }
    }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
    }

    [Register("android/webkit/WebView", DoNotGenerateAcw = true)]
    public class WebView : ViewGroup
    {
        readonly List<string> history = new List<string>();

        public WebView(Context context) : base(context) { }
        public WebView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public virtual WebSettings Settings { get; } = new WebSettings.Settings();
        public WebViewClient Client { get; private set; }
        public string Url => history.Count == 0 ? null : history[history.Count - 1];

        public virtual void SetWebViewClient(WebViewClient client) => Client = client;
        public virtual void LoadUrl(string url) => history.Add(url);

        // The user follows a link on the page: the client may take it over.
        public void Navigate(string url)
        {
            if (Client == null || !Client.ShouldOverrideUrlLoading(this, url))
                history.Add(url);
        }

        public virtual bool CanGoBack() => history.Count > 1;

        public virtual void GoBack()
        {
            if (CanGoBack())
                history.RemoveAt(history.Count - 1);
        }
    }
}
