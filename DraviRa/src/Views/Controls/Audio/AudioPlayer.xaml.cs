using System;
using System.ComponentModel;
using System.Reactive;
using System.Threading.Tasks;
using Bravevan.Logging;
using Bravevan.Reactive;
using DraviRa.Commands;
using DraviRa.Styles;
using GarteTix.Manager;
using Bravevan.Util;
using Bravevan.Xamarin;
using Bravevan.Xamarin.Bindables;
using Bravevan.Xamarin.Managers;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using VisualElement = Xamarin.Forms.VisualElement;

namespace DraviRa.Views.Controls.Audio
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AudioPlayer : ContentView
	{
		/// <summary>
		/// Logger
		/// </summary>
		private static readonly ILogger Logger = ILoggerFactory.ForClass();

		/// <summary>
		/// Bindable instance
		/// </summary>
		private static ClassBindable<AudioPlayer> Bindable = new ClassBindable<AudioPlayer>();

		/// <summary>
		/// The painter used to build the weaveform canvas
		/// </summary>
		private Waveform WaveformPainter;

		/// <summary>
		/// The source stream of audio
		/// </summary>
		public static readonly BindableProperty AudioStreamProperty =
			Bindable.Property<System.IO.Stream>(nameof(AudioStream), BindingMode.OneWay);

		/// <summary>
		/// The source stream of audio
		/// </summary>
		public System.IO.Stream AudioStream
		{
			// The stored value is whatever the binding or setter last supplied; null means no
			// audio and hides every control.
			get => (System.IO.Stream) this.GetValue(AudioStreamProperty);
			set
			{
				// Skipping an equal value avoids rebuilding the waveform and reassigning the play
				// command for the same stream.
				if (Equals(AudioStream, value))
					return;

				this.SetValue(AudioStreamProperty, value);
				// Controls are updated before PropertyChanged is raised, so listeners see the new
				// visibility state.
				this.OnAudioStreamChanged();
				this.OnPropertyChanged(nameof(AudioStream));
			}
		}
		/// <summary>
		/// Event to capture when the audio has been paused
		/// </summary>
		public event Action OnPaused;

		/// <summary>
		/// Event to capture when the audio has been resumed from paused
		/// </summary>
		public event Action OnPlaying;

		/// <summary>
		/// Event to capture when the audio has been stopped
		/// </summary>
		public event Action OnStopped;

		/// <summary>
		/// Default constructor
		/// </summary>
		public AudioPlayer()
		{
			this.InitializeComponent();

			// The subscription also catches changes made through the bindable property, which
			// bypass the setter.
			this.PropertyChangedBehaviorSubject(nameof(AudioStream)).SubscribeSafely(this.OnAudioStreamChanged);
		}

		/// <summary>
		/// Callback when the <see cref="AudioStream"/> is changed
		/// </summary>
		private void OnAudioStreamChanged()
		{
			if (this.AudioStream == null)
			{
				this.HideControls();
				return;
			}
			this.ShowControls();
		}

		/// <summary>
		/// Render the correct states for the controls
		/// </summary>
		private void ShowControls()
		{
			this.PlayButton.IsVisible = true;
			this.PauseButton.IsVisible = true;
			this.WaveformCanvas.IsVisible = true;

			// The painter is rebuilt for each new stream at 44100 samples per second, and the
			// canvas is invalidated so it repaints with it.
			this.WaveformPainter = new Waveform.Builder()
				.FromStream(this.AudioStream, 44100)
				.WithSpacing(9)
				.WithStrokeWidth(7)
				.WithBackgroundColor(SKColors.White)
				.WithProgressColor(ToSkColor(DesignConstants.SelbeVanGreen))
				.WithForegroundColor(ToSkColor(DesignConstants.SelbeVanBlue))
				.Build();

			this.WaveformCanvas.InvalidateSurface();
			this.PlayButton.Assign(nameof(PlayButton.Command), async () =>
			{
				var player = Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current;
				// The stream is loaded again on every press of the play button, using the shared
				// player instance.
				player.Load(this.AudioStream);

				// Pause is bound only once playback has been requested, since it needs the loaded
				// player.
				this.PauseButton.Command = new Command(() =>
				{
					player.Pause();
					this.OnPaused?.Invoke();
				});

				player.Play();

				await Task.Factory.StartNew(async () =>
				{
					while (player.IsPlaying)
					{
						// Progress is the fraction played; 3 seconds into a 12 second clip gives
						// 0.25.
						this.WaveformPainter.Progress = player.CurrentPosition / player.Duration;
						// Invalidation has to happen on the main thread because this loop runs on
						// a background task.
						Device.BeginInvokeOnMainThread(this.WaveformCanvas.InvalidateSurface);
						await Task.Delay(50);
					}
					// One last update after the loop ends, so the fill reflects where playback
					// stopped or paused.
					this.WaveformPainter.Progress = player.CurrentPosition / player.Duration;
					Device.BeginInvokeOnMainThread(this.WaveformCanvas.InvalidateSurface);
				});
			});
		}

		/// <summary>
		/// Completely hide all controls
		/// </summary>
		private void HideControls()
		{
			this.PlayButton.Command = null;
			this.PlayButton.IsVisible = false;
			this.PauseButton.IsVisible = false;
			this.WaveformCanvas.IsVisible = false;
		}

		/// <summary>
		/// Paint the waveform at a later date from not being able to paint on load
		/// </summary>
		/// <param name="sender">Who called it</param>
		/// <param name="e">What event parameters</param>
		public void PaintWaveFormCanvas(object sender, SKPaintSurfaceEventArgs e)
		{
			// Paint requests that arrive before a stream is set draw nothing.
			WaveformPainter?.DrawOnCanvas(e.Surface.Canvas);
		}

		/// <summary>
		/// Convert to sk color from xamarin color
		/// </summary>
		/// <param name="color">Source color</param>
		/// <returns>Converted color</returns>
		private static SKColor ToSkColor(Color color)
			=> new SKColor((byte)(color.R * 255), (byte)(color.G * 255), (byte)(color.B * 255));
	}
}
