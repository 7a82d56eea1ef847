/*
 * Xamarin.Forms effect that recolours an Android ImageView with the colour from Icon. It attaches
 * to Control, or to Container when Control is null, and throws if that is not an ImageView. It
 * reapplies the colour when Icon's colour or the image source changes.
 */
using System;
using Android.Graphics;
using Android.Widget;
using Bravevan.Xamarin.Effects;
using Xamarin.Forms.Platform.Android;

[assembly: global::Xamarin.Forms.ExportEffect(typeof(Bravevan.Droid.Effects.IconEffectDroid), "IconEffect")]

namespace Bravevan.Droid.Effects
{
    public class IconEffectDroid : PlatformEffect
    {
        private bool _isAttached;
        private ImageView _view;

        public static void Init()
        {
        }

        protected override void OnAttached()
        {
            if (!_isAttached)
            {
                if ((Control ?? Container) is ImageView imageView)
                {
                    _view = imageView;
                    _isAttached = _view != null;
                    UpdateImage();
                    return;
                }

                throw new Exception("Could not attach IconEffectDroid effect!");
            }
        }

        protected override void OnDetached()
        {
            if (_isAttached)
            {
                _view = null;
                _isAttached = false;
            }
        }

        protected override void OnElementPropertyChanged(
            System.ComponentModel.PropertyChangedEventArgs args)
        {
            base.OnElementPropertyChanged(args);

            if (args?.PropertyName == Icon.ColorProperty.PropertyName ||
                args?.PropertyName == global::Xamarin.Forms.Image.SourceProperty.PropertyName)
            {
                UpdateImage();
            }
        }

        private void UpdateImage()
        {
            var color = Icon.GetColor(Element);
            var androidColor = color.ToAndroid();

            // LightingColorFilter computes each channel as source * mul / 255 + add, capped at
            // 255. With both set to the colour, every visible pixel takes exactly that colour. For
            // (255, 0, 0), red reaches at least 255 and is capped there, while green and blue
            // become 0. The filter ignores the colour's alpha, so the alpha is applied through the
            // view's Alpha instead.
            _view.SetColorFilter(new LightingColorFilter(androidColor, androidColor));
            // Alpha 128 gives 128 / 255, about 0.5 opacity.
            _view.Alpha = androidColor.A / 255f;
        }
    }
}
