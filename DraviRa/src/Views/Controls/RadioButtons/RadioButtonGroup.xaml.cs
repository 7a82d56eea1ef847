/*
 * A segmented selector built on a Frame. Each RadioButton is wrapped in a view model, and
 * ButtonsContainer renders one button view per view model. A shared SelectionIndicator slides
 * beneath the chosen button. Whether SelectedIndex changes through a tap, a swipe or a binding, an
 * animation moves the indicator and swaps the selection colors halfway through. While the
 * animation runs, IsAnimating stops LayoutChildren from snapping the indicator into place; at the
 * end, a forced layout snaps it to the final button. Font size, font family and padding are copied
 * into every view model, and CornerRadius is copied onto the indicator.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Bravevan.Reactive;
using Bravevan.Xamarin.Bindables;
using Bravevan.Xamarin.Extensions;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Controls.RadioButtons {
    [ContentProperty(nameof(RadioButtons))]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RadioButtonGroup : Frame {
        /// <summary>
        /// Total slide time in milliseconds; UpdateColorsMidwayThrough halves it, so with 180 the
        /// colors switch after 90 ms.
        /// </summary>
        const uint SelectionIndicatorAnimationDurationMs = 180;
        /// <summary>
        /// Passed to Commit as the frame rate, giving about nine frames over the 180 ms slide.
        /// </summary>
        const uint SelectionIndicatorAnimationTimeBetweenFramesMs = 20;
        /// <summary>
        /// The same name is used to commit and to abort, so a new selection cancels a slide that is
        /// still running.
        /// </summary>
        const string AnimationName = "MovingSelectionIndicator";

        static ClassBindable<RadioButtonGroup> Bindable = new();

        /// <summary>
        /// TwoWay by default, so taps and swipes write back to a bound source. Nothing clamps the
        /// value, so while buttons exist it must stay between 0 and RadioButtons.Count - 1, because
        /// the highlight and move code index the children with it directly.
        /// </summary>
        public static readonly BindableProperty SelectedIndexProperty =
            Bindable.Property<int>(nameof(SelectedIndex), defaultBindingMode: BindingMode.TwoWay);

        public int SelectedIndex {
            get => (int)GetValue(SelectedIndexProperty);
            set { SetValue(SelectedIndexProperty, value); }
        }

        /// <summary>
        /// Declared as the ContentProperty, so RadioButton children written in XAML are added here.
        /// </summary>
        public ObservableCollection<RadioButton> RadioButtons { get; } = new();
        /// <summary>
        /// Items source for ButtonsContainer. Index lookups in this class assume the order of this
        /// collection matches ButtonsContainer.Children.
        /// </summary>
        ObservableCollection<RadioButtonViewModel> RadioButtonsVms { get; } = new();

        public static readonly BindableProperty FontSizeProperty = Bindable.Property(nameof(FontSize), 12.0);

        public double FontSize {
            get => (double)GetValue(FontSizeProperty);
            set => SetValue(FontSizeProperty, value);
        }

        public static readonly BindableProperty FontFamilyProperty = Bindable.Property<string>(nameof(FontFamily));

        public string FontFamily {
            get => (string)GetValue(FontFamilyProperty);
            set => SetValue(FontFamilyProperty, value);
        }

        public static readonly BindableProperty ButtonsPaddingProperty = Bindable.Property<Thickness>(nameof(ButtonsPadding));

        public Thickness ButtonsPadding {
            get => (Thickness)GetValue(ButtonsPaddingProperty);
            set => SetValue(ButtonsPaddingProperty, value);
        }

        /// <summary>
        /// True from the start of a slide until its finished callback runs. It keeps LayoutChildren
        /// from snapping the indicator while the animation is still setting its width and position.
        /// </summary>
        bool IsAnimating = false;

        /// <summary>
        /// Casts every container child to ContentView; if a child's content is not a Label, that
        /// entry is null.
        /// </summary>
        IEnumerable<Label> ButtonLabels => ButtonsContainer.Children.Select(contentView => ((ContentView)contentView).Content as Label);

        public RadioButtonGroup() {
            // We are taking the data given to RadioButtons and "wrapping" it into RadioButtonViewModel objects.
            // They will be filling a collection of some type that is bound to the buttons view, which will take
            // care of updating it when objects in this collection are added, removed...
            RadioButtons.ForwardTo(RadioButtonsVms, btn => new RadioButtonViewModel(btn));
            InitializeComponent();
            // Placed after InitializeComponent because ButtonsContainer is only assigned there.
            BindableLayout.SetItemsSource(ButtonsContainer, RadioButtonsVms);

            // Each change of SelectedIndex animates the indicator toward the new index, unless
            // there are no buttons.
            this.PropertyChangedObservable(nameof(SelectedIndex)).Subscribe(_ => MoveSelectionIndicatorTo(SelectedIndex));
            this.PropertyChangedBehaviorSubject(nameof(FontSize)).Subscribe(() => UpdateButtonsVm(btn => btn.FontSize = FontSize));
            this.PropertyChangedBehaviorSubject(nameof(CornerRadius)).Subscribe(() => SelectionIndicator.CornerRadius = CornerRadius);
            this.PropertyChangedBehaviorSubject(nameof(FontFamily)).Subscribe(() => UpdateButtonsVm(btn => btn.FontFamily = FontFamily));
            this.PropertyChangedBehaviorSubject(nameof(ButtonsPadding)).Subscribe(() => UpdateButtonsVm(btn => btn.Padding = ButtonsPadding));

            // Wires a width reset on each button label whenever its text changes.
            UnsetLabelWidthRequestWhenTextChanged();
        }
        /// <summary>
        /// Runs on the main thread and loops over a snapshot array, so the collection can change
        /// during the loop without breaking the enumeration.
        /// </summary>
        void UpdateButtonsVm(Action<RadioButtonViewModel> updateButton) => Device.BeginInvokeOnMainThread(() => {
                foreach(var btn in RadioButtonsVms.ToArray()) {
                    updateButton(btn);
                }
            });

        /// <summary>
        /// The first highlight uses positions from the previous layout pass. The second uses the
        /// final X and Width after the base layout and the rounding step. The indicator and the
        /// container both get the full height so the indicator covers each button top to bottom.
        /// </summary>
        protected override void LayoutChildren(double x, double y, double width, double height) {
            if(!IsAnimating) HighlightSelectedButton();
            SelectionIndicator.HeightRequest = ButtonsContainer.HeightRequest = height;
            base.LayoutChildren(x, y, width, height);
            EnsureRadioButtonsAreRound();
            if(!IsAnimating) HighlightSelectedButton();
        }

        void HighlightSelectedButton() {
            if(RadioButtons.Count == 0) return;
            // Reads the child view at SelectedIndex, so that index must be valid for the current
            // children.
            var selectedButton = ButtonsContainer.Children[SelectedIndex];
            SelectionIndicator.TranslationX = selectedButton.X;
            SelectionIndicator.WidthRequest = selectedButton.Width;
            if(RadioButtons.Count > 0) UpdateSelectionColors(RadioButtonsVms[SelectedIndex]);
        }

        void TapGestureRecognizer_Tapped(object sender, EventArgs e) {
            ContentView buttonView = (ContentView)sender;

            var buttonVm = (RadioButtonViewModel)buttonView.BindingContext;
            this.SelectedIndex = RadioButtonsVms.IndexOf(buttonVm);
        }

        void SwipeGestureRecognizer_Swiped(object sender, SwipedEventArgs e) {
            var buttonView = (ContentView)sender;
            var associatedRadioButtonVm = GetRadioButtonVmAssociatedTo(buttonView);
            int selectedIndex = RadioButtonsVms.IndexOf(associatedRadioButtonVm);

            // Only a swipe on the button that is already selected moves the selection, and only by
            // one step, stopping at either end. With three buttons and index 2 selected, a right
            // swipe does nothing and a left swipe selects 1.
            if(IsSelectedIndex(selectedIndex)) {
                if(SwippedLeft(e) && !IsFirst(selectedIndex))       SelectedIndex -= 1;
                else if(SwippedRight(e) && !IsLast(selectedIndex))  SelectedIndex += 1;
            }
        }

        void MoveSelectionIndicatorTo(int selectedIndex) {
            if(this.RadioButtons.Count > 0) {
                var selectedRadioButton = RadioButtonsVms[selectedIndex];
                var selectedButton = (ContentView)ButtonsContainer.Children[selectedIndex];
                
                AnimateSelectionIndicator(selectedButton, selectedRadioButton);
            }
        }

        static RadioButtonViewModel GetRadioButtonVmAssociatedTo(ContentView buttonView) => (RadioButtonViewModel)buttonView.BindingContext;

        bool IsFirst(int index) => index == 0;
        bool IsLast(int index) => index == RadioButtons.Count - 1;
        bool IsSelectedIndex(int index) => SelectedIndex == index;
        bool SwippedLeft(SwipedEventArgs e) => e.Direction == SwipeDirection.Left;
        bool SwippedRight(SwipedEventArgs e) => e.Direction == SwipeDirection.Right;

        void AnimateSelectionIndicator(ContentView selectedButtonView, RadioButtonViewModel selectedRadioButton) {
            // Stops any earlier slide before marking the new one, so two animations never fight
            // over the indicator.
            this.AbortAnimation(AnimationName);
            IsAnimating = true;
            var animation = CreateSelectionIndicatorAnimation(selectedButtonView);
            StartSelectionIndicatorAnimation(animation);
            UpdateColorsMidwayThrough(SelectionIndicatorAnimationDurationMs, selectedRadioButton);
        }
        /// <summary>
        /// Start values are read from the indicator's current Width and TranslationX when the
        /// animation is built. A slide that was interrupted therefore continues from where the
        /// indicator stopped, not from the previous button.
        /// </summary>
        Animation CreateSelectionIndicatorAnimation(ContentView selectedButton) {
            var indicatorCopy = SelectionIndicator;
            var selectedButtonCopy = selectedButton;
            var animation = new Animation();
            // Animate width
            animation.Add(0, 1, new Animation(v => SelectionIndicator.WidthRequest = v, indicatorCopy.Width, selectedButtonCopy.Width));
            // Animate translation
            animation.Add(0, 1, new Animation(v => SelectionIndicator.TranslationX = v, indicatorCopy.TranslationX, selectedButtonCopy.X));
            // Tell parent container that its layout may have changed due to the two animations above.
            animation.Add(0, 1, new Animation(v => ViewContainer.ForceLayout(), 0, 1));
            return animation;
        }
        void StartSelectionIndicatorAnimation(Animation animation) {
            // Linear easing over 180 ms at 20 ms per frame. The finished callback ignores both of
            // its arguments.
            animation.Commit(this, AnimationName, SelectionIndicatorAnimationTimeBetweenFramesMs, SelectionIndicatorAnimationDurationMs, Easing.Linear,
                (d, b) => OnSelectionIndicatorAnimationFinished());
        }
        void OnSelectionIndicatorAnimationFinished() {
            IsAnimating = false;
            // HighlightSelectedButton cannot be called here because it is called during LayoutChildren,
            // which will not be called just by setting IsAnimating to false (we need the indicator to be moved
            // after it). Therefore, we call this method here.
            this.ForceLayout();
        }

        /// <summary>
        /// With 180 ms the delay is 90 ms. The continuation runs off the UI thread, so the color
        /// change is sent back to the main thread.
        /// </summary>
        void UpdateColorsMidwayThrough(uint animationLenghtMs, RadioButtonViewModel selectedRadioButton) {
            Task.Delay((int)animationLenghtMs / 2)
            .ContinueWith(_ => Device.BeginInvokeOnMainThread(() => UpdateSelectionColors(selectedRadioButton)));
        }
        /// <summary>
        /// Leaves exactly one view model selected and gives the indicator that button's
        /// SelectedBackgroundColor.
        /// </summary>
        void UpdateSelectionColors(RadioButtonViewModel selectedRadioButton) {
            SelectionIndicator.BackgroundColor = selectedRadioButton.RadioButton.SelectedBackgroundColor;
            UnselectAllButtons();
            selectedRadioButton.IsSelected = true;
        }
        void UnselectAllButtons() {
            foreach(var buttonVm in RadioButtonsVms) {
                buttonVm.IsSelected = false;
            }
        }

        void EnsureRadioButtonsAreRound() {
            foreach(var label in ButtonLabels) UpdateMinWidthOf(label);
        }
        /// <summary>
        /// The minimum label width is the button height minus its horizontal padding, so the button
        /// is at least as wide as it is tall. For example, with a height of 40 and padding of 10 on
        /// each side the minimum is 20; a label 14 wide is set to 20 and laid out again at once.
        /// </summary>
        void UpdateMinWidthOf(Label label) {
            var labelParent = (ContentView)label.Parent;
            var minWidthRequest = labelParent.Height - labelParent.Padding.HorizontalThickness;
            if(label.Width < minWidthRequest) {
                label.WidthRequest = minWidthRequest;
                label.Layout(new(0, 0, minWidthRequest, label.Height));
            }
        }

        /// <summary>
        /// When a label's text changes, WidthRequest is reset to -1, so a longer text can size
        /// itself freely and be checked again on the next layout pass. The lookup relies on
        /// ButtonsContainer already holding a view at the new item's index when the event fires.
        /// </summary>
        void UnsetLabelWidthRequestWhenTextChanged() {
            RadioButtonsVms.CollectionChangedObservable()
            .Subscribe(e => {
                Label[] labels = ButtonLabels.ToArray();
                foreach(var newItem in e.EventArgs.NewItems ?? Array.Empty<object>()) {
                    var correspondingLabel = labels[RadioButtonsVms.IndexOf(newItem as RadioButtonViewModel)];
                    correspondingLabel.PropertyChangedObservable(nameof(Label.Text))
                    .Subscribe(_ => correspondingLabel.WidthRequest = -1);
                }
            });
        }

        /// <summary>
        /// Holds the per-button styling and selection state that the button views bind to. Each
        /// setter returns early when the value is unchanged, so no notification is raised.
        /// </summary>
        class RadioButtonViewModel : BasePropertyChangedNotifier {
            public RadioButton RadioButton { get; }

            /// <summary>
            /// Also notifies CurrentTextColor, because that color is derived from IsSelected.
            /// </summary>
            public bool IsSelected { get => isSelected; set {
                if(isSelected == value) return;
                isSelected = value;
                NotifyPropertyChanged(nameof(CurrentTextColor));
                NotifyPropertyChanged(nameof(IsSelected));
            } }
            bool isSelected;

            public double FontSize { get => fontSize; set {
                if(fontSize == value) return;
                fontSize = value;
                NotifyPropertyChanged(nameof(FontSize));
            } }
            double fontSize;

            public string FontFamily { get => fontFamily; set {
                // Uses an ordinal comparison, so names that differ only in letter case still count
                // as a change.
                if(string.Equals(fontFamily, value, StringComparison.Ordinal)) return;
                fontFamily = value;
                NotifyPropertyChanged(nameof(FontFamily));
            } }
            string fontFamily;

            public Thickness Padding { get => padding; set {
                if(padding == value) return;
                padding = value;
                NotifyPropertyChanged(nameof(Padding));
            } }
            Thickness padding;

            /// <summary>
            /// Switches between the RadioButton's selected and normal foreground colors.
            /// </summary>
            public Color CurrentTextColor => (IsSelected) ? RadioButton.SelectedForegroundColor : RadioButton.ForegroundColor;

            public RadioButtonViewModel(RadioButton radioButton) {
                RadioButton = radioButton;
            }
        }
    }
}
