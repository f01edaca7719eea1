// Stand-in for the app framework: the base classes the app derives from.
using System;
using Android.App;
using Android.Content;

namespace Relesys.Core.Interfaces
{
    public interface IPlatformConstants
    {
        string AppCenterSecret { get; }
        string DomainPrefix { get; }
    }
}

namespace Relesys.Droid
{
    public abstract class RelesysMainActivity : Activity
    {
        // Kept at start for the pushes that come later.
        internal static int NotificationIconId;

        public abstract int GetNotificationIconId();
        public abstract int GetLauncherIconId();
        public abstract Core.Interfaces.IPlatformConstants GetPlatformConstants();

        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            NotificationIconId = GetNotificationIconId();
            Console.WriteLine($"Started {GetPlatformConstants().DomainPrefix}, launcher icon {GetLauncherIconId():x}");
        }

        public override void OnNewIntent(Intent intent)
        {
            Console.WriteLine($"Opening {intent.DataString}");
        }
    }

    public class BaseFcmMessagingService : Service
    {
        public override void OnStartCommand(Intent intent)
        {
            Console.WriteLine($"Notification, icon {RelesysMainActivity.NotificationIconId:x}: {intent.DataString}");
        }
    }

    public class BaseFcmRegistrationService : Service
    {
        public override void OnStartCommand(Intent intent)
        {
            Console.WriteLine($"Push token {intent.DataString}");
        }
    }
}
