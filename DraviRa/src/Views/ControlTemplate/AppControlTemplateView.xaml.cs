/*
 * Hosts an app-wide overlay that stacks UI messages at the bottom of the screen and slides a
 * synchronization panel up while study data syncs. A single static view model is shared by every
 * template instance. It copies additions and removals from the UiState message collection into its
 * own observable collection, keeping global messages and page-scoped messages owned by the current
 * page's binding context. Shell navigation swaps messages: non-global ones are dropped before
 * navigating and the new page's messages are added afterwards. The view watches the view model's
 * synchronizing flag to animate the panel.
 */
namespace DraviRa.Views.ControlTemplate
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.Linq;
    using Bravevan.DependencyInjection;
    using Bravevan.Reactive;
    using DraviRa.States;
    using DraviRa.Views.UiMessages;
    using Bravevan.Types;
    using Bravevan.Xamarin.Entities.UiMessages;
    using Xamarin.Forms;


    public partial class AppControlTemplateView : RelativeLayout
    {
        /// <summary>
        /// Because this is static, every template instance binds to the same view model, and its
        /// subscriptions are set up once, when the type is initialized.
        /// </summary>
        internal static readonly AppControlTemplateViewModel ViewModel = new AppControlTemplateViewModel();

        private static readonly int PaddingBottom = 5;


        public AppControlTemplateView()
        {
            InitializeComponent();
            BindingContext = ViewModel;

            // The constraint is a function of the parent height, so the container's vertical
            // position is recomputed from its current content whenever the layout evaluates it.
            RelativeLayout.SetYConstraint(UiMessagesContainer, Constraint.RelativeToParent(parent => ComputeUiMessagePanelYPosition(parent.Height)));

            ShowSynchronizationPanelWhenSynchronizing();
        }


        /// <summary>
        /// Example: screen 800, vertical padding 10, content 120 gives 800 - 120 - 5 - 10 = 665.
        /// With no children it gives 800 + 10 = 810, which places the container just below the
        /// bottom edge.
        /// </summary>
        private double ComputeUiMessagePanelYPosition(double screenHeight)
        {
            var uiMessagesPadding = UiMessagesContainer.Padding.VerticalThickness;

            if (UiMessagesContainer.Children.Count > 0)
                return screenHeight - GetUiMessagesContainerContentHeight() - PaddingBottom - uiMessagesPadding;
            else
                return screenHeight + uiMessagesPadding;
        }


        private double GetUiMessagesContainerContentHeight()
        {
            var containerChildren = UiMessagesContainer.Children;
            // Each container child is cast to a RelativeLayout whose first child is the message
            // view, so any other kind of child throws here. Each view's height counts its vertical
            // margin.
            var uiMessageViewHeights = containerChildren.Select(x => ((RelativeLayout) x).Children[0]).Select(GetUiMessageViewHeight);
            var totalContentHeight = uiMessageViewHeights.Sum();
            return totalContentHeight;
        }


        private double GetUiMessageViewHeight(View uiMessageView) => uiMessageView.Height + uiMessageView.Margin.VerticalThickness;


        private void ShowSynchronizationPanelWhenSynchronizing()
        {
            ViewModel
                .PropertyChangedObservable(nameof(AppControlTemplateViewModel.IsSynchronizing))
                .Subscribe(() =>
                {
                    // Only IsSynchronizing is observed, so changing HideSynchronizationPanel alone
                    // takes effect at the next sync change.
                    if (ViewModel.IsSynchronizing && !ViewModel.HideSynchronizationPanel)
                        ShowSynchronizationPanel();
                    else
                        HideSynchronizationPanel();
                });
        }


        private void HideSynchronizationPanel()
        {
            // Returns the panel to its laid-out position over 300 ms.
            SynchronizationPanel.TranslateTo(0, 0, 300);
        }


        private void ShowSynchronizationPanel()
        {
            // Example: height 40 and top margin 8 move the panel up by 28.
            var halfHeight = SynchronizationPanel.Height / 2.0;
            var relativeTranslateY = halfHeight + SynchronizationPanel.Margin.Top;
            SynchronizationPanel.TranslateTo(0, -relativeTranslateY, 300);
        }
    }


    internal class AppControlTemplateViewModel: ReactiveModel
    {
        public bool IsSynchronizing { get => isSynchronizing; set => SetProperty(ref isSynchronizing, value); }

        public bool HideSynchronizationPanel { get => hideSynchronizationPanel; set => SetProperty(ref hideSynchronizationPanel, value); }

        /// <summary>
        /// The state is resolved through Injector on every access, not cached.
        /// </summary>
        private UiState UiState => Injector.Get<UiState>();

        private AppState AppState => Injector.Get<AppState>();

        public ObservableCollection<UiMessageViewModel> UiMessageViewModels { get; } = new ObservableCollection<UiMessageViewModel>();


        public AppControlTemplateViewModel()
        {
            ForwardUiStateUiMessagesToUiMessageViewModels();

            AppState
                .PropertyChangedObservable(nameof(AppState.SynchronizingStudyData))
                .Subscribe(() => IsSynchronizing = AppState.IsInitialized && AppState.SynchronizingStudyData);
        }


        /// <summary>
        /// Nothing else in this class reacts to navigation, so page-scoped messages are refreshed
        /// only once a shell is wired here.
        /// </summary>
        public void SetupNavigationEventsInShell(Shell shell)
        {
            shell.Navigating += (s, a) => HideNonGlobalUiMessage();
            shell.Navigated += (s, a) => ShowMessagesSpecificToCurrentPage();
        }


        private void HideNonGlobalUiMessage()
        {
            // ToArray snapshots the matches so removal does not modify the collection while it is
            // being enumerated.
            var messagesToRemove = UiMessageViewModels.Where(IsNotGlobal).ToArray();
            foreach (var messageToRemove in messagesToRemove)
                UiMessageViewModels.Remove(messageToRemove);
        }


        private void ShowMessagesSpecificToCurrentPage()
        {
            var messagesToShow = UiState.UiMessages.Where(IsSpecificToCurrentPage).ToArray();
            foreach (var uiMessage in messagesToShow)
                UiMessageViewModels.Add(new UiMessageViewModel(uiMessage));
        }


        private static bool IsNotGlobal(UiMessageViewModel viewModel) => viewModel.UiMessage.Scope != UiPresentationScopes.Global;

        private static bool IsGlobal(UiMessage uiMessage) => uiMessage.Scope == UiPresentationScopes.Global;

        /// <summary>
        /// Reads Shell.Current.CurrentPage at call time, so the result depends on which page is
        /// current when a message arrives or navigation completes.
        /// </summary>
        private static bool IsSpecificToCurrentPage(UiMessage uiMessage) =>
            uiMessage.Scope == UiPresentationScopes.Page &&
            uiMessage.Owner == Shell.Current.CurrentPage.BindingContext;


        private void ForwardUiStateUiMessagesToUiMessageViewModels()
        {
            UiState.UiMessages.CollectionChanged += (s, a) =>
            {
                // Only Add and Remove are mirrored; Replace, Move and Reset leave
                // UiMessageViewModels unchanged.
                if (a.Action == NotifyCollectionChangedAction.Add)
                    AddNewMessagesToViewModel(a.NewItems);
                else if (a.Action == NotifyCollectionChangedAction.Remove)
                    RemoveMessagesFromViewModel(a.OldItems);
            };
        }


        private void AddNewMessagesToViewModel(System.Collections.IList newUiMessages)
        {
            var newUiMessageViewModels = newUiMessages
                .Cast<UiMessage>()
                .Where(uiMessage => IsGlobal(uiMessage) || IsSpecificToCurrentPage(uiMessage))
                .Select(uiMessage => new UiMessageViewModel(uiMessage));
            foreach (var uiMessageViewModel in newUiMessageViewModels)
                UiMessageViewModels.Add(uiMessageViewModel);
        }


        private void RemoveMessagesFromViewModel(System.Collections.IList messagesToRemove)
        {
            foreach (var removedMessage in messagesToRemove.Cast<UiMessage>())
            {
                // Every view model wrapping the removed message is dropped, so repeated wrappers
                // of one message are all cleared.
                var modelsToRemove = UiMessageViewModels.Where(vm => vm.UiMessage == removedMessage).ToArray();
                foreach (var viewModelToRemove in modelsToRemove)
                    UiMessageViewModels.Remove(viewModelToRemove);
            }
        }


        /// <summary>
        /// Backing fields written through SetProperty by the two flag properties.
        /// </summary>
        bool isSynchronizing;

        bool hideSynchronizationPanel;
    }
}
