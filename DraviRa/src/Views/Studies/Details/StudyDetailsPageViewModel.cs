/*
 * Backs a study details page: it takes a study id from Shell navigation query attributes and looks
 * that study up among the logged-in researcher's studies. While the page is visible, it rebuilds a
 * grouped participant list whenever the shared state's participants, the search text or the
 * ongoing-at-top toggle changes. Each rebuild copies the participants, filters them by alias,
 * sorts them newest first, wraps them in view models and groups them by creation day, with an
 * optional ongoing-session group first. It also drives the search bar's visibility, its icon
 * colors and a filter count, and keeps the ongoing-at-top choice in Preferences.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Text.RegularExpressions;
using System.Windows.Input;
using Bravevan.DependencyInjection;
using Bravevan.Reactive;
using DraviRa.Commands;
using DraviRa.Extensions;
using DraviRa.Managers;
using DraviRa.Managers.Studies;
using DraviRa.States;
using Bravevan.Studies.Entities;
using Bravevan.Util.DatesAndTime;
using Bravevan.Xamarin.Managers;
using Bravevan.Xamarin.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DraviRa.Views.Studies.Details
{
    /// <summary>
    /// Shell calls ApplyQueryAttributes with the navigation query because of IQueryAttributable;
    /// OnAppearing then wires the reactive rebuild for each visible period.
    /// </summary>
    public class StudyDetailsPageViewModel : BasePageViewModel, IQueryAttributable
    {
        /// <summary>
        /// Both properties resolve their instance from the Injector on every access rather than
        /// caching it.
        /// </summary>
        private AppManager AppManager => Injector.Get<AppManager>();
        private StudyState StudyState => Injector.Get<StudyState>();

        private global::Bravevan.Studies.Entities.Study study;

        public global::Bravevan.Studies.Entities.Study Study
        {
            get => study;
            set
            {
                study = value;
                RaisePropertyChanged(nameof(Study));
            }
        }

        #region searchbar

        /// <summary>
        /// White matches the colors that ToggleSearchbarVisibility sets for the hidden search bar,
        /// which is the initial state.
        /// </summary>
        private Color searchIconColor = Color.White;

        public Color SearchIconColor
        {
            get => searchIconColor;
            set
            {
                if (searchIconColor == value) return;
                searchIconColor = value;
                RaisePropertyChanged(nameof(SearchIconColor));
            }
        }

        private bool searchbarIsVisible = false;

        public bool SearchbarIsVisible
        {
            get => searchbarIsVisible;
            set
            {
                if (searchbarIsVisible == value) return;
                searchbarIsVisible = value;
                RaisePropertyChanged(nameof(SearchbarIsVisible));
            }
        }

        private Color searchIconBackgroundColor;

        public Color SearchIconBackgroundColor
        {
            get => searchIconBackgroundColor;
            set
            {
                if (searchIconBackgroundColor == value) return;
                searchIconBackgroundColor = value;
                RaisePropertyChanged(nameof(SearchIconBackgroundColor));
            }
        }

        private bool searchIconBackgroundIsVisible;

        public bool SearchIconBackgroundIsVisible
        {
            get => searchIconBackgroundIsVisible;
            set
            {
                if (searchIconBackgroundIsVisible == value) return;
                searchIconBackgroundIsVisible = value;
                RaisePropertyChanged(nameof(SearchIconBackgroundIsVisible));
            }
        }

        private bool atLeastOneFilter = false;

        public bool AtLeastOneFilter
        {
            get => atLeastOneFilter;
            set
            {
                if (atLeastOneFilter == value) return;
                atLeastOneFilter = value;
                RaisePropertyChanged(nameof(AtLeastOneFilter));
            }
        }

        private int numberOfFilters;

        public int NumberOfFilters
        {
            get => numberOfFilters;
            set
            {
                if (numberOfFilters == value) return;
                numberOfFilters = value;
                RaisePropertyChanged(nameof(NumberOfFilters));
            }
        }

        private string searchBarText;

        public string SearchBarText
        {
            get => searchBarText;
            set
            {
                // Ordinal comparison means only a real text change raises PropertyChanged, and
                // each such change triggers a participant rebuild in OnAppearing.
                if (string.Equals(searchBarText, value, StringComparison.Ordinal)) return;
                searchBarText = value;
                RaisePropertyChanged(nameof(SearchBarText));
            }
        }
        
        private ICommand createParticipantCommand;
        
        public ICommand CreateParticipantCommand
        {
            get => createParticipantCommand;
            set
            {
                if (Equals(createParticipantCommand, value)) return;
                createParticipantCommand = value;
                RaisePropertyChanged(nameof(CreateParticipantCommand));
            }
        }

        private ICommand toggleSearchbarVisibilityCommand;

        public ICommand ToggleSearchbarVisibilityCommand
        {
            get => toggleSearchbarVisibilityCommand;
            set
            {
                if (Equals(toggleSearchbarVisibilityCommand, value)) return;
                toggleSearchbarVisibilityCommand = value;
                RaisePropertyChanged(nameof(ToggleSearchbarVisibilityCommand));
            }
        }

        private ICommand searchParticipantCommand;

        public ICommand SearchParticipantCommand
        {
            get => searchParticipantCommand;
            set
            {
                if (Equals(searchParticipantCommand, value)) return;
                searchParticipantCommand = value;
                RaisePropertyChanged(nameof(SearchParticipantCommand));
            }
        }
        #endregion searchbar

        #region participants
        
        private IGrouping<string, Views.Participants.List.StudyParticipantViewModel>[] participants;

        public IGrouping<string, Views.Participants.List.StudyParticipantViewModel>[] Participants
        {
            get => participants;
            set
            {
                // Equals on arrays compares references, so every rebuild's new array raises
                // PropertyChanged even if its contents are unchanged.
                if (Equals(participants, value)) return;
                participants = value;
                RaisePropertyChanged(nameof(Participants));
            }
        }

        private bool showOngoingParticipantsAtTop = false;
        
        public bool ShowOngoingParticipantsAtTop
        {
            get => showOngoingParticipantsAtTop;
            set
            {
                if (showOngoingParticipantsAtTop == value) return;
                showOngoingParticipantsAtTop = value;
                RaisePropertyChanged(nameof(ShowOngoingParticipantsAtTop));
            }
        }
        #endregion participants
        
        #region private class fields and dto fields
        
        private StudyManager StudyManager = Injector.Get<StudyManager>();
        private StudyDataManager StudyDataManager = Injector.Get<StudyDataManager>();
        private StudyParticipantsManager StudyParticipantsManager = Injector.Get<StudyParticipantsManager>();

        /// <summary>
        /// Stays null until a query carrying "studyId" arrives.
        /// </summary>
        private int? StudyId;
        #endregion

        public StudyDetailsPageViewModel()
        {
            // Defaults to true when no preference is stored; this runs before OnAppearing
            // subscribes, so the initial assignment triggers no rebuild.
            ShowOngoingParticipantsAtTop = Preferences.Get(nameof(ShowOngoingParticipantsAtTop), true);
            
            // Navigates to the "EditParticipantPage" route.
            CommandFactory.Assign(this, @_ => @_.CreateParticipantCommand, () => Shell.Current.GoToAsync("EditParticipantPage"));
            CommandFactory.Assign(this, @_ => @_.ToggleSearchbarVisibilityCommand, ToggleSearchbarVisibility);
        }
        
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // int.Parse throws on a non-numeric id, and First throws when no study has that id;
            // both run inside the ExecuteSafely delegate. A query without "studyId" leaves Study
            // unchanged.
            AppManager.ExecuteSafely(() =>
            {
                if (query.TryGetValue("studyId", out var studyId))
                {
                    StudyId = int.Parse(studyId);
                    Study = StudyState.LoggedInResearcherStudies.First(study => study.Id == StudyId);
                }
            });
        }

        protected override void OnAppearing(bool isFirstAppearance, System.Reactive.Disposables.CompositeDisposable visibilityDisposer)
        {
            base.OnAppearing(isFirstAppearance, visibilityDisposer);

            var loadStudyParticipantsFromStudyState = StudyState.PropertyChangedBehaviorSubject(nameof(StudyState.StudyParticipants));
            var startSearchParticipantEvents = this.PropertyChangedBehaviorSubject(nameof(SearchBarText));
            var toggleOngoingParticipantsAtTop = this.PropertyChangedBehaviorSubject(nameof(ShowOngoingParticipantsAtTop))
                .Delay(TimeSpan.FromMilliseconds(200)); // The event is too fast and the PropertyChanged event is triggered while the properties do not have the new value

            // Each source is reduced to Unit so that any one of the three triggers the same full
            // rebuild.
            Observable.Merge(
                    loadStudyParticipantsFromStudyState.Unit(),
                    startSearchParticipantEvents.Unit(),
                    toggleOngoingParticipantsAtTop.Unit()
                )
                .SubscribeSafely(() =>
                {
                    // Filtering runs before sorting, and sorting before grouping, because GroupBy
                    // keeps groups in the order their first elements appear; this puts the newest
                    // day's group first.
                    var participants = LoadParticipantsFromAppState();
                    var filteredParticipants = SearchParticipants(participants);
                    filteredParticipants = SortParticipantsByCreationTimeDescending(filteredParticipants);
                    var participantViewModels = filteredParticipants.Select(participant => new Views.Participants.List.StudyParticipantViewModel(participant));
                    Participants = GroupParticipantsByGroupingKeys(participantViewModels);
                    
                    // Runs after every rebuild, so the filter count follows the current search
                    // text.
                    SetNumberFilterLabel();
                    SetFilterLabelVisibility();
                })
                .DisposeWith(visibilityDisposer);

            // Uses the delayed stream, so the preference is written about 200 ms after the toggle,
            // with the value the property then holds.
            toggleOngoingParticipantsAtTop
                .SubscribeSafely(() => Preferences.Set(nameof(ShowOngoingParticipantsAtTop), ShowOngoingParticipantsAtTop))
                .DisposeWith(visibilityDisposer);
        }

        /// <summary>
        /// A null participant list in the state yields an empty sequence, so the later steps never
        /// see null.
        /// </summary>
        private IEnumerable<StudyParticipant> LoadParticipantsFromAppState()
        {
            // Local copy of the list to avoid concurent list change with iteration as the state may change
            return StudyState.StudyParticipants?.ToArray() ?? new StudyParticipant[0];
        }
        
        private static IEnumerable<StudyParticipant> SortParticipantsByCreationTimeDescending(IEnumerable<StudyParticipant> participants)
        {
            // LINQ ordering is stable, and the second OrderByDescending starts a new primary sort,
            // so participants with equal CreationTime keep descending Id order. Example: A(Id 3,
            // 10:00), B(Id 5, 10:00) and C(Id 1, no time) sort as B, A, C, because a null time
            // becomes DateTime.MinValue and sorts last.
            var sortParticipantId = participants.OrderByDescending(p => p.Id);
            var sortParticipantCreationTimeOrder = sortParticipantId.OrderByDescending(p => p.CreationTime ?? DateTime.MinValue);
            return sortParticipantCreationTimeOrder;
        }

        private IGrouping<string, Views.Participants.List.StudyParticipantViewModel>[] GroupParticipantsByGroupingKeys(IEnumerable<Views.Participants.List.StudyParticipantViewModel> participantsViewModels)
        {
            var groupedByGroupingKeys = participantsViewModels.GroupBy(ExtractGroupingKeys);
            // The ongoing-session key scores 1 and all other keys score 0, so the descending order
            // puts that group first. The stable sort keeps the date groups in their incoming
            // newest-first order.
            var ordered = groupedByGroupingKeys.OrderByDescending(grouping => grouping.Key == i18n.Content.OngoingSession ? 1 : 0);
            return ordered.ToArray();
        }

        private string ExtractGroupingKeys(Views.Participants.List.StudyParticipantViewModel participantViewModel)
        {
            // Ongoing participants get their own group only while the toggle is on; otherwise they
            // fall into their creation-day group.
            if (ShowOngoingParticipantsAtTop && participantViewModel.IsOngoing)
                return i18n.Content.OngoingSession;

            // A participant with no CreationTime goes to the UnknownDate group. Otherwise only the
            // date part is used, so everyone created on the same day shares one group key.
            return participantViewModel.Participant.CreationTime is null
                ? i18n.Content.UnknownDate
                : participantViewModel.Participant.CreationTime?.Date.ToHumanFriendlyDateString();
        }
        
        /// <summary>
        /// The two states swap the icon and background colors, and the icon background shows only
        /// while the search bar is open.
        /// </summary>
        private void ToggleSearchbarVisibility()
        {
            if (SearchbarIsVisible)
            {
                SearchbarIsVisible = false;
                SearchIconBackgroundIsVisible = false;
                SearchIconColor = Color.White;
                SearchIconBackgroundColor = Styles.DesignConstants.SelbeVanGreen;
            }
            else
            {
                SearchbarIsVisible = true;
                SearchIconBackgroundIsVisible = true;
                SearchIconColor = Styles.DesignConstants.SelbeVanGreen;
                SearchIconBackgroundColor = Color.White;
            }
        }
        
        /// <summary>
        /// Only the search text counts as a filter, so the result is always 0 or 1.
        /// </summary>
        private void SetNumberFilterLabel()
        {
            NumberOfFilters = 0;
            if (!string.IsNullOrEmpty(SearchBarText))
                NumberOfFilters++;
        }

        private void SetFilterLabelVisibility()
        {
            AtLeastOneFilter = NumberOfFilters > 0;
        }
        
        private IEnumerable<StudyParticipant> SearchParticipants(IEnumerable<StudyParticipant> participants)
        {
            if (string.IsNullOrEmpty(SearchBarText))
                return participants;
            
            // Removes every whitespace character, so "ab 12" becomes "ab12" and then also matches
            // the alias "AB12".
            var addHyphenSearchbarText = Regex.Replace(SearchBarText, "\\s", "");
            // Escaping makes the search a literal substring match, so "a.b" matches only a real
            // dot and not any character.
            var escapedPattern = Regex.Escape(addHyphenSearchbarText);
            
            // Case is ignored: the text "AB" matches the alias "xab1". The pattern is rebuilt on
            // every rebuild because the search text may have changed.
            var regexFilter = new Regex(escapedPattern, RegexOptions.IgnoreCase);

            var searchedParticipants = participants.Where(participant =>
                regexFilter.IsMatch(participant.Alias));
            
            return searchedParticipants;
        }
    }
}
