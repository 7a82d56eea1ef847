// System
using System;

// Xam
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Android.Views.View;

// Bravevan
using Xamarin = Bravevan.Xamarin;

[assembly: global::Xamarin.Forms.ExportEffect(typeof(Bravevan.Droid.Behaviors.LongPressDroid), "LongPress")]

namespace Bravevan.Droid.Behaviors
{
    /// <summary>
    /// Native effect exported as "LongPress" that turns Android long-clicks on the element's view
    /// into execution of the command from LongPress.GetCommand, with the element passed as
    /// parameter.
    /// </summary>
    public class LongPressDroid : PlatformEffect
    {
        private bool _isAttached;
        private View _view;

        public static void Init() { }

        protected override void OnAttached()
        {
            // Guard keeps a second OnAttached from subscribing the handler twice.
            if (!_isAttached)
            {
                // Falls back to Container for elements without a native control; if both are null
                // the effect throws.
                _view = this.Control ?? this.Container;
                _isAttached = _view != null;
                if (!_isAttached)
                {
                    throw new Exception($"Could not attach LongPressDroid effect!");
                }

                _view.LongClickable = true;
                _view.LongClick += Control_LongPress;
            }
        }

        void Control_LongPress(object sender, View.LongClickEventArgs e)
        {
            var longPressCommand = Xamarin.Behaviors.LongPress.GetCommand(Element);

            // When no command is attached, the long-click is ignored.
            longPressCommand?.Execute(Element);
        }

        protected override void OnDetached()
        {
            if (_isAttached)
            {
                _view.LongClickable = false;
                _view.LongClick -= Control_LongPress;
                _isAttached = false;
            }
        }
    }
}
