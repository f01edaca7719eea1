/*
 * Android service receiving Firebase messaging events, with all handling inherited.
 */
using Android.App;
using Relesys.Droid;

namespace Dortevio.Droid
{
    [Service]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class FcmMessagingService : BaseFcmMessagingService
    {

    }
}
