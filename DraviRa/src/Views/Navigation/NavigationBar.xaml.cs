/*
 * Provides a reusable top bar for Shell pages, built as a Grid from XAML, with a title, a left
 * button and a right section of arbitrary views. Callers set the bindable properties, and the
 * constructor subscribes to their changes and copies each new value onto the named XAML children.
 * The static commands give common left-button actions that navigate through Shell.Current. The
 * subscriptions touch elements created by InitializeComponent, so they must stay after that call.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using DraviRa.Commands;
using Bravevan.Reactive;
using Bravevan.Xamarin.Bindables;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Navigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NavigationBar : Grid
    {
        // Navigation commands
        public static readonly ICommand GoBackCommand = CommandFactory.Create(
            nameof(NavigationBar),
            nameof(GoBackCommand),
            () => Shell.Current.GoToAsync("..", true)
        );
        /// <summary>
        /// Navigates to the same ".." route, with animation, as GoBackCommand.
        /// </summary>
        public static readonly ICommand PopModalCommand = CommandFactory.Create(
            nameof(NavigationBar),
            nameof(PopModalCommand),
            () => Shell.Current.GoToAsync("..", true)
        );
        /// <summary>
        /// Passes an explicit Action, unlike the two commands above, whose lambdas return the
        /// GoToAsync task; this one only opens the Shell flyout.
        /// </summary>
        public static readonly ICommand OpenFlyoutMenuCommand = CommandFactory.Create(
            nameof(NavigationBar),
            nameof(OpenFlyoutMenuCommand),
            new Action(() => Shell.Current.FlyoutIsPresented = true)
        );

        /// <summary>
        /// Static field initializers run in text order, so this must stay above the
        /// BindableProperty fields that call it, or they would see null.
        /// </summary>
        private static ClassBindable<NavigationBar> Bindable = new ClassBindable<NavigationBar>();
        
        /// <summary>
        /// Mirrored into ButtonsContainer.Children by the constructor, so add right-side views here
        /// rather than to the container directly.
        /// </summary>
        public ObservableCollection<View> RightSectionComponents { get; } = new ObservableCollection<View>();
        
        public static readonly BindableProperty ForegroundColorProperty =
            Bindable.Property<Color>(nameof(ForegroundColor), BindingMode.TwoWay);

        public Color ForegroundColor
        {
            get => (Color) GetValue(ForegroundColorProperty);
            set => SetValue(ForegroundColorProperty, value);
        }
        
        public static readonly BindableProperty LeftButtonIconProperty =
            Bindable.Property<ImageSource>(nameof(LeftButtonIcon), BindingMode.TwoWay);

        public ImageSource LeftButtonIcon
        {
            get => (ImageSource) GetValue(LeftButtonIconProperty);
            set => SetValue(LeftButtonIconProperty, value);
        }
        
        public static readonly BindableProperty LeftButtonTextProperty =
            Bindable.Property<string>(nameof(LeftButtonText), BindingMode.TwoWay);

        public string LeftButtonText
        {
            get => (string) GetValue(LeftButtonTextProperty);
            set => SetValue(LeftButtonTextProperty, value);
        }
        
        public static readonly BindableProperty LeftButtonCommandProperty =
            Bindable.Property<ICommand>(nameof(LeftButtonCommand), BindingMode.TwoWay);

        public ICommand LeftButtonCommand
        {
            get => (ICommand) GetValue(LeftButtonCommandProperty);
            set => SetValue(LeftButtonCommandProperty, value);
        }

        public static readonly BindableProperty TitleProperty =
            Bindable.Property<string>(nameof(Title), BindingMode.TwoWay);

        public string Title
        {
            get => (string) GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }
        
        /// <summary>
        /// The only property here given an explicit default, Top, so a new bar places its title at
        /// the top.
        /// </summary>
        public static readonly BindableProperty TitlePositionProperty =
            Bindable.Property<TitlePositions>(nameof(TitlePosition), TitlePositions.Top, BindingMode.TwoWay);

        public TitlePositions TitlePosition
        {
            get => (TitlePositions) GetValue(TitlePositionProperty);
            set => SetValue(TitlePositionProperty, value);
        }
        
        public NavigationBar()
        {
            InitializeComponent();

            // Both labels start hidden so that nothing shows until the title handler below sets
            // one of them visible.
            TopTitleLabel.IsVisible = false;
            BottomTitleLabel.IsVisible = false;
            
            // Set up components in the "right" section
            RightSectionComponents.ForwardTo(ButtonsContainer.Children, view => view);
            
            // Title
            this.PropertyChangedObservable(nameof(Title), nameof(TitlePosition)).Subscribe(
                _ =>
                {
                    // For example, with TitlePosition Bottom and Title "Home", the bottom label
                    // shows "Home" and the top one is hidden; with a null Title both are hidden.
                    if (TitlePosition == TitlePositions.Top)
                    {
                        TopTitleLabel.Text = Title;
                        TopTitleLabel.IsVisible = Title != null;
                        // The inactive label keeps its old text but is hidden, so switching
                        // position never shows two titles.
                        BottomTitleLabel.IsVisible = false;
                    }
                    else
                    {
                        BottomTitleLabel.Text = Title;
                        BottomTitleLabel.IsVisible = Title != null;
                        TopTitleLabel.IsVisible = false;
                    }
                }
            );
            
            // LeftButtonCommand
            this.PropertyChangedBehaviorSubject(
                nameof(LeftButtonCommand)).Subscribe(
                    _ => LeftButton.Command = LeftButtonCommand);
            
            // LeftButtonIcon
            this.PropertyChangedBehaviorSubject(
                nameof(LeftButtonIcon)).Subscribe(
                    _ => LeftButton.IconSource = LeftButtonIcon);
            
            // LeftButtonText
            this.PropertyChangedBehaviorSubject(
                nameof(LeftButtonText)).Subscribe(
                    _ => LeftButton.Text = LeftButtonText);
    
            // ForegroundColor
            this.PropertyChangedBehaviorSubject(
                nameof(ForegroundColor)).Subscribe(
                    _ =>
                    {
                        // Both labels get the colour whichever is visible, so a later position
                        // switch keeps the right colour.
                        TopTitleLabel.TextColor = ForegroundColor;
                        BottomTitleLabel.TextColor = ForegroundColor;
                        LeftButton.ForegroundColor = ForegroundColor;
                    }
                );
        }
    }
}
