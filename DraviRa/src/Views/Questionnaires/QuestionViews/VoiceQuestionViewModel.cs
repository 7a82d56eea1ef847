/*
 * Drives a questionnaire question that is answered by recording the user's voice. The start
 * command deletes any earlier recording's audio file, resets the state, starts an elapsed-time
 * loop and asks the recordings manager to begin. The stop command ends the recording, copies the
 * recorded file into an in-memory stream for playback and marks the question completed. Answer is
 * rebuilt from the current recording each time it is read. Setters re-raise the derived properties
 * so bindings stay in step, and leaving the page while recording triggers a stop.
 */
using System;
using System.Threading.Tasks;
using System.Reactive.Linq;
using Bravevan.DependencyInjection;
using DraviRa.Commands;
using Bravevan.Reactive;
using Bravevan.MobileDeviceSensors;
using DraviRa.Managers.Questionnaires;
using Bravevan.Studies.Entities;
using DraviRa.Views.Questionnaires.Tabs;
using Bravevan.Studies.Entities.Questionnaires;
using System.Windows.Input;
using System.IO;
using DraviRa.Managers;

namespace DraviRa.Views.Questionnaires.QuestionViews
{
    public class VoiceQuestionViewModel : BasePropertyChangedNotifier, IQuestionViewModel, IQuestionnaireNavigationAware
    {
        private Question question;
        private bool isCompleted = false;
        private Stream audioStream;
        private bool isRecording = false;
        private ICommand startRecordingCommand;
        private ICommand stopRecordingCommand;
        private string elapsedTime;
        private VoiceRecording voiceRecording;

        public Question Question
        {
            get => question;
            set
            {
                if (Equals(question, value)) return;
                question = value;
                // VoiceQuestion and Answer are both computed from the question, so they are
                // notified along with it.
                NotifyOfPropertyChange(() => VoiceQuestion);
                NotifyOfPropertyChange(() => Answer);
                NotifyOfPropertyChange(() => Question);
            }
        }

        public VoiceQuestion VoiceQuestion => Question as VoiceQuestion;

        public bool IsCompleted
        {
            get => isCompleted;
            set
            {
                if (isCompleted == value) return;
                isCompleted = value;
                NotifyOfPropertyChange(() => IsCompleted);
            }
        }

        public Stream AudioStream
        {
            get => audioStream;
            set
            {
                if (Equals(audioStream, value)) return;
                audioStream = value;
                NotifyOfPropertyChange(() => AudioStream);
            }
        }

        public bool IsRecording
        {
            get => isRecording;
            set
            {
                if (isRecording == value) return;
                isRecording = value;
                // ShowElapsedTime reads IsRecording, so every toggle must re-raise it.
                NotifyOfPropertyChange(() => ShowElapsedTime);
                NotifyOfPropertyChange(() => IsRecording);
            }
        }

        public bool HasRecording => VoiceRecording != null;

        public ICommand StartRecordingCommand
        {
            get => startRecordingCommand;
            set
            {
                if (Equals(startRecordingCommand, value)) return;
                startRecordingCommand = value;
                NotifyOfPropertyChange(() => StartRecordingCommand);
            }
        }

        public ICommand StopRecordingCommand
        {
            get => stopRecordingCommand;
            set
            {
                if (Equals(stopRecordingCommand, value)) return;
                stopRecordingCommand = value;
                NotifyOfPropertyChange(() => StopRecordingCommand);
            }
        }

        public string ElapsedTime
        {
            get => elapsedTime;
            set
            {
                if (elapsedTime == value) return;
                elapsedTime = value;
                NotifyOfPropertyChange(() => ElapsedTime);
            }
        }

        /// <summary>
        /// This stays true after recording stops while a recording exists, so the final duration
        /// remains visible.
        /// </summary>
        public bool ShowElapsedTime => IsRecording || HasRecording;

