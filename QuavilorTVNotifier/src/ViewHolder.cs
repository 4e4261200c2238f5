/*
 * Plain holder for one list row's text view, image view and position; deriving from
 * Java.Lang.Object lets it be passed where Android APIs expect a Java object.
 */
using Android.Runtime;
using Android.Widget;

namespace QuavilorTVNotifier
{
    public class ViewHolder : Java.Lang.Object
    {
        public TextView textView;
        public ImageView imageView;
        public int position;

    }
   
}
