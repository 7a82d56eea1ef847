/*
 * Shows a list of study view models and runs a pull-to-refresh command. Each change to Studies is
 * pushed into the StudyList layout as its items source. The refresh handler runs RefreshCommand
 * and clears the indicator when the command reports it can execute again.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Linq;
using System.Windows.Input;
using Bravevan.Reactive;
using DraviRa.Views.Studies.List.i18n;
using Bravevan.Xamarin.Bindables;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Studies.List {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StudyListView : ContentView {
        public StudyListView() {
            InitializeComponent();
            // Replacing the Studies collection rebinds the layout, because the setter raises the
            // change this subscription listens for.
            this.PropertyChangedObservable(nameof(Studies))
                .Subscribe(() => BindableLayout.SetItemsSource(StudyList, Studies));
        }

        public IEnumerable<StudyViewModel> Studies {
            get => (IEnumerable<StudyViewModel>) GetValue(StudiesProperty);

            set {
                // Skipping equal values avoids a redundant change notification and rebinding.
                if (Equals(Studies, value)) return;
                SetValue(StudiesProperty, value);
                OnPropertyChanged();
            }
        }

        public ICommand RefreshCommand {
            get => (ICommand) GetValue(RefreshCommandProperty);

            set {
                if (Equals(RefreshCommand, value)) return;
                SetValue(RefreshCommandProperty, value);
                OnPropertyChanged();
            }
        }

        private static ClassBindable<StudyListView> Bindable = new ClassBindable<StudyListView>();

        public static readonly BindableProperty
            StudiesProperty = Bindable.Property<IEnumerable<StudyViewModel>>(nameof(Studies), BindingMode.TwoWay),
            RefreshCommandProperty = Bindable.Property<ICommand>(nameof(RefreshCommand), BindingMode.TwoWay);
        
        // Stop the Xamarin.Forms refresh indicator once the command can execute again
        private void RefreshView_Refreshing(object sender, EventArgs e) {
            if (RefreshCommand is null) return;
            var refreshView = (RefreshView) sender;
            // A named local handler lets it detach itself after the first time the command is
            // executable.
            void CommandChange(object a, EventArgs __) {
                var executed = RefreshCommand.CanExecute(null);
                // While CanExecute is false the command counts as busy, so the indicator keeps
                // spinning.
                if (!executed) return;
                refreshView.IsRefreshing = false;
                RefreshCommand.CanExecuteChanged -= CommandChange;
            }
            // Subscribing before Execute still catches a CanExecuteChanged raised while Execute
            // runs.
            RefreshCommand.CanExecuteChanged += CommandChange;
            RefreshCommand.Execute(null);
        }
    }
}
