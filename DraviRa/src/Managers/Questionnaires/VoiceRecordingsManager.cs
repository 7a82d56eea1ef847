/*
 * Records one voice answer at a time through the audio adapter and finds local recordings by a
 * shared file-name prefix. StartRecording claims a single current-recording slot and names the
 * file from the start time. StopRecording must receive that same object; it stores the produced
 * audio file on it and frees the slot. Initialize prepares the adapter and deletes every prefixed
 * file whenever the app state reports a logout.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bravevan.DependencyInjection;
using Bravevan.Logging;
using Bravevan.MobileDeviceSensors;
using Bravevan.MobileDeviceSensors.Entities;
using Bravevan.Studies.Entities;
using DraviRa.States;
using Bravevan.Types;
using Bravevan.Xamarin.Managers;
using static Bravevan.DependencyInjection.Injector;

namespace DraviRa.Managers.Questionnaires {
	[Singleton(ActivationTypes.NewInstance)]
	public class VoiceRecordingsManager {
		static readonly ILogger Logger = ILoggerFactory.ForClass();
		const string VoiceRecordingFilesPrefix = "StudyAppRecording_";

        public bool IsRecording => CurrentVoiceRecording != null;

		AppState AppState => Get<AppState>();
		AppManager AppManager => Get<AppManager>();
		
		IAudioRecordingsAdapter AudioRecordingAdapter => Get<IAudioRecordingsAdapter>();

		VoiceRecording CurrentVoiceRecording { get; set; }

		public async Task Initialize() {
			await AudioRecordingAdapter.Initialize();
			AppState.OnLogoutObservable.SubscribeSafely(ClearMemory);
		}

		/// <summary>
		/// The list is rebuilt on each access, so callers get a snapshot, and files without the
		/// prefix are never included.
		/// </summary>
		public IEnumerable<AudioFile> VoiceRecordingFiles => AudioRecordingAdapter
			.AudioFiles
			.Where(f => f.ContentId.StartsWith(VoiceRecordingFilesPrefix))
			.ToArray();

		public async Task StartRecording(VoiceRecording voiceRecording) {
			ThrowIfAlreadyStarted();
			CurrentVoiceRecording = voiceRecording;
			Task recordingTask;
			try {
				// Any earlier file is removed while the old LocalFileId is still known, because
				// the next lines overwrite it.
				await DeleteIfPreviousAudioFileIfExists(voiceRecording);
				voiceRecording.Time = System.DateTime.Now;
				// The name is the prefix plus the time as yyyyMMdd_HHmmss; a 14:05:09 start ends
				// in _140509. Two starts within the same second would get the same name.
				voiceRecording.LocalFileId = $"{VoiceRecordingFilesPrefix}{voiceRecording.Time:yyyyMMdd_HHmmss}";
				recordingTask = await AudioRecordingAdapter.StartRecorder(voiceRecording.LocalFileId);
			} catch {
				CurrentVoiceRecording = null;
				throw;
			}
			// The recorder task is awaited outside the try block. Only setup failures clear the
			// slot; an error while recording leaves it set.
			await recordingTask;
		}

		/// <summary>
		/// Matching uses Contains, not equality, and the first match wins; the result is null when
		/// nothing matches.
		/// </summary>
		public AudioFile GetFileByContentId(string fileName) => AudioRecordingAdapter.AudioFiles.FirstOrDefault(f => f.ContentId.Contains(fileName));

		public async Task StopRecording(VoiceRecording voiceRecording) {
			ThrowIfVoiceRecordingsDontMatch(CurrentVoiceRecording, voiceRecording);
			AudioFile audioFile = await AudioRecordingAdapter.StopRecorder();
			CurrentVoiceRecording.AudioFile = audioFile;
			// The slot is cleared only after StopRecorder returns; if that call throws, the
			// recording still counts as current.
			CurrentVoiceRecording = null;
			Logger.TraceFn(audioFile.Name);
		}

		async Task ClearMemory() {
			foreach (AudioFile file in VoiceRecordingFiles) {
				await AudioRecordingAdapter.DeleteFile(file);
			}
		}

		async Task DeleteIfPreviousAudioFileIfExists(VoiceRecording voiceRecording) {
			if (voiceRecording.HasLocalFile) await DeleteLocalVoiceRecordingFile(voiceRecording.LocalFileId);
		}

		async Task DeleteLocalVoiceRecordingFile(string fileName) {
			AudioFile file = GetFileByContentId(fileName);
			if (file != null) await AudioRecordingAdapter.DeleteFile(file);
		}

		void ThrowIfAlreadyStarted() {
			if (IsRecording)  throw new BaseError("Voice recorder already started!");
		}
		
		static void ThrowIfVoiceRecordingsDontMatch(VoiceRecording currentVoiceRecording, VoiceRecording stoppedVoiceRecording) {
			if (currentVoiceRecording != stoppedVoiceRecording)  throw new BaseError($"Voice recording mismatch! Current: {currentVoiceRecording.LocalFileId} doesn't match {stoppedVoiceRecording.LocalFileId}!");
		}
	}
}
