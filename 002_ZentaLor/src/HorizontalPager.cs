using System;
using Android.Content;
using Android.Views;

namespace ZentaLor
{
    /// <summary>
    /// Shows its child views as pages one screen wide, side by side in the order they were
    /// added; a horizontal swipe moves to the next or previous page.
    /// </summary>
    class HorizontalPager : ViewGroup
    {
        /// <summary>
        /// A swipe must move more than 100 raw touch units, as in ViewFlipperSwipeDetector.
        /// </summary>
        const int MIN_DISTANCE = 100;
        int pageWidth;
        int currentPage = 0;
        float downX;

        public HorizontalPager(Context context, Display display) : base(context)
        {
            pageWidth = display.Width;
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            int pageWidthSpec = MeasureSpec.MakeMeasureSpec(pageWidth, MeasureSpecMode.Exactly);
            for (int i = 0; i < ChildCount; i++)
            {
                GetChildAt(i).Measure(pageWidthSpec, heightMeasureSpec);
            }
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            for (int i = 0; i < ChildCount; i++)
            {
                View page = GetChildAt(i);
                page.Layout(i * pageWidth, 0, (i + 1) * pageWidth, page.MeasuredHeight);
            }
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            switch (e.Action)
            {
                case MotionEventActions.Down:
                    downX = e.GetX();
                    return true;
                case MotionEventActions.Up:
                    float deltaX = downX - e.GetX();
                    if (Math.Abs(deltaX) > MIN_DISTANCE)
                    {
                        currentPage = Math.Max(0, Math.Min(ChildCount - 1, currentPage + (deltaX > 0 ? 1 : -1)));
                        ScrollTo(currentPage * pageWidth, 0);
                    }
                    return true;
            }
            return base.OnTouchEvent(e);
        }
    }
}