        private VoiceRecording VoiceRecording
        {
            get => voiceRecording;
            set
            {
                if (Equals(voiceRecording, value)) return;
                voiceRecording = value;
                // HasRecording, ShowElapsedTime and Answer are all computed from this field, so
                // each is re-raised when it changes.
                NotifyOfPropertyChange(() => HasRecording);
                NotifyOfPropertyChange(() => ShowElapsedTime);
                NotifyOfPropertyChange(() => Answer);
                NotifyOfPropertyChange(() => VoiceRecording);
            }
        }
        
        /// <summary>
        /// AppManager and the adapter are resolved from the injector on every access, while the
        /// recordings manager is resolved once when the instance is created.
        /// </summary>
        private AppManager AppManager => Injector.Get<AppManager>();
        private VoiceRecordingsManager VoiceRecordingsManager { get; } = Injector.Get<VoiceRecordingsManager>();
        private IAudioRecordingsAdapter AudioRecordingsAdapter => Injector.Get<IAudioRecordingsAdapter>();

        public VoiceQuestionViewModel(Bravevan.Studies.Entities.Questionnaires.Question question)
        {
            Question = question;
            // nameof keeps the command names passed to Assign in step with the properties they
            // populate.
            this.Assign(nameof(StartRecordingCommand), () => StartRecording());
            this.Assign(nameof(StopRecordingCommand), () => StopRecording());
        }

        private async Task StopRecording()
        {
            // Clearing IsRecording first lets the elapsed-time loop exit at its next one-second
            // check.
            IsRecording = false;
            await VoiceRecordingsManager.StopRecording(VoiceRecording);
            
            // The callback rewinds the file stream, copies it into a MemoryStream, then rewinds
            // the copy, so AudioStream starts at position 0 and is held apart from the stream
            // handed to the callback.
            await AudioRecordingsAdapter.GetFileStream(VoiceRecording.AudioFile, async stream =>
            {
                var streamCopy = new MemoryStream();
                stream.Seek(0, SeekOrigin.Begin);
                await stream.CopyToAsync(streamCopy);
                streamCopy.Seek(0, SeekOrigin.Begin);

                AudioStream = streamCopy;
            });

            // Completion is flagged only after the audio copy has been awaited.
            IsCompleted = true;
        }
        
        private async Task StartRecording()
        {
            // Recording again discards the previous audio file before a new recording replaces it.
            if (VoiceRecording != null)
                await AudioRecordingsAdapter.DeleteFile(VoiceRecording.AudioFile);
            
            AudioStream = null;
            IsCompleted = false;
            // IsRecording must be true before the timer starts, because the loop checks it first
            // and would exit at once.
            IsRecording = true;
            StartCountingElapsedTime();
            // The new recording carries the question's Verbatim text.
            VoiceRecording = new VoiceRecording { Verbatim = VoiceQuestion.Verbatim };
            try
            {
                await VoiceRecordingsManager.StartRecording(VoiceRecording);
            }
            catch (Exception)
            {
                // Resetting IsRecording stops the timer loop before the failure is rethrown to the
                // command.
                IsRecording = false;
                throw;
            }
        }

        /// <summary>
        /// Runs without being awaited and updates about once per second as minutes:seconds; for
        /// example, 75 seconds after the start it shows "01:15".
        /// </summary>
        private void StartCountingElapsedTime() => AppManager.ExecuteSafely(async () =>
        {
            var startTime = DateTime.Now;
            while (IsRecording)
            {
                ElapsedTime = $"{DateTime.Now - startTime:mm\\:ss}";
                await Task.Delay(TimeSpan.FromSeconds(1));
            }
        });

        public void OnAppearing(IQuestionnaireNavigationController tabsController) { }

        public void OnDisappearing()
        {
            // Only an active recording is stopped; the stop runs through ExecuteSafely and is not
            // awaited.
            if (IsRecording)
                AppManager.ExecuteSafely(StopRecording);
        }

        /// <summary>
        /// Null until a recording has been started; otherwise a new VoiceAnswer is built on each
        /// read, tying the question id to the current recording.
        /// </summary>
        public Answer Answer => VoiceRecording == null ? null : new VoiceAnswer
        {
            QuestionId    = Question.Id,
            VoiceRecording = VoiceRecording,
        };
    }
}
