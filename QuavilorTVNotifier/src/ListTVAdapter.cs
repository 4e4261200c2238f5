/*
 * Binds an array of Television objects to list_tv_layout rows and makes each row a swipe target.
 * OnTouch tracks the finger's raw X position and speed. A fast rightward drag makes the row follow
 * the finger. On release, a row more than 300 px right of the touch-down point starts a slide-off
 * animation, and any other row snaps back. Each swiped TV is queued, and OnAnimationEnd dequeues
 * it and asks the hosting ListTVActivity to remove it by its current index. Clicks and long clicks
 * go to that activity unless the same gesture set the swiped flag, so the context must be a
 * ListTVActivity.
 */
using System;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

namespace QuavilorTVNotifier
{
    class ListTVAdapter : ArrayAdapter<Television>, View.IOnTouchListener, View.IOnClickListener, View.IOnLongClickListener, Animation.IAnimationListener
    {
        /// <summary>
        /// Distances are in pixels and velocity in pixels per second, all measured rightward from
        /// the touch-down point on the screen, since the row itself moves under the finger.
        /// </summary>
        private const float SWIPE_MAX_DISTANCE = 300;
        /// <summary>
        /// During a move the row follows the finger only once it is at least 100 px right of the
        /// touch-down point and moving faster than 500 px/s, with speed taken as absolute.
        /// </summary>
        private const float SWIPE_MIN_DISTANCE = 100;
        private const float SWIPE_THRESHOLD_VELOCITY = 500;

        private Television[] items;
        private Activity context;
        /// <summary>
        /// FIFO pairing each started swipe animation with its TV, consumed one item per
        /// OnAnimationEnd.
        /// </summary>
        private System.Collections.Generic.Queue<Television> swipedTVs = new System.Collections.Generic.Queue<Television>();
        /// <summary>
        /// Display width in pixels, read once in the constructor and used as the end point of the
        /// slide-off animation.
        /// </summary>
        private float screenRightEdge;
        private GestureDetector gestureDetector;
        /// <summary>
        /// prevX is the raw X at touch-down and stays fixed for the gesture, so distances are
        /// cumulative from that point.
        /// </summary>
        private float prevX;
        /// <summary>
        /// dx is the gap between the finger and the row's X at touch-down, so the row keeps the
        /// same grip point while following. Example: finger at 400 and row at 0 gives dx 400, and a
        /// finger at 550 moves the row to 150.
        /// </summary>
        private float dx;
        private float viewStartX;
        private float curX;
        /// <summary>
        /// Obtained on the first Down and cleared on later ones. It is set to null on Up or Cancel,
        /// so Move events are ignored until the next Down.
        /// </summary>
        private VelocityTracker mVelocityTracker;
        /// <summary>
        /// Shared by all rows, because one adapter instance is the listener for every row.
        /// </summary>
        private bool swiped;
        
        public ListTVAdapter(Activity context, Television[] items) : base(context, Resource.Layout.list_tv_layout, items)
        {
            this.context = context;
            this.items = items;
            screenRightEdge = this.context.Resources.DisplayMetrics.WidthPixels;
            gestureDetector = new GestureDetector(new GestureListener(context, items));
        }

        //___________________________________________________________________

        public override long GetItemId(int position)
        {
            // A row's id is simply its position.
            return position;
        }

        //___________________________________________________________________

        public override int Count
        {
            get { return items.Length; }
        }

        //___________________________________________________________________

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Recycled views reuse the holder stored in their Tag. Only newly inflated rows look
            // up their child views.
            ViewHolder holder;

            if (convertView == null)
            {
                LayoutInflater inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
                convertView = inflater.Inflate(Resource.Layout.list_tv_layout, parent, false);
                holder = new ViewHolder();
                holder.textView = (TextView)convertView.FindViewById(Resource.Id.textViewTitle);
                holder.imageView = (ImageView)convertView.FindViewById(Resource.Id.imageViewImage);
                convertView.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)convertView.Tag;
            }

            holder.textView.Text = items[position].Name;
            holder.imageView.SetImageResource(items[position].Image);
            // The position is kept in the holder so the listeners and AnimateSwipe can tell which
            // TV the row currently shows.
            holder.position = position;

            // Listeners are set on every bind. The same adapter serves all rows, so the gesture
            // fields are shared across rows.
            convertView.SetOnTouchListener(this);
            convertView.SetOnClickListener(this);
            convertView.SetOnLongClickListener(this);

