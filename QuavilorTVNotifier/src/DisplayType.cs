/*
 * Declares a display type enum whose only value is Maximum.
 */
using Android.Graphics;

namespace QuavilorTVNotifier
{
    public enum DisplayType
    {
        Maximum
    }
}
