/*
 * Configures the app's launcher activity, locked to portrait, by setting in its constructor the
 * fields it inherits from BaseMainActivity: two identical start paths, a log file name with
 * logging turned off, four candidate base URLs, and a first page.
 */
using System.Collections.Generic;
using Android.App;

namespace BRIVILIA
{
    [Activity(Label = "示例门户", MainLauncher = true, Icon = "@drawable/icon", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class MainActivity : BaseWebView.BaseMainActivity
    {
        public MainActivity()
        {
            mPhotoPath = "/d/BRIVILIA.html";
            mDefaultAction = "/d/BRIVILIA.html";
            mFileNameForLog = "BRIVILIA";
            mUseLog = false;
            mDefaultUrlList = new List<string>
            {
                "https://h.portal.example",
                "https://j.portal.example",
                "https://k.portal.example",
                "https://s.portal.example"
            };
            mFirstPage = "/Home/Index";
        }
    }
}
