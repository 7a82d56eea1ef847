/*
 * Lays out settings views vertically: children declared in XAML go into SettingsViews through the
 * ContentProperty attribute, and CreateSettingViewContainer wraps a view in its own StackLayout
 * followed by a gray, half-transparent separator.
 */
using Bravevan.Reactive;
using DraviRa.Views.Controls.Buttons;
using DraviRa.Views.Controls.Separators;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using View = Xamarin.Forms.View;

namespace DraviRa.Views.Settings
{
    [ContentProperty( nameof(SettingsViews))]
    [XamlCompilation( XamlCompilationOptions.Compile )]
    public partial class SettingsLayout : StackLayout
    {
        public ObservableCollection<View> SettingsViews { get; } = new ObservableCollection<View>();

        public SettingsLayout()
        {
            InitializeComponent();

            SettingsViews.ForwardTo(Children, CreateSettingViewContainer);
        }

        View CreateSettingViewContainer( View view ) 
        {
            var container = NewSettingContainer;

            // Binding the container's IsVisible to the view's IsVisible hides the separator along
            // with its view.
            container.SetBinding( IsVisibleProperty, new Binding(nameof( IsVisible ), source: view) );
            view.StyleClass ??= new List<string>();
            view.@class = new[]{ "setting-view" };
            container.Children.Add( view );
            container.Children.Add( Separator );

            return container;
        }

        /// <summary>
        /// Builds a new separator on each read, because one view instance can have only one parent.
        /// </summary>
        static View Separator => new HorizontalSeparator
        {
            LineColor = Color.Gray,
            Opacity = .5
        };

        /// <summary>
        /// Like Separator, this returns a fresh container on each read, so every wrapped view gets
        /// its own.
        /// </summary>
        static StackLayout NewSettingContainer => new StackLayout
        {
            @class = new[]{ "setting-container" }
        };
    }
}
