/*
 * Drives the page that creates a new study participant or edits an existing one. The navigation
 * query may carry a participantId: ApplyQueryAttributes then takes the matching participant from
 * StudyState, and otherwise starts a blank one. UpdateViewComponents copies the participant into
 * the bound fields, and while the page is visible it runs again whenever the participant list
 * changes. SaveParticipant checks the fields one by one, writes them onto the participant, commits
 * it through StudyParticipantsManager and navigates back. Validation errors are kept per property
 * in PageUiErrors and withdrawn when that property changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Bravevan.DependencyInjection;
using Bravevan.Logging;
using Bravevan.Reactive;
using Bravevan.Studies.Dtos;
using Bravevan.Studies.Entities;
using DraviRa.Commands;
using DraviRa.Managers;
using DraviRa.Managers.Studies;
using DraviRa.States;
using DraviRa.Util;
using DraviRa.Views.Controls.ItemPicker;
using DraviRa.Views.Participants.Edit.i18n;
using Bravevan.TypeConversion;
using Bravevan.Types;
using Bravevan.Util;
using Xamarin.Forms;

namespace DraviRa.Views.Participants.Edit;

public partial class EditParticipantPageViewModel : Bravevan.Xamarin.ViewModels.BasePageViewModel, global::Xamarin.Forms.IQueryAttributable
{
    private static readonly ILogger Logger = ILoggerFactory.ForClass();

    /// <summary>
    /// Picker entry for the V3 device; SaveParticipant and FigureOutSelectedDeviceType compare
    /// selections against this exact instance to map to and from DeviceTypes.BravevanV3.
    /// </summary>
    public static readonly ItemPickerItem BravevanV3DeviceType = new ItemPickerItem
    {
        Title = "BRAVEVAN V3",
        Image = "v3_wearable_white_background.png"
    };

    /// <summary>
    /// Picker entry for the V4 device, which is also used whenever the selection or saved device is
    /// not V3.
    /// </summary>
    public static readonly ItemPickerItem BravevanV4DeviceType = new ItemPickerItem
    {
        Title = "BRAVEVAN V4",
        Image = "brivelia_v4.png"
    };
    
    [ObservableValue]
    private string alias;

    [ObservableValue]
    private bool isAliasEnabled = true;

    [ObservableValue]
    private StudyParticipantGroup[] availableParticipantGroups;

    /// <summary>
    /// -1 means no group is chosen yet; UpdateViewComponents fills it from the participant only
    /// while it is still -1, so a user's pick survives a refresh.
    /// </summary>
    [ObservableValue]
    private int selectedParticipantGroupIndex = -1;

    [ObservableValue]
    private StudySite[] availableStudySites;

    /// <summary>
    /// Same -1 convention as the group index, indexing into AvailableStudySites.
    /// </summary>
    [ObservableValue]
    private int selectedStudySiteIndex = -1;

    [ObservableValue]
    private string bravevanDeviceId;

    [ObservableValue]
    private string saveButtonText;

    [ObservableValue]
    private string pageTitle;
    
    [ObservableValue]
    private ICommand saveParticipantCommand;

    [ObservableValue]
    private ICommand discardAndCloseCommand;

    [ObservableValue]
    private ItemPickerItem selectedBravevanDeviceType;

    [ObservableValue]
    private ItemPickerItem[] bravevanDeviceTypePickerItems = new[] { BravevanV4DeviceType, BravevanV3DeviceType };

    [ObservableValue]
    private ItemPickerItem selectedSkinTone;

    /// <summary>
    /// The localized Title is what gets stored as the participant's SkinTone, and
    /// UpdateViewComponents finds the selection again by matching that Title.
    /// </summary>
    [ObservableValue]
    private ItemPickerItem[] skinTonePickerItems = {
        new() { Title = Content.Pale, Image = "skin_tone_I.png", Subtitle = Content.AlwaysBurns },
        new() { Title = Content.Fair, Image = "skin_tone_II.png", Subtitle = Content.UsuallyBurns },
        new() { Title = Content.Medium, Image = "skin_tone_III.png", Subtitle = Content.SometimeMildBurns },
        new() { Title = Content.Olive, Image = "skin_tone_IV.png", Subtitle = Content.RarelyBurns },
        new() { Title = Content.Brown, Image = "skin_tone_V.png", Subtitle = Content.VeryRarelyBurns },
        new() { Title = Content.Black, Image = "skin_tone_VI.png", Subtitle = Content.NeverBurns }
    };
        
    [ObservableValue]
    private string selectedBravevanHandSide;

    [ObservableValue]
    private string[] availableBravevanHandSites = { Content.Left, Content.Right };
        
    /// <summary>
    /// Errors raised by this page, keyed by the name of the property they belong to, so a change to
    /// that property can withdraw just its errors from UiState.UiErrors.
    /// </summary>
    private Dictionary<string, List<UiError>> PageUiErrors = new();

    /// <summary>
    /// If this page is editing a participant, it will receive the participantId as a property.
    /// </summary>
    private string ParticipantId;

    /// <summary>
    /// If this page is editing a participant, this property will be set with the participant that is to be editied.
    /// </summary>
    private StudyParticipant Participant;

    /// <summary>
    /// Each access resolves the service from the injector instead of holding a reference.
    /// </summary>
    private UiState UiState => Injector.Get<UiState>();
    private AppManager AppManager => Injector.Get<AppManager>();
    private StudyState StudyState => Injector.Get<StudyState>();
    private StudyParticipantsManager StudyParticipantsManager => Injector.Get<StudyParticipantsManager>();

    /// <summary>
    /// StudyState.CurrentStudy must be set before the page is built, since groups and sites are
    /// read from it here and the picker indices point into these arrays.
    /// </summary>
    public EditParticipantPageViewModel()
    {
        // Remove the ui error when any of the properties receive a new value.
        RemoveErrorOnPropertyChanged(nameof(Alias));
        RemoveErrorOnPropertyChanged(nameof(BravevanDeviceId));
        RemoveErrorOnPropertyChanged(nameof(SelectedStudySiteIndex));
        RemoveErrorOnPropertyChanged(nameof(SelectedParticipantGroupIndex));

        // Assign page data
        AvailableParticipantGroups = StudyState.CurrentStudy!.Groups;
        AvailableStudySites = StudyState.CurrentStudy!.Sites;

        // Assign command methods
        CommandFactory.ForClass(this)
            .Assign(@_ => @_.SaveParticipantCommand, SaveParticipant)
            .Assign(@_ => @_.DiscardAndCloseCommand, DiscardAndClose);
    }

    /// <summary>
    /// With a participantId, the participant must already be in StudyState.StudyParticipants or
    /// First throws; without one, a blank StudyParticipant with a null Id is edited, which puts the
    /// page in create mode.
    /// </summary>
    public void ApplyQueryAttributes(IDictionary<string, string> query)
    {
        // We need all the shell navigation to be ready.
        AppManager.ExecuteSafely(() =>
        { 
            if (ParticipantId == null)
            {
                if (query.TryGetValue("participantId", out var participantId))
                {
                    ParticipantId = participantId;
                    Participant = StudyState.StudyParticipants.First(participant => participant.Id == ParticipantId);
                }
                else
                {
                    Participant = new StudyParticipant();
                }

                UpdateViewComponents();
            }
        });
    }

    /// <summary>
    /// Participant.Id decides the mode: null means a new participant, anything else an existing
    /// one.
    /// </summary>
    private void UpdateViewComponents()
    {
        if (Participant.Id == null)
        {
            IsAliasEnabled = true;
            SaveButtonText = Content.CreateParticipant;
            PageTitle = Content.NewParticipant;
            SelectedBravevanDeviceType = FigureOutSelectedDeviceType();
        }
        else
        {
            IsAliasEnabled = false;
            Alias = Participant.Alias;
            // Values the user has already set are kept and only empty ones are filled from the
            // participant, so a refresh of the participant list does not overwrite unsaved edits;
            // Alias is always reloaded because its field is disabled in edit mode.
            SelectedParticipantGroupIndex = SelectedParticipantGroupIndex == -1 ? AvailableParticipantGroups.IndexOf((group) => group.Id == Participant.Group.Id) : SelectedParticipantGroupIndex;
            SelectedStudySiteIndex = SelectedStudySiteIndex == -1 ? AvailableStudySites.IndexOf((site) => site.Id == Participant.Site.Id) : SelectedStudySiteIndex;
            SelectedBravevanDeviceType = FigureOutSelectedDeviceType();
            BravevanDeviceId = BravevanDeviceId ?? Participant.Devices.FirstOrDefault().DeviceId;
            SelectedSkinTone = SelectedSkinTone ?? SkinTonePickerItems.FirstOrDefault(i => i.Title == Participant.SkinTone);
            SelectedBravevanHandSide = SelectedBravevanHandSide ?? Participant.HandPlacement;
            SaveButtonText = Content.SaveParticipant;
            PageTitle = Participant.Alias;   
        }
    }

    /// <summary>
    /// The subscription is disposed through visibilityDisposer, so it runs only while the page is
    /// shown and is made again on each appearance.
    /// </summary>
    protected override void OnAppearing(bool isFirstAppearance, CompositeDisposable visibilityDisposer)
    {
        base.OnAppearing(isFirstAppearance, visibilityDisposer);
            
        // Responds to the participant list state being updated and update components accordingly.
        StudyState.PropertyChangedBehaviorSubject($"{nameof(StudyState.StudyParticipants)}")!.Subscribe(() =>
        {
            // The participant is looked up again because the refreshed list may hold a new
            // instance for the same Id.
            if (ParticipantId != null) Participant = StudyState.StudyParticipants.First(participant => participant.Id == ParticipantId);
            UpdateViewComponents();

        }).DisposeWith(visibilityDisposer);
    }

    /// <summary>
    /// Save the current participant to the StudyParticipantsManager backing down to the repository.
    /// </summary>
    private async Task SaveParticipant()
    {
        // Remove errors this task created
        UiState.UiErrors.RemoveAllOwnedBy(this);
        // An existing participant is changed on a copy, so a save that fails leaves the one in
        // the study state as it was.
        if (Participant.Id != null) Participant = Participant.Convert<StudyParticipantDto>().Convert<StudyParticipant>();

        // Checks run in field order, so with both the alias and the group missing, only the alias
        // error is shown for this save.
        if (string.IsNullOrEmpty(Alias))
            RaisePageUiError(nameof(Alias), Content.AliasMustBeSet);
        Participant.Alias = Alias;
            
        if (SelectedParticipantGroupIndex == -1)
            RaisePageUiError(nameof(SelectedParticipantGroupIndex), Content.CohortMustBeSet);
        Participant.Group = AvailableParticipantGroups[SelectedParticipantGroupIndex];
            
        if (SelectedStudySiteIndex == -1)
            RaisePageUiError(nameof(SelectedStudySiteIndex), Content.SiteMustBeSet);
        Participant.Site = AvailableStudySites[SelectedStudySiteIndex];

        // Trimming only affects the checks: " 42 " passes and parses to 42, "-3" parses but is
        // rejected as negative, and "abc" fails to parse.
        if (string.IsNullOrEmpty(BravevanDeviceId?.Trim()))
            RaisePageUiError(nameof(BravevanDeviceId), Content.DeviceIdMustBeSet);
        var canParseId = int.TryParse(BravevanDeviceId?.Trim(), out var deviceId);
        if (!canParseId || deviceId < 0)
            RaisePageUiError(nameof(BravevanDeviceId), Content.InvalidDeviceId);
            
        // The participant ends up with exactly one device, replacing any earlier ones; any
        // selection other than the V3 entry is saved as BravevanV4.
        Participant.Devices.Clear(); Participant.Devices.Add(new StudyParticipantDevice
        {
            DeviceId = BravevanDeviceId,
            DeviceType = SelectedBravevanDeviceType == BravevanV3DeviceType ? DeviceTypes.BravevanV3 : DeviceTypes.BravevanV4
        });

        // CreationTime is set only when the participant is first created, using local time.
        if (Participant.Id == null) Participant.CreationTime = DateTime.Now;

        Participant.SkinTone = SelectedSkinTone?.Title;
        Participant.HandPlacement = SelectedBravevanHandSide;
            
        // If Commit throws, the await rethrows and navigation is skipped, so the page stays open.
        await StudyParticipantsManager.Commit(Participant);
        await Shell.Current.GoToAsync("..");
    }

    /// <summary>
    /// Only the first saved device counts: editing a participant whose first device is BravevanV3
    /// yields the V3 entry, unless the user has already picked another type.
    /// </summary>
    private ItemPickerItem FigureOutSelectedDeviceType()
    {
        // A type the user already picked wins over the saved device, and new participants default
        // to BRAVEVAN V4.
        if (SelectedBravevanDeviceType != null) return SelectedBravevanDeviceType;
        if (Participant.Devices?.Any() == true)
        {
            var participantDevice = Participant.Devices.First();
            return participantDevice.DeviceType == DeviceTypes.BravevanV3 ? BravevanV3DeviceType : BravevanV4DeviceType;
        }
        return BravevanV4DeviceType;
    }

    /// <summary>
    /// Nothing is committed, so values entered on the page are dropped.
    /// </summary>
    private async Task DiscardAndClose()
    {
        // Remove errors this task created
        UiState.UiErrors.RemoveAllOwnedBy(this);
            
        await Shell.Current.GoToAsync("..");
    }

    /// <summary>
    /// Whenever the named property changes, its errors are withdrawn, so a correction hides the old
    /// message at once.
    /// </summary>
    private void RemoveErrorOnPropertyChanged(string propertyName)
    {
        PropertyChangedObservable(propertyName).Subscribe(_ => { RemovePageUiErrors(propertyName); }); 
    }

    private void RemovePageUiErrors(string propertyName)
    {
        // The list is emptied but kept in the dictionary, so the same errors are not removed from
        // UiState twice.
        if (PageUiErrors.ContainsKey(propertyName))
        {
            var existingErrors = PageUiErrors[propertyName];
            foreach (var existingError in existingErrors) { UiState.UiErrors.Remove(existingError); }
            existingErrors.Clear();
        }
    }

    private void RaisePageUiError(string propertyName, string errorMessage)
    {
        // Each error is owned by this view model and scoped to the page, which lets
        // SaveParticipant and DiscardAndClose clear all of them with RemoveAllOwnedBy.
        var uiError = new UiError(this, UiPresentationScopes.Page, errorMessage);
        var existing = PageUiErrors.GetOrDefault(propertyName, () => new());
        existing.Add(uiError);
        // Throwing here ends the calling method, so SaveParticipant stops at the first failed
        // check and never reaches Commit or navigation; only one error per save is raised, and
        // fields assigned before the throw stay changed on the page's copy of Participant.
        throw uiError;
    }
}
