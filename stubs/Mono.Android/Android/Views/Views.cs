// Stand-in for Mono.Android's Android.Views: views (no drawing here: a view keeps what is set on it and raises its
// events), the window and their constants.
using System;
using Android.Content.Res;
using Android.Graphics.Drawables;

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        public bool LongClickable { get; set; }

        public ColorStateList BackgroundTintList { get; set; }

        public Drawable Background { get; set; } = new Drawable();

        public float Alpha { get; set; } = 1;

        public ImportantForAutofill ImportantForAutofill { get; set; }

        public int MinimumWidth { get; private set; }

        public int MinimumHeight { get; private set; }

        public int PaddingLeft { get; private set; }

        public int PaddingTop { get; private set; }

        public int PaddingRight { get; private set; }

        public int PaddingBottom { get; private set; }

        public int Left { get; private set; }

        public int Top { get; private set; }

        public int Right { get; private set; }

        public int Bottom { get; private set; }

        public event EventHandler<LongClickEventArgs> LongClick;

        public event EventHandler<LayoutChangeEventArgs> LayoutChange;

        public void SetMinimumWidth(int minWidth) => MinimumWidth = minWidth;

        public void SetMinimumHeight(int minHeight) => MinimumHeight = minHeight;

        public void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        /// <summary>
        /// Places the view; its listeners hear of it when the bounds change.
        /// </summary>
        public virtual void Layout(int l, int t, int r, int b)
        {
            var args = new LayoutChangeEventArgs(l, t, r, b, Left, Top, Right, Bottom);
            var changed = l != Left || t != Top || r != Right || b != Bottom;
            Left = l;
            Top = t;
            Right = r;
            Bottom = b;
            if (changed)
                LayoutChange?.Invoke(this, args);
        }

        /// <summary>
        /// A long press: true when a listener handled it.
        /// </summary>
        public bool PerformLongClick()
        {
            // Adding a LongClick handler does not set LongClickable here, as setting a long-click
            // listener does on Android, so the view must be made long-clickable first.
            if (!LongClickable || LongClick == null)
                return false;
            var args = new LongClickEventArgs(true);
            LongClick(this, args);
            return args.Handled;
        }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled) => Handled = handled;

            public bool Handled { get; set; }
        }

        public class LayoutChangeEventArgs : EventArgs
        {
            public LayoutChangeEventArgs(int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom)
            {
                Left = left;
                Top = top;
                Right = right;
                Bottom = bottom;
                OldLeft = oldLeft;
                OldTop = oldTop;
                OldRight = oldRight;
                OldBottom = oldBottom;
            }

            public int Left { get; }
            public int Top { get; }
            public int Right { get; }
            public int Bottom { get; }
            public int OldLeft { get; }
            public int OldTop { get; }
            public int OldRight { get; }
            public int OldBottom { get; }
        }
    }

    /// <summary>
    /// Concrete here, unlike Mono.Android's abstract ViewGroup, so it can be made directly and
    /// needs no OnLayout.
    /// </summary>
    public class ViewGroup : View
    {
    }

    /// <summary>
    /// Concrete here and only keeps its flags and bar colors as plain values; Mono.Android's Window
    /// is abstract.
    /// </summary>
    public class Window : Java.Lang.Object
    {
        public WindowManagerFlags Flags { get; private set; } = WindowManagerFlags.TranslucentStatus;

        public Graphics.Color StatusBarColor { get; private set; }

        public Graphics.Color NavigationBarColor { get; private set; }

        public void AddFlags(WindowManagerFlags flags) => Flags |= flags;

        public void ClearFlags(WindowManagerFlags flags) => Flags &= ~flags;

        public void SetStatusBarColor(Graphics.Color color) => StatusBarColor = color;

        public void SetNavigationBarColor(Graphics.Color color) => NavigationBarColor = color;
    }

    [Flags]
    public enum WindowManagerFlags
    {
        TranslucentStatus = 0x4000000,
        DrawsSystemBarBackgrounds = unchecked((int)0x80000000)
    }

    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0,
        Center = 17
    }

    public enum ImportantForAutofill
    {
        Auto = 0,
        Yes = 1,
        No = 2
    }
}

namespace Android.Views.InputMethods
{
    public enum ImeAction
    {
        Unspecified = 0,
        None = 1,
        Go = 2,
        Search = 3,
        Send = 4,
        Next = 5,
        Done = 6
    }

    [Flags]
    public enum ImeFlags
    {
        NoExtractUi = 0x10000000
    }
}
