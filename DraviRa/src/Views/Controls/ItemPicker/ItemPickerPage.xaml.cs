/*
 * Hosts a Shell page that lists Items and reports which one the user picks, using a view model
 * resolved from the dependency injector. Both the cancel command and the item-selected command
 * push a value into a private subject exposed as OnItemSelected, and then navigate back one level.
 * A caller has to subscribe to OnItemSelected before the user acts, because a plain Rx Subject
 * does not replay past values to later subscribers.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Windows.Input;
using Bravevan.DependencyInjection;
using DraviRa.Commands;
using DraviRa.Views.Controls.ItemPicker._SubComponents;
using DraviRa.Views.Navigation;
using Bravevan.Xamarin;
using Bravevan.Xamarin.ViewModels;
using Bravevan.Xamarin.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Controls.ItemPicker
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemPickerPage : BaseContentPage
    {
        /// <summary>
        /// The view model comes from the injector rather than being created here, and is handed to
        /// the base page.
        /// </summary>
        public ItemPickerPage() : base(Bravevan.DependencyInjection.Injector.Get<ItemPickerPageViewModel>())
        {
            InitializeComponent();
        }
    }

    public class ItemPickerPageViewModel : Bravevan.Xamarin.ViewModels.BasePageViewModel
    {
        public string Title
        {
            get => Get<string>();
            set => Set(value);
        }

        public ICommand CancelCommand
        {
            get => Get<ICommand>();
            set => Set(value);
        }

        public ICommand ItemSelectedCommand
        {
            get => Get<ICommand>();
            set => Set(value);
        }

        public IEnumerable<ItemPickerItem> Items
        {
            get => Get<IEnumerable<ItemPickerItem>>();
            set => Set(value);
        }

        /// <summary>
        /// AsObservable hides the subject's OnNext, so only this view model's commands can emit
        /// selections.
        /// </summary>
        private System.Reactive.Subjects.Subject<ItemPickerItem> _onItemSelected = new System.Reactive.Subjects.Subject<ItemPickerItem>();
        public IObservable<ItemPickerItem> OnItemSelected => _onItemSelected.AsObservable();

        public ItemPickerPageViewModel()
        {
            var commands = CommandFactory.ForClass(this);
            commands.Assign(@_ => @_.CancelCommand, async () =>
            {
                // Null is the cancellation signal, so every subscriber must handle a null item.
                _onItemSelected.OnNext(null);
                // ".." pops back one level in Shell navigation, and true makes the transition
                // animated.
                await Shell.Current.GoToAsync(new ShellNavigationState(".."), true);
            });
            commands.Assign<ItemPickerItem>(@_ => @_.ItemSelectedCommand, async (ItemPickerItem item) =>
            {
                // The choice is emitted before navigating back, so subscribers receive it while
                // the picker is still on the stack.
                _onItemSelected.OnNext(item);
                await Shell.Current.GoToAsync(new ShellNavigationState(".."), true);
            });
        }

        protected override void OnAppearing(bool isFirstAppearance, System.Reactive.Disposables.CompositeDisposable visibilityDisposer)
        {
            base.OnAppearing(isFirstAppearance, visibilityDisposer);
        }
    }
}
