/*
 * A minimal page and view model for exercising BaseContentPage. The view model records each
 * appearance with its first-appearance flag and visibility disposer, and counts disappearances, so
 * tests can check the order and number of lifecycle calls.
 */
using System.Collections.Generic;
using System.Reactive.Disposables;
using Bravevan.Xamarin.ViewModels;
using Bravevan.Xamarin.Views;
using Xamarin.Forms.Xaml;

namespace Bravevan.Xamarin.Tests
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TestPage : BaseContentPage
    {
        public TestPage(TestPageViewModel viewModel) : base(viewModel)
        {
            InitializeComponent();
        }
    }

    public class TestPageViewModel : BasePageViewModel
    {
        /// <summary>
        /// One entry per OnAppearing call, in call order; keeping the disposer lets a test inspect
        /// it after the page hides.
        /// </summary>
        public readonly List<(bool IsFirstAppearance, CompositeDisposable VisibilityDisposer)> Appearances = new();
        public int Disappearances;

        private bool isBusy;
        public bool IsBusy { get => isBusy; set => SetProperty(ref isBusy, value); }

        private bool isReady;
        public bool IsReady { get => isReady; set => SetProperty(ref isReady, value); }

        protected override void OnAppearing(bool isFirstAppearance, CompositeDisposable visibilityDisposer)
            => Appearances.Add((isFirstAppearance, visibilityDisposer));

        public override void OnDisappearing() => Disappearances++;
    }
}
