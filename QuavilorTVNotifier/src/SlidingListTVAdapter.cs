/*
 * Binds Television names to list_tv_layout rows restyled as text-only entries, with dark text, 15
 * dp left and 5 dp vertical padding, and a hidden image. GetView inflates list_tv_layout itself,
 * whatever textViewResourceId is given to the base. A click passes the row's TV to the hosting
 * SelectedTVActivity's DisplayTVInfo.
 */
using System;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace QuavilorTVNotifier
{
    class SlidingListTVAdapter : ArrayAdapter<Television>, View.IOnClickListener
    {
        private Television[] items;
        private Activity context;

        //________________________________________________________

        public SlidingListTVAdapter(Activity context, int textViewResourceId, Television[] items) : base(context, textViewResourceId, items)
        {
            this.context = context;
            this.items = items;
        }

        //________________________________________________________

        public override long GetItemId(int position)
        {
            return position;
        }

        //________________________________________________________

        public override int Count
        {
            get { return items.Length; }
        }

        //________________________________________________________

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder;

            // Styling happens only on inflation, because recycled rows keep it.
            if (convertView == null)
            {
                LayoutInflater inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
                convertView = inflater.Inflate(Resource.Layout.list_tv_layout, parent, false);
                holder = new ViewHolder();
                holder.textView = (TextView)convertView.FindViewById(Resource.Id.textViewTitle);
                holder.textView.SetTextColor(Android.Graphics.Color.ParseColor("#070713"));
                // Converts dp to pixels for the current density, rounded to the nearest integer.
                // Example: density 2.0 gives 30 px and 10 px, and density 1.5 turns 22.5 into 22
                // because ties round to even.
                int paddingLeft = Convert.ToInt32(TypedValue.ApplyDimension(ComplexUnitType.Dip, 15, context.Resources.DisplayMetrics));
                int paddingVertical = Convert.ToInt32(TypedValue.ApplyDimension(ComplexUnitType.Dip, 5, context.Resources.DisplayMetrics));
                holder.textView.SetPadding(paddingLeft, paddingVertical, 0, paddingVertical);
                holder.imageView = (ImageView)convertView.FindViewById(Resource.Id.imageViewImage);
                // Gone removes the image from the layout, so it takes no space.
                holder.imageView.Visibility = ViewStates.Gone;
                convertView.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)convertView.Tag;
            }

            holder.textView.Text = items[position].Name;
            // The stored position lets OnClick find the TV this row shows.
            holder.position = position;

            convertView.SetOnClickListener(this);
            
            return convertView;
        }

        //________________________________________________________

        public void OnClick(View v)
        {
            // Relies on the context being a SelectedTVActivity.
            SelectedTVActivity hostingActivity = (context as SelectedTVActivity);
            int position = ((ViewHolder)v.Tag).position;

            hostingActivity.DisplayTVInfo(items[position]);
        } 
    }
}
