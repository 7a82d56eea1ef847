/*
 * Lets the user swipe a UI message to the left to dismiss it. A pan gesture on a BoxView finds the
 * message view beside it. While the drag runs, the message view follows the finger, but only
 * leftward. When the gesture ends, the view either slides off and its bound message is dismissed,
 * or it animates back to its start. Each layout pass also resizes the overlay.
 */
using DraviRa.Views.UiMessages;
using Bravevan.Xamarin.Entities.UiMessages;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.ControlTemplate
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SwipableUiMessageView : RelativeLayout
    {
        /// <summary>
        /// This distance has two uses: the swipe must pass it to dismiss, and the exit animation
        /// goes this far beyond the view's width.
        /// </summary>
        const int DismissMessageSwipeThreshold = 100;

        public SwipableUiMessageView()
        {
            InitializeComponent();
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);
            // Runs on every layout pass, so the overlay is always narrower than the layout by the
            // button's width; e.g. width 360 and button 60 give 300.
            Overlay.WidthRequest = width - MessageView.Button.Width;
        }

        void PanGestureRecognizer_PanUpdated(object sender, PanUpdatedEventArgs e)
        {
            var uiMessageView = GetUiMessageViewAssociatedToSwipe(sender);
            var uiMessage = GetUiMessageAssociatedToView(uiMessageView);
            // Messages the user may not dismiss ignore every pan state.
            if (uiMessage.CanBeDismissedByUser)
                switch (e.StatusType)
                {
                    case GestureStatus.Running:
                        uiMessageView.TranslationX = GetNewSwipeOffset(e);
                        break;

                    case GestureStatus.Completed:
                        // The comparison is strict: -120 dismisses, while exactly -100 snaps back.
                        if (IsSwippedFarEnough(uiMessageView))
                            DismissMessage(uiMessageView);
                        else
                            CancelSwipe(uiMessageView);
                        break;

                    case GestureStatus.Canceled:
                        CancelSwipe(uiMessageView);
                        break;
                }
        }

        static bool IsSwippedFarEnough(View uiMessageView) => uiMessageView.TranslationX < -DismissMessageSwipeThreshold;

        static bool IsSwipingLeft(double swipeX) => swipeX < 0;

        /// <summary>
        /// A rightward drag gives 0, so the view never moves right; e.g. TotalX -37.456 becomes
        /// -37.46.
        /// </summary>
        static double GetNewSwipeOffset(PanUpdatedEventArgs e) =>
            IsSwipingLeft(e.TotalX) ? Math.Round(e.TotalX, 2) : 0;

        /// <summary>
        /// The sender must be a BoxView whose parent is a RelativeLayout, and the message view must
        /// be that layout's first child.
        /// </summary>
        static View GetUiMessageViewAssociatedToSwipe(object swipeEventSender) =>
            (((RelativeLayout)((BoxView)swipeEventSender).Parent).Children as IList<View>)[0];

        /// <summary>
        /// The message is dismissed only after the 200 ms slide-out animation has finished.
        /// </summary>
        static void DismissMessage(View uiMessageView) =>
            uiMessageView.TranslateTo(-uiMessageView.Width - DismissMessageSwipeThreshold, 0, 200, Easing.CubicIn)
            .ContinueWith(_ => GetUiMessageAssociatedToView(uiMessageView).Dismiss());

        static void CancelSwipe(View uiMessageView) => uiMessageView.TranslateTo(0, 0, 200, Easing.CubicOut);

        static UiMessage GetUiMessageAssociatedToView(View view) => (view.BindingContext as UiMessageViewModel)?.UiMessage;
    }
}
