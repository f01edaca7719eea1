// Stand-in for Android (Mono.Android), with a device that starts the app.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;

namespace Android.App
{
    public class ActivityAttribute : Attribute
    {
        public string Label, Theme;
        public bool MainLauncher;
        public Content.PM.ConfigChanges ConfigurationChanges;
        public Content.PM.LaunchMode LaunchMode;
    }

    public class ServiceAttribute : Attribute { }

    public class IntentFilterAttribute(string[] actions) : Attribute
    {
        public string[] Actions = actions, Categories, DataSchemes, DataHosts;
        public bool AutoVerify;
    }

    public class Activity
    {
        /// <summary>
        /// Empty here, so overrides may skip the base call; Android throws SuperNotCalledException
        /// when an override of OnCreate does not call it.
        /// </summary>
        public virtual void OnCreate(OS.Bundle savedInstanceState) { }

        public virtual void OnNewIntent(Intent intent) { }
    }

    public class Service
    {
        public virtual void OnStartCommand(Intent intent) { }
    }
}

namespace Android.Content
{
    public class Intent
    {
        public const string ActionView = "android.intent.action.VIEW",
            CategoryBrowsable = "android.intent.category.BROWSABLE", CategoryDefault = "android.intent.category.DEFAULT";
        public string Action, DataString;
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges { Orientation = 0x80, ScreenSize = 0x400 }

    public enum LaunchMode { SingleInstance = 3 }
}

namespace Android.OS { public class Bundle { } }
namespace Android.Runtime { }
namespace Android.Views { }
namespace Android.Widget { }

namespace Android
{
    // Starts the app, then hands each (action, data) intent to the class it fits.
    public static class Device
    {
        public static void Main(string[] args)
        {
            var types = typeof(Device).Assembly.GetTypes();
            var launcher = types.First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            var activity = (Activity)Activator.CreateInstance(launcher);
            activity.OnCreate(null);
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                var intent = new Intent { Action = args[i], DataString = args[i + 1] };
                var target = types.FirstOrDefault(t => t.GetCustomAttributes<IntentFilterAttribute>().Any(f => Takes(f, intent)));
                if (target == launcher)
                    activity.OnNewIntent(intent);
                else if (target != null)
                    ((Service)Activator.CreateInstance(target)).OnStartCommand(intent);
            }
        }

        /// <summary>
        /// Tests only the action and, when DataHosts is set, host and scheme; Android also checks
        /// the intent's categories against the filter.
        /// </summary>
        static bool Takes(IntentFilterAttribute filter, Intent intent) => filter.Actions.Contains(intent.Action)
            && (filter.DataHosts == null || Uri.TryCreate(intent.DataString, UriKind.Absolute, out var uri)
                && filter.DataHosts.Contains(uri.Host) && filter.DataSchemes.Contains(uri.Scheme));
    }
}
