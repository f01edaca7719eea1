/*
 * Main launcher activity whose behavior comes from its base class; overrides only supply resource
 * IDs for the notification and launcher icons and a fresh constants instance. Its intent filter
 * opens http and https links whose host is built from the domain prefix constant.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Relesys.Core.Interfaces;
using Relesys.Droid;

namespace Dortevio.Droid
{
    /// <summary>
    /// Listing screen size and orientation changes keeps the activity from being recreated on
    /// rotation.
    /// </summary>
    [Activity(Label = "@string/app_name", MainLauncher = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, LaunchMode = LaunchMode.SingleInstance, Theme = "@style/MyTheme")]
    [IntentFilter(new[] { Android.Content.Intent.ActionView },
        AutoVerify = true,
        DataSchemes = new[] { "http", "https" },
        DataHosts = new[] { PlatformConstants._domainPrefix + ".companyapp.example" },
        Categories = new[] { Android.Content.Intent.CategoryBrowsable, Android.Content.Intent.CategoryDefault })]
    public class MainActivity : RelesysMainActivity
    {
        public override int GetNotificationIconId()
        {
            return Resource.Drawable.icon_notification;
        }

        public override int GetLauncherIconId()
        {
            return Resource.Mipmap.LauncherIcon;
        }

        // Constants the framework's shared core reads.
        public override IPlatformConstants GetPlatformConstants()
        {
            return new PlatformConstants();
        }
    }
}
