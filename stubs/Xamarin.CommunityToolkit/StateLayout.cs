// Stand-in for Xamarin.CommunityToolkit (StateLayout): attached properties that show, in a layout, the state view of its current state.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views
{
    public static class StateLayout
    {
        public static readonly BindableProperty StateViewsProperty = BindableProperty.CreateAttached("StateViews",
            typeof(IList<StateView>), typeof(StateLayout), null, defaultValueCreator: CreateStateViews);

        public static readonly BindableProperty CurrentStateProperty = BindableProperty.CreateAttached("CurrentState",
            typeof(LayoutState), typeof(StateLayout), LayoutState.None, propertyChanged: (layout, _, _) => ShowCurrentState(layout));

        public static readonly BindableProperty CurrentCustomStateKeyProperty = BindableProperty.CreateAttached("CurrentCustomStateKey",
            typeof(string), typeof(StateLayout), null, propertyChanged: (layout, _, _) => ShowCurrentState(layout));

        public static IList<StateView> GetStateViews(BindableObject layout) => (IList<StateView>)layout.GetValue(StateViewsProperty);

        public static LayoutState GetCurrentState(BindableObject layout) => (LayoutState)layout.GetValue(CurrentStateProperty);

        public static void SetCurrentState(BindableObject layout, LayoutState state) => layout.SetValue(CurrentStateProperty, state);

        public static string GetCurrentCustomStateKey(BindableObject layout) => (string)layout.GetValue(CurrentCustomStateKeyProperty);

        public static void SetCurrentCustomStateKey(BindableObject layout, string key) => layout.SetValue(CurrentCustomStateKeyProperty, key);

        private static object CreateStateViews(BindableObject layout)
        {
            var stateViews = new ObservableCollection<StateView>();
            // XAML sets the current state before it adds the state views, so each added view may be the one to show.
            stateViews.CollectionChanged += (_, _) => ShowCurrentState(layout);
            return stateViews;
        }

        private static void ShowCurrentState(BindableObject bindable)
        {
            if (bindable is not Layout<View> layout) return;
            var state = GetCurrentState(layout);
            var key = GetCurrentCustomStateKey(layout);
            var stateView = GetStateViews(layout)
                .FirstOrDefault(view => view.StateKey == state && (state != LayoutState.Custom || view.CustomStateKey == key));
            // When no state view matches, including a return to LayoutState.None with no view for
            // it, the layout keeps what it shows; the toolkit instead puts the layout's original
            // content back for None.
            if (stateView == null || layout.Children.Contains(stateView)) return;

            layout.Children.Clear();
            layout.Children.Add(stateView);
        }
    }
}
