// Stand-in for Mono.Android's Android.Widget: text, edit, button and image views (they keep what is set on them).
using System;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
    public class TextView : View
    {
        public string Text { get; set; } = "";

        public GravityFlags Gravity { get; set; } = GravityFlags.NoGravity;

        public ImeAction ImeOptions { get; set; }

        public InputTypes InputType { get; set; }

        public JustificationMode JustificationMode { get; set; }

        public Drawable TextCursorDrawable { get; set; } = new Drawable();

        public int MinWidth { get; private set; }

        public int MinHeight { get; private set; }

        /// <summary>
        /// The lines of the text; with no text measurement here, only its line breaks make lines.
        /// </summary>
        public int LineCount => Text.Split('\n').Length;

        public void SetMinWidth(int minPixels) => MinWidth = minPixels;

        public void SetMinHeight(int minPixels) => MinHeight = minPixels;
    }

    public class EditText : TextView
    {
        public EditText() => InputType = InputTypes.ClassText;
    }

    public class Button : TextView
    {
    }

    public class ImageView : View
    {
        public ColorFilter ColorFilter { get; private set; }

        public void SetColorFilter(ColorFilter cf) => ColorFilter = cf;
    }
}
