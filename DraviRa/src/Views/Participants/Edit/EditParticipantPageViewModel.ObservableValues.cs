/*
 * Gives each backing field of the participant edit view model a public property with the
 * capitalized name. Each setter goes through SetProperty, so bindings can read and write the field
 * and are told when its value changes.
 */
using System.Windows.Input;
using Bravevan.Studies.Entities;
using DraviRa.Views.Controls.ItemPicker;

namespace DraviRa.Views.Participants.Edit;

/// <summary>
/// The properties of the [ObservableValue] fields.
/// </summary>
public partial class EditParticipantPageViewModel
{
    public string Alias { get => alias; set => SetProperty(ref alias, value); }
    public bool IsAliasEnabled { get => isAliasEnabled; set => SetProperty(ref isAliasEnabled, value); }
    public StudyParticipantGroup[] AvailableParticipantGroups { get => availableParticipantGroups; set => SetProperty(ref availableParticipantGroups, value); }
    /// <summary>
    /// An index into AvailableParticipantGroups. As with the study site index and its array, the
    /// two setters are independent, so whoever replaces the array must also set a matching index.
    /// </summary>
    public int SelectedParticipantGroupIndex { get => selectedParticipantGroupIndex; set => SetProperty(ref selectedParticipantGroupIndex, value); }
    public StudySite[] AvailableStudySites { get => availableStudySites; set => SetProperty(ref availableStudySites, value); }
    public int SelectedStudySiteIndex { get => selectedStudySiteIndex; set => SetProperty(ref selectedStudySiteIndex, value); }
    public string BravevanDeviceId { get => bravevanDeviceId; set => SetProperty(ref bravevanDeviceId, value); }
    public string SaveButtonText { get => saveButtonText; set => SetProperty(ref saveButtonText, value); }
    public string PageTitle { get => pageTitle; set => SetProperty(ref pageTitle, value); }
    /// <summary>
    /// Commands are notifying properties too, so a command assigned after the view has bound still
    /// reaches it.
    /// </summary>
    public ICommand SaveParticipantCommand { get => saveParticipantCommand; set => SetProperty(ref saveParticipantCommand, value); }
    public ICommand DiscardAndCloseCommand { get => discardAndCloseCommand; set => SetProperty(ref discardAndCloseCommand, value); }
    /// <summary>
    /// The selected item is kept apart from its list of choices and is not checked against that
    /// list here; the skin tone pair below works the same way.
    /// </summary>
    public ItemPickerItem SelectedBravevanDeviceType { get => selectedBravevanDeviceType; set => SetProperty(ref selectedBravevanDeviceType, value); }
    public ItemPickerItem[] BravevanDeviceTypePickerItems { get => bravevanDeviceTypePickerItems; set => SetProperty(ref bravevanDeviceTypePickerItems, value); }
    public ItemPickerItem SelectedSkinTone { get => selectedSkinTone; set => SetProperty(ref selectedSkinTone, value); }
    public ItemPickerItem[] SkinTonePickerItems { get => skinTonePickerItems; set => SetProperty(ref skinTonePickerItems, value); }
    /// <summary>
    /// A plain string, not an ItemPickerItem, and nothing here matches it against
    /// AvailableBravevanHandSites.
    /// </summary>
    public string SelectedBravevanHandSide { get => selectedBravevanHandSide; set => SetProperty(ref selectedBravevanHandSide, value); }
    public string[] AvailableBravevanHandSites { get => availableBravevanHandSites; set => SetProperty(ref availableBravevanHandSites, value); }
}
