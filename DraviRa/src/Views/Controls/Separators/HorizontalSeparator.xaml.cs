/*
 * A BoxView separator whose background gradient keeps its left and right edge stops according to
 * Direction. LeftGradient, MidGradient and RightGradient are stops of BackgroundGradientBrush.
 * Changing Direction adds or removes the edge stops in that brush's stop list, with the left stop
 * always kept at the front. Changing LineColor recolors only the middle stop.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using Bravevan.Reactive;
using Bravevan.Xamarin.Bindables;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static System.Reactive.Unit;

namespace DraviRa.Views.Controls.Separators {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HorizontalSeparator : BoxView {
        /// <summary>
        /// Registers the bindable properties owned by HorizontalSeparator; both properties below
        /// are created through it.
        /// </summary>
        static ClassBindable<HorizontalSeparator> Bindable = new();
        
        public static readonly BindableProperty DirectionProperty = Bindable.Property<GradientDirection>(nameof(Direction), GradientDirection.Both, BindingMode.TwoWay);
        public static readonly BindableProperty LineColorProperty = Bindable.Property<Color>(nameof(LineColor), Color.White, BindingMode.TwoWay);

        public GradientDirection Direction {
            get => (GradientDirection) GetValue(DirectionProperty);
            set {
                if (Direction == value) return;
                SetValue(DirectionProperty, value); OnPropertyChanged();    
            }
        }

        public Color LineColor {
            get => (Color) GetValue(LineColorProperty);
            set {
                if (LineColor == value) return;
                SetValue(LineColorProperty, value); OnPropertyChanged();    
            }
        }

        /// <summary>
        /// Live stop list of the background brush; every add, insert and remove below changes this
        /// collection in place.
        /// </summary>
        GradientStopCollection Gradients => BackgroundGradientBrush.GradientStops;

        public HorizontalSeparator() {
            InitializeComponent();
            
            // Direction changes rebuild the edge stops, while LineColor changes touch only
            // MidGradient and leave the edge stops as they are.
            this.PropertyChangedObservable(nameof(Direction)).Subscribe(UpdateGradients);
            this.PropertyChangedObservable(nameof(LineColor)).Subscribe(() => MidGradient.Color = LineColor);
        }

        /// <summary>
        /// Example: going from Both to Right removes the left stop and keeps the right one; going
        /// back to Both re-inserts the left stop at index 0. A Direction outside these three values
        /// leaves the stops unchanged.
        /// </summary>
        void UpdateGradients() {
            if (Direction == GradientDirection.Left) {
                EnsureLeftGradientIsThere();
                RemoveRightGradient();
            }
            else if (Direction == GradientDirection.Right) {
                EnsureRightGradientIsThere();
                RemoveLeftGradient();
            }
            else if (Direction == GradientDirection.Both) {
                EnsureLeftGradientIsThere();
                EnsureRightGradientIsThere();
            }
        }

        /// <summary>
        /// Removing a stop that is not in the list does nothing, so this can run when the left stop
        /// is already gone.
        /// </summary>
        void RemoveLeftGradient() {
            Gradients.Remove(LeftGradient);
        }
        
        /// <summary>
        /// Appends, so the right stop ends up last; the Contains check keeps the same stop object
        /// from being added twice when Direction changes repeatedly.
        /// </summary>
        void EnsureRightGradientIsThere() {
            if (!Gradients.Contains(RightGradient)) {
                Gradients.Add(RightGradient);
            }
        }
        
        void RemoveRightGradient() {
            Gradients.Remove(RightGradient);
        }
        
        /// <summary>
        /// Inserts at index 0 instead of appending so the left stop stays ahead of the middle and
        /// right stops in list order.
        /// </summary>
        void EnsureLeftGradientIsThere() {
            if (!Gradients.Contains(LeftGradient)) {
                Gradients.Insert(0, LeftGradient);
            }
        }
    }
}
