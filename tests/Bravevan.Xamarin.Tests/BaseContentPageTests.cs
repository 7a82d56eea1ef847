/*
 * Tests BaseContentPage behaviour through TestPage and its view model, after the constructor
 * starts Xamarin.Forms through FormsFixture.Init. The cases cover the appearing and disappearing
 * callbacks with their disposers and device bar colours, and text translated by the UI culture in
 * effect when the page is built. They also cover visibility driven by the InverseBool and AllTrue
 * bindings, and the icon colour property adding no second effect. Parallel runs are turned off for
 * the assembly because the tests change global culture and injector bindings.
 */
using System.Globalization;
using Bravevan.DependencyInjection;
using Bravevan.Xamarin.Adapters;
using Bravevan.Xamarin.Effects;
using Label = Xamarin.Forms.Label;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bravevan.Xamarin.Tests
{
    public class BaseContentPageTests
    {
        /// <summary>
        /// Records the colours the page sets on the bars; a null field means that bar was given no
        /// colour.
        /// </summary>
        private class DeviceBars : IDeviceBarsColorAdapter
        {
            public Color? Top, Bottom;
            public Color TopBarColor { set => Top = value; }
            public Color BottomBarColor { set => Bottom = value; }
        }

        public BaseContentPageTests() => FormsFixture.Init();

        [Fact]
        public void EachAppearanceGetsItsOwnDisposerAndOnlyTheFirstCountsAsFirst()
        {
            var deviceBars = new DeviceBars();
            // Rebind replaces whatever adapter the injector held, so the page sets its colours on
            // this recorder.
            Injector.Rebind<IDeviceBarsColorAdapter>().ToConstant(deviceBars);
            var viewModel = new TestPageViewModel();
            // The page is cast to IPageController to reach SendAppearing and SendDisappearing,
            // which play out a page's lifecycle here.
            IPageController page = new TestPage(viewModel);

            page.SendAppearing();
            page.SendDisappearing();
            page.SendAppearing();

            Assert.Equal(2, viewModel.Appearances.Count);
            var (firstIsFirst, firstDisposer) = viewModel.Appearances[0];
            var (laterIsFirst, laterDisposer) = viewModel.Appearances[1];
            Assert.True(firstIsFirst);
            Assert.False(laterIsFirst);
            // The disappearance disposed the first appearance's disposer, and the second one stays
            // live because no disappearance followed it.
            Assert.True(firstDisposer.IsDisposed);
            Assert.False(laterDisposer.IsDisposed);
            Assert.Equal(1, viewModel.Disappearances);
            // The page's style gives only the top bar a colour.
            Assert.Equal(Color.Green, deviceBars.Top);
            Assert.Null(deviceBars.Bottom);
        }

        [Fact]
        public void TranslateReadsTheResourcesBesideThePageInTheCurrentCulture()
        {
            var culture = CultureInfo.CurrentUICulture;
            try
            {
                CultureInfo.CurrentUICulture = new CultureInfo("en-US");
                var englishPage = new TestPage(new TestPageViewModel());
                // The culture is read when each page is built, so changing it after the English
                // page is built leaves that page's text unchanged.
                CultureInfo.CurrentUICulture = new CultureInfo("fr-CA");
                var frenchPage = new TestPage(new TestPageViewModel());

                Assert.Equal("Welcome", englishPage.FindByName<Label>("Greeting").Text);
                Assert.Equal("Bienvenue", frenchPage.FindByName<Label>("Greeting").Text);
                // GreetingElement must resolve to the same French text as Greeting.
                Assert.Equal("Bienvenue", frenchPage.FindByName<Label>("GreetingElement").Text);
            }
            finally
            {
                CultureInfo.CurrentUICulture = culture;
            }
        }

        [Fact]
        public void InverseBoolAndAllTrueDriveVisibility()
        {
            var viewModel = new TestPageViewModel { IsReady = true };
            var page = new TestPage(viewModel);
            var idle = page.FindByName<Label>("Idle");
            var ready = page.FindByName<Label>("Ready");

            Assert.True(idle.IsVisible);
            // With IsReady set and IsBusy false, both labels show; setting IsBusy then hides both,
            // so each of them depends on IsBusy inverted.
            Assert.True(ready.IsVisible);

            viewModel.IsBusy = true;

            Assert.False(idle.IsVisible);
            Assert.False(ready.IsVisible);
        }

        [Fact]
        public void IconColorAddsOneIconEffect()
        {
            var image = new Image();
            image.Effects.Add(new IconEffect());

            Icon.SetColor(image, Color.Red);
            // Setting the colour twice, with an IconEffect already added, still leaves a single
            // effect.
            Icon.SetColor(image, Color.Blue);

            Assert.IsType<IconEffect>(Assert.Single(image.Effects));
        }
    }
}
