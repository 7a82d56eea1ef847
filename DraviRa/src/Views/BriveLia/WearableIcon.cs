/*
 * A wearable icon that shows up to four colored light images over a base icon, each toggled by its
 * own bool bindable property. When a flag becomes true its cached image is added to
 * IconsContainer, and when it becomes false the same image is removed. AllLights copies its value
 * into all four flags, which then run their own add or remove handlers. ForegroundColor tints
 * BaseIcon through the Icon effect.
 */
using Bravevan.Reactive;
using Bravevan.Util;
using Bravevan.Xamarin.Bindables;
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Icon = Bravevan.Xamarin.Effects.Icon;

namespace DraviRa.Views.BriveLia
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class WearableIcon : ContentView
	{
		public Color ForegroundColor
		{
			get => (Color)GetValue(ForegroundColorProperty);
			set => SetValue(ForegroundColorProperty, value);
		}

		public bool Red
		{
			get => (bool)GetValue(RedProperty);
			set => SetValue(RedProperty, value);
		}

		public bool Green
		{
			get => (bool)GetValue(GreenProperty);
			set => SetValue(GreenProperty, value);
		}

		public bool Blue
		{
			get => (bool)GetValue(BlueProperty);
			set => SetValue(BlueProperty, value);
		}

		public bool Yellow
		{
			get => (bool)GetValue(YellowProperty);
			set => SetValue(YellowProperty, value);
		}

		public bool AllLights
		{
			get => (bool)GetValue(AllLightsProperty);
			set => SetValue(AllLightsProperty, value);
		}

		/// <summary>
		/// Each image is built on first access and kept in its field, so the add and remove
		/// handlers for one flag always act on the same instance.
		/// </summary>
		private Image RedIcon => _redIcon ??= CreateImage("wearable_red_light.png");
		private Image GreenIcon => _greenIcon ??= CreateImage("wearable_green_light.png");
		private Image BlueIcon => _blueIcon ??= CreateImage("wearable_blue_light.png");
		private Image YellowIcon => _yellowIcon ??= CreateImage("wearable_yellow_light.png");

		private Image _redIcon;
		private Image _greenIcon;
		private Image _blueIcon;
		private Image _yellowIcon;

		private void Add(Image icon) => IconsContainer.Children.AddOnce(icon);
		private void Remove(Image icon) => IconsContainer.Children.Remove(icon);

		private static Image CreateImage(string source)
			=> new Image { Source = source, @class = new List<string> { "full-width", "full-height" } };

		/// <summary>
		/// All six properties below are registered as TwoWay through this one helper.
		/// </summary>
		private static ClassBindable<WearableIcon> Bindable = new ClassBindable<WearableIcon>();

		public static readonly BindableProperty ForegroundColorProperty = Bindable.Property<Color>("ForegroundColor", BindingMode.TwoWay);
		public static readonly BindableProperty RedProperty = Bindable.Property<bool>("Red", BindingMode.TwoWay);
		public static readonly BindableProperty GreenProperty = Bindable.Property<bool>("Green", BindingMode.TwoWay);
		public static readonly BindableProperty BlueProperty = Bindable.Property<bool>("Blue", BindingMode.TwoWay);
		public static readonly BindableProperty YellowProperty = Bindable.Property<bool>("Yellow", BindingMode.TwoWay);
		public static readonly BindableProperty AllLightsProperty = Bindable.Property<bool>("AllLights", BindingMode.TwoWay);

		public WearableIcon()
		{
			InitializeComponent();
			// The filters read the property's current value, not the emitted item, so each change
			// runs exactly one handler of the add and remove pair below.
			this.PropertyChangedBehaviorSubject("Red").Where(_ => Red).Subscribe(_ => Add(RedIcon));
			this.PropertyChangedBehaviorSubject("Green").Where(_ => Green).Subscribe(_ => Add(GreenIcon));
			this.PropertyChangedBehaviorSubject("Blue").Where(_ => Blue).Subscribe(_ => Add(BlueIcon));
			this.PropertyChangedBehaviorSubject("Yellow").Where(_ => Yellow).Subscribe(_ => Add(YellowIcon));
			this.PropertyChangedBehaviorSubject("Red").Where(_ => !Red).Subscribe(_ => Remove(RedIcon));
			this.PropertyChangedBehaviorSubject("Green").Where(_ => !Green).Subscribe(_ => Remove(GreenIcon));
			this.PropertyChangedBehaviorSubject("Blue").Where(_ => !Blue).Subscribe(_ => Remove(BlueIcon));
			this.PropertyChangedBehaviorSubject("Yellow").Where(_ => !Yellow).Subscribe(_ => Remove(YellowIcon));
			// For example, setting AllLights to false while Red is true sets Red to false, which
			// fires Red's remove handler and takes RedIcon out of the container.
			this.PropertyChangedBehaviorSubject("AllLights").Subscribe(_ => Red = Green = Blue = Yellow = AllLights);
			// Only BaseIcon is tinted; the light images keep their own colors.
			this.PropertyChangedBehaviorSubject("ForegroundColor").Subscribe(_ => Icon.SetColor(BaseIcon, ForegroundColor));
		}
	}
}