            return convertView;
        }

        //___________________________________________________________________

        private void AnimateSwipe(View v)
        {
            // Drops any running animation on this row, then moves it toward the screen width over
            // 1000 ms. FillAfter keeps it in its final place until the activity removes it.
            v.ClearAnimation();
            TranslateAnimation animSwipe = new TranslateAnimation(v.GetX(), screenRightEdge, 0f, 0f); 
            animSwipe.Duration = 1000;
            animSwipe.FillAfter = true;
            animSwipe.SetAnimationListener(this);

            // The TV is saved before starting, because the view may be rebound before the
            // animation ends; animations end in the order they start.
            swipedTVs.Enqueue(items[((ViewHolder)v.Tag).position]);
			v.StartAnimation(animSwipe);
        }

        //___________________________________________________________________

        public bool OnTouch(View v, MotionEvent e)
        {
            // The row handles the event itself first, so pressed states, clicks and long clicks
            // still work. Its result is returned only for actions this switch does not handle.
            bool consumed = v.OnTouchEvent(e);
            switch (e.Action)
            {
                case MotionEventActions.Down:
                    swiped = false;
                    prevX = e.RawX;
                    viewStartX = v.GetX();
                    // dx fixes the offset between the finger and the row's left edge for the rest
                    // of the gesture.
                    dx = prevX - viewStartX;
                    // reset tracking of the velocity
                    if (mVelocityTracker == null)
                    {
                        mVelocityTracker = VelocityTracker.Obtain();
                    }
                    else
                    {
                        // Reset the velocity tracker back to its initial state
                        mVelocityTracker.Clear();
                    }
                    // Start tracking the velocity
                    mVelocityTracker.AddMovement(e);
                    break;
                case MotionEventActions.Move:

                    if (mVelocityTracker != null)
                    {
                        mVelocityTracker.AddMovement(e);
                        // Units of 1000 give pixels per second, matching SWIPE_THRESHOLD_VELOCITY.
                        mVelocityTracker.ComputeCurrentVelocity(1000);

                        float velX = mVelocityTracker.XVelocity;
                        velX = Math.Abs(velX);

                        curX = e.RawX;
                        // Example: with touch-down at 200, a move to 320 at 600 px/s moves the
                        // row, while a move to 280 does not.
                        if (((curX - prevX >= SWIPE_MIN_DISTANCE) && (velX > SWIPE_THRESHOLD_VELOCITY))) {
                            // Once set, swiped suppresses the click and long press raised by this
                            // same gesture.
                            swiped = true;
                            v.SetX (curX - dx);
                        }
                    }
                    break;
                case MotionEventActions.Up:
                    curX = e.RawX;
                    
                    // Example: touch-down at 100 and release at 450 is 350 px, which is more than
                    // 300, so the row slides off. A release at 350 snaps back even if the row had
                    // followed, and swiped stays true.
                    if (curX - prevX > SWIPE_MAX_DISTANCE) {
                        swiped = true;
                        AnimateSwipe (v);
                    } else {
                        v.SetX (viewStartX);
                    }
                    mVelocityTracker = null;
                    break;
                case MotionEventActions.Cancel:
                    // A cancelled gesture puts the row back where it started.
                    v.SetX (viewStartX);
                    mVelocityTracker = null;
                    break;
                default:
                    return consumed;
            }

            // Down, Move, Up and Cancel are always reported as consumed.
            return true;
        }

        //_______________________________________________________

        public void OnAnimationEnd(Android.Views.Animations.Animation animation)
        {
            // Relies on the context being a ListTVActivity. Animations share one duration, so they
            // end in start order and each Dequeue matches its own TV.
            ListTVActivity activity = context as ListTVActivity;
            // Earlier removals shift the positions, so the TV's own position is looked up.
            activity.RemoveTvView(activity.items.IndexOf(swipedTVs.Dequeue()));
        }

        //_______________________________________________________

        public void OnAnimationRepeat(Android.Views.Animations.Animation animation)
        {
            
        }

        //_______________________________________________________

        public void OnAnimationStart(Android.Views.Animations.Animation animation)
        {
           
        }

        //_________________________________________________________

        public void OnClick(View v)
        {
            
            // A row that was dragged or swiped in this gesture does not open.
            if (swiped)
            {
                return;
            }
            int position = ((ViewHolder)v.Tag).position;
            (context as ListTVActivity).OnTvViewClick(v, position);
        }

        //_________________________________________________________

        public bool OnLongClick(View v)
        {
            // Returning false leaves the long press unconsumed when the gesture was a swipe.
            if (swiped)
            {
                return false;
            }

            int position = ((ViewHolder)v.Tag).position;
            Television tv = items[position];

            (context as ListTVActivity).ShowSelectedTVDetails(tv);

            return true;
        }
    }
}
