/*
 * Lets a researcher write a note for one study participant. The page focuses its text editor
 * shortly after it appears. The view model reads the participant id from the Shell query, finds
 * that participant in StudyState each time the page appears and sets up the save command. Saving
 * trims the message and rejects empty text with a UI error. Otherwise it appends a timestamped
 * note, commits the participant and navigates back. If the commit fails, the note is removed and
 * the error is rethrown.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Bravevan.Xamarin.Views;

using DraviRa.Views.Participants.ResearcherNotes.i18n;
using DraviRa.Views.Navigation;
using Bravevan.Xamarin.Effects.iOS;
using System.Collections.Generic;
using Bravevan.Xamarin.ViewModels;
using System.Reactive.Disposables;
using DraviRa.Managers;
using Bravevan.Studies.Entities;
using DraviRa.States;
using Bravevan.Reactive;
using Bravevan.Util;
using DraviRa.Errors;
using System.Linq;
using DraviRa.Commands;
using DraviRa.Managers.Studies;
using System.Windows.Input;
using Bravevan.DependencyInjection;

namespace DraviRa.Views.Participants.ResearcherNotes
{

	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class NewResearcherNotePage : BaseContentPage
	{
		public NewResearcherNotePage() : base(new NewResearcherNotePageViewModel()) {
			InitializeComponent();
		}

		protected override void OnAppearing() {
			base.OnAppearing();

			// ContinueWith runs on a thread-pool thread, so the Focus call is sent back to the
			// main thread, where UI calls must run.
			Task.Delay(300).ContinueWith(_ => Device.BeginInvokeOnMainThread(() => this.TextEditor.Focus()));
		}
	}

	public class NewResearcherNotePageViewModel: BasePageViewModel, IQueryAttributable
	{
		string _message;
		public string Message {
			get => _message;
			set {
				if (String.Equals(_message, value, StringComparison.Ordinal)) return;
				_message = value;
				OnPropertyChanged();
			}
		}

		ICommand _saveNoteCommand;
		public ICommand SaveNoteCommand {
			get => _saveNoteCommand;
			set {
				if (Equals(_saveNoteCommand, value)) return;
				_saveNoteCommand = value;
				OnPropertyChanged();
			}
		}

		StudyParticipant _participant;
		public StudyParticipant Participant {
			get => _participant;
			set {
				if (Equals(_participant, value)) return;
				_participant = value;
				OnPropertyChanged();
			}
		}

		UiState UiState => Injector.Get<UiState>();
		StudyState StudyState => Injector.Get<StudyState>();
		AppManager AppManager => Injector.Get<AppManager>();
		StudyParticipantsManager StudyParticipantsManager => Injector.Get<StudyParticipantsManager>();

		#region Query Parameters
		/// <summary>
		/// Set by ApplyQueryAttributes from the "participant" key, and stays null if that key is
		/// absent.
		/// </summary>
		string ParticipantId;
		#endregion

		public NewResearcherNotePageViewModel() {
			// Any edit to Message clears earlier empty-message errors, so the warning goes away
			// once the user types.
			this.PropertyChangedObservable(nameof(Message))
			.Subscribe(() => UiState.UiErrors.RemoveAllOfType<InvalidResearcherNoteMessageUiError>());
		}

		public void ApplyQueryAttributes(IDictionary<string, string> query) {
			if (query.ContainsKey("participant")) ParticipantId = query["participant"];
		}

		protected override void OnAppearing(bool isFirstAppearance, CompositeDisposable visibilityDisposer) {
			base.OnAppearing(isFirstAppearance, visibilityDisposer);
			AppManager.ExecuteSafely(() => {
				// First throws when no participant has a matching Id, including when no
				// participant id was passed in the query.
				Participant = StudyState.StudyParticipants.First(participant => participant.Id == ParticipantId);

				CommandFactory.Assign(this, _ => _.SaveNoteCommand, async () => {
					var parsedMessage = this.Message?.Trim();
					if (String.IsNullOrEmpty(parsedMessage)) throw new InvalidResearcherNoteMessageUiError();

					// A participant with no notes may have a null list, so the list is created
					// before the note is added.
					if (Participant.ResearcherNotes == null) Participant.ResearcherNotes = new List<ResearcherNote>();
					var note = new ResearcherNote { Message = parsedMessage, CreationTime = DateTime.Now };
					Participant.ResearcherNotes.Add(note);
					
					try {
						await StudyParticipantsManager.Commit(Participant);
					} catch {
						// Removes the unsaved note from the participant in memory, then rethrows
						// so the failure still reaches the command's caller.
						Participant.ResearcherNotes.Remove(note);
						throw;
					}

					// ".." pops back to the previous Shell page, with animation.
					await Shell.Current.GoToAsync("..", true);
				});
			});
		}
	}
}
