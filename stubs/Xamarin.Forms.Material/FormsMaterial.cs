// Stand-in for Xamarin.Forms.Material (Android): the Material visual. Its renderers are the platform stand-in's plain
// views here, so there is nothing to register.
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Xamarin.Forms
{
    public static class FormsMaterial
    {
        public static void Init(Context context, Bundle bundle)
        {
        }
    }
}

namespace Xamarin.Forms.Material.Android
{
    public class MaterialFormsTextInputLayout : ViewGroup
    {
        public EditText EditText { get; } = new EditText();
    }
}
