/*
 * Shows PreviewImage, a bindable property, in the PreviewImageView element of its XAML layout, so
 * callers bind to the property rather than reach into the inner image.
 */
using Bravevan.Reactive;
using Bravevan.Xamarin.Bindables;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Controls.ItemPicker._SubComponents
{
    /// <summary>
    /// The square image of the item picked, beside the picker.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemPickerPreview : Frame
    {
        static ClassBindable<ItemPickerPreview> Bindable = new ClassBindable<ItemPickerPreview>();

        public static readonly BindableProperty PreviewImageProperty = Bindable.Property<ImageSource>(nameof(PreviewImage));
        public ImageSource PreviewImage { get => (ImageSource)GetValue(PreviewImageProperty); set => SetValue(PreviewImageProperty, value); }

        public ItemPickerPreview()
        {
            InitializeComponent();

            // PreviewImageView is created by InitializeComponent, so this subscription has to come
            // after that call.
            this.PropertyChangedBehaviorSubject(nameof(PreviewImage)).Subscribe(() => PreviewImageView.Source = PreviewImage);
        }
    }
}
