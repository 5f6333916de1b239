using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Webkit;

namespace BaseWebView
{
    /// <summary>
    /// Shows mFirstPage in a web view, from the first server of mDefaultUrlList that answers.
    /// </summary>
    public class BaseMainActivity : Activity
    {
        protected string mPhotoPath;
        protected string mDefaultAction;
        protected string mFileNameForLog;
        protected bool mUseLog;
        protected List<string> mDefaultUrlList;
        protected string mFirstPage;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(BRIVILIA.Resource.Layout.Main);
            WebView webView = FindViewById<WebView>(BRIVILIA.Resource.Id.webView1);
            webView.SetWebViewClient(new PortalClient(this));
            webView.LoadUrl(mDefaultUrlList[0] + mFirstPage);
        }

        /// <summary>
        /// Loads mFirstPage from the next server each time one can't be reached.
        /// </summary>
        class PortalClient(BaseMainActivity activity) : WebViewClient
        {
            int mUrlIndex;

            public override void OnReceivedError(WebView view, ClientError errorCode, string description, string failingUrl)
            {
                if (++mUrlIndex < activity.mDefaultUrlList.Count)
                {
                    view.LoadUrl(activity.mDefaultUrlList[mUrlIndex] + activity.mFirstPage);
                }
            }
        }
    }
}
