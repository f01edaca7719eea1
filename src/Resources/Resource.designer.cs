namespace Dortevio.Droid
{
    public class Resource
    {
        public static class Drawable
        {
            public const int icon_notification = 0x7f020000;
        }

        public static class Mipmap
        {
            public const int LauncherIcon = 0x7f030000;
        }
    }
}
