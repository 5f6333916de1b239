using Android.App;

namespace BRIVILIA
{
    /// <summary>
    /// MainLauncher makes this the app's entry activity, and Portrait keeps it in portrait.
    /// </summary>
    [Activity(Label = "示例门户", MainLauncher = true, Icon = "@drawable/icon", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class MainActivity : BaseWebView.BaseMainActivity
    {
        /// <summary>
        /// The base constructor runs before this body, so it still sees these fields unset; only
        /// later calls see these values.
        /// </summary>
        public MainActivity()
        {
            mPhotoPath = "/d/BRIVILIA.html";
            mDefaultAction = "/d/BRIVILIA.html";
            mFileNameForLog = "BRIVILIA";
            mUseLog = false;
            System.Collections.Generic.List<string> urlList = new System.Collections.Generic.List<string>();
            urlList.Add("https://h.portal.example");
            urlList.Add("https://j.portal.example");
            urlList.Add("https://k.portal.example");
            urlList.Add("https://s.portal.example");
            mDefaultUrlList = urlList;
            mFirstPage = "/Home/Index";
        }
    }
}
