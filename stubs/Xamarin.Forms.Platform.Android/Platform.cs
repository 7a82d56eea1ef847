// Stand-in for Xamarin.Forms.Platform.Android's activity, renderers and platform effects: no view is drawn; each
// element of a shown page gets a plain native view of its kind, through which its effects attach.
using System.Linq;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using AButton = Android.Widget.Button;
using AColor = Android.Graphics.Color;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : Activity
    {
        private Application Application;
        private bool IsAsleep;

        public static int TabLayoutResource { get; set; }

        public static int ToolbarResource { get; set; }

        /// <summary>
        /// The application becomes the current one, its pages get their views, and it starts.
        /// </summary>
        protected void LoadApplication(Application application)
        {
            Application = application;
            Application.SetCurrentApplication(application);
            VisualElementRenderer.AttachTo(application);
            application.SendStart();
        }

        /// <summary>
        /// The shown page handles the back key first.
        /// </summary>
        public override void OnBackPressed()
        {
            if (Application?.MainPage?.SendBackButtonPressed() != true)
                base.OnBackPressed();
        }

        protected override void OnPause()
        {
            base.OnPause();
            if (Application != null)
            {
                IsAsleep = true;
                Application.SendSleep();
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (IsAsleep)
            {
                IsAsleep = false;
                Application.SendResume();
            }
        }
    }

    /// <summary>
    /// The native side of one element: a container and the element's native view, through which the platform
    /// effects added to the element attach.
    /// </summary>
    public class VisualElementRenderer : ViewGroup, IEffectControlProvider
    {
        public VisualElementRenderer(VisualElement element)
        {
            Element = element;
            Control = NativeViewOf(element);
        }

        public VisualElement Element { get; }

        public AView Control { get; }

        void IEffectControlProvider.RegisterEffect(Effect effect)
        {
            if (effect is PlatformEffect platformEffect)
            {
                platformEffect.SetContainer(this);
                platformEffect.SetControl(Control);
            }
        }

        /// <summary>
        /// Gives the application's elements their views as they join its tree (a main page set, a page navigated
        /// to, children added).
        /// </summary>
        internal static void AttachTo(Application application)
        {
            application.DescendantAdded += (_, e) => Attach(e.Element);
            application.PropertyChanged += (_, e) =>
            {
                if (e.PropertyName == nameof(Application.MainPage) && application.MainPage != null)
                    Attach(application.MainPage);
            };
            Attach(application);
        }

        private static void Attach(Element element)
        {
            if (element is VisualElement visual && visual.EffectControlProvider == null)
            {
                visual.EffectControlProvider = new VisualElementRenderer(visual);
                // A shell holds its shown page outside its logical tree.
                if (element is Shell shell)
                {
                    shell.Navigated += (_, __) => Attach(shell.CurrentPage);
                    if (shell.CurrentPage != null)
                        Attach(shell.CurrentPage);
                }
            }
            foreach (var child in ((IElementController)element).LogicalChildren.ToList())
                Attach(child);
        }

        private static AView NativeViewOf(VisualElement element)
        {
            switch (element)
            {
                case Picker _: return new PickerEditText();
                case Entry _:
                case Editor _: return new EditText();
                case Label _: return new TextView();
                case Image _:
                case ImageButton _: return new ImageView();
                case Xamarin.Forms.Button _: return new AButton();
                default: return new AView();
            }
        }
    }

    public abstract class PlatformEffect : PlatformEffect<ViewGroup, AView>
    {
    }

    public class PickerEditText : EditText
    {
    }

    public static class ColorExtensions
    {
        public static AColor ToAndroid(this Color self)
            => new AColor((byte)(byte.MaxValue * self.R), (byte)(byte.MaxValue * self.G), (byte)(byte.MaxValue * self.B), (byte)(byte.MaxValue * self.A));
    }
}
