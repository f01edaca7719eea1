/*
 * Android service for Firebase instance ID events, wholly using inherited behavior.
 */
using Android.App;
using Relesys.Droid;

namespace Dortevio.Droid
{
    [Service]
    [IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class FcmRegistrationService : BaseFcmRegistrationService
    {

    }
}
