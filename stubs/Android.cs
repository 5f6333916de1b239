// A stand-in for the Android host, with only the members of Android that this app calls.
using System;
using System.Net.Http;
using System.Reflection;

namespace Android.App
{
    public class ActivityAttribute : Attribute
    {
        public string Label;
        public bool MainLauncher;
        public string Icon;
        public Content.PM.ScreenOrientation ScreenOrientation;
    }

    public class Activity
    {
        object mView;

        protected virtual void OnCreate(OS.Bundle bundle)
        {
        }

        public void SetContentView(int layoutResId)
        {
        }

        /// <summary>
        /// Ignores the id and returns one shared instance, made on the first call, whereas Android
        /// returns the matching view from the inflated layout, or null.
        /// </summary>
        public T FindViewById<T>(int id) where T : new()
        {
            return (T)(mView ??= new T());
        }

        public static void Main()
        {
            foreach (Type type in Assembly.GetExecutingAssembly().GetTypes())
            {
                ActivityAttribute activity = type.GetCustomAttribute<ActivityAttribute>();
                if (activity != null && activity.MainLauncher)
                {
                    Console.WriteLine(activity.Label);
                    ((Activity)Activator.CreateInstance(type)).OnCreate(null);
                }
            }
        }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Portrait
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Android.Webkit
{
    public enum ClientError
    {
        Connect
    }

    public class WebViewClient
    {
        public virtual void OnReceivedError(WebView view, ClientError errorCode, string description, string failingUrl)
        {
        }
    }

    public class WebView
    {
        WebViewClient mClient;

        public void SetWebViewClient(WebViewClient client)
        {
            mClient = client;
        }

        /// <summary>
        /// Fetches the page at once and prints it, whereas Android's WebView loads asynchronously.
        /// </summary>
        public void LoadUrl(string url)
        {
            Console.WriteLine(url);
            try
            {
                Console.WriteLine(new HttpClient().GetAsync(url).GetAwaiter().GetResult().Content.ReadAsStringAsync().Result);
            }
            catch (HttpRequestException e)
            {
                mClient?.OnReceivedError(this, ClientError.Connect, e.Message, url);
            }
        }
    }
}
