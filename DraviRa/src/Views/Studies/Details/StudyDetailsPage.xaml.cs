/*
 * Animates a collapsible search bar when the view model's SearchbarIsVisible flag changes. The
 * constructor gives the page a new view model and subscribes to changes of that one property.
 * Showing the bar grows its container to fit the search options and then focuses the search bar.
 * Hiding it shrinks the container to zero.
 */
using Bravevan.Reactive;
using DraviRa.Styles;
using Bravevan.Xamarin.ViewModels;
using Bravevan.Xamarin.Views;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Studies.Details
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StudyDetailsPage : BaseContentPage
    {
        public StudyDetailsPage() : base(new StudyDetailsPageViewModel())
        {
            InitializeComponent();

            ViewModel.PropertyChangedObservable(nameof(StudyDetailsPageViewModel.SearchbarIsVisible))
                .Subscribe(_ =>
                {
                    var viewModel = ViewModel as StudyDetailsPageViewModel;

                    if (viewModel.SearchbarIsVisible == true)
                    {
                        SearchBarContainer.AbortAnimation("Shrink");
                        // The container is made visible at height 1 and laid out, so its Height
                        // has a measured value to start the grow from.
                        SearchBarContainer.IsVisible = true;
                        SearchBarContainer.HeightRequest = 1;
                        ForceLayout();

                        // The animation is marshalled back to the main thread because UI elements
                        // must be changed there.
                        Task.Delay(50).ContinueWith(t => Device.BeginInvokeOnMainThread(() =>
                        {
                            // The target height is the options container's height plus 22, so the
                            // container fits the options with room to spare.
                            SearchBarContainer.Animate(
                                "Grow",
                                _value => SearchBarContainer.HeightRequest = _value,
                                SearchBarContainer.Height,
                                SearchOptionsContainer.Height + (22),
                                length: 350,
                                easing: Easing.CubicInOut,
                                finished: (x, y) => Task.Delay(200)
                                    .ContinueWith(__ => Device.BeginInvokeOnMainThread(SearchBar.Focus)));
                        }));
                    }
                    else
                    {
                        // The grow is aborted first so the two animations don't both set
                        // HeightRequest; IsVisible stays true at height 0.
                        SearchBarContainer.AbortAnimation("Grow");
                        SearchBarContainer.Animate(
                            "Shrink",
                            _value => SearchBarContainer.HeightRequest = _value,
                            SearchBarContainer.Height,
                            0,
                            length: 350,
                            easing: Easing.CubicInOut);
                    }
                });
        }
    }
}
