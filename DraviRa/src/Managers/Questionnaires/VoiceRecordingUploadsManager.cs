/*
 * Uploads voice answers recorded on this device. If no local recording files exist, it stops
 * before contacting the server. Otherwise it loads the study's questionnaire events, groups each
 * event's voice recordings into a set and attaches the matching local audio file to each
 * recording. For each recording with a file, it creates a server file record, uploads the audio,
 * saves the record id back into the event and deletes the local file. A failure on one recording
 * is logged and tracked, and the loop moves on to the next one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bravevan.DependencyInjection;
using Bravevan.FilesDatabase.Entities;
using Bravevan.FilesDatabase.Services;
using Bravevan.FilesDatabase.Services.Parameters;
using Bravevan.Logging;
using Bravevan.MobileDeviceSensors;
using Bravevan.MobileDeviceSensors.Entities;
using Bravevan.Studies.Entities;
using Bravevan.Studies.Entities.Questionnaires;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.Studies.Services.Parameters;
using Bravevan.Types;
using static Bravevan.DependencyInjection.Injector;
using FileInfo = Bravevan.FilesDatabase.Entities.FileInfo;

namespace DraviRa.Managers.Questionnaires {
	[Singleton(ActivationTypes.NewInstance)]
	internal class VoiceRecordingUploadsManager {
		static readonly ILogger Logger = ILoggerFactory.ForClass();
		public const string VoiceRecordingsFileContainer = "study-app-voice-recordings";
		
		AnalyticsManager Analytics => Get<AnalyticsManager>();
		IFileInfoService FileInfoService => Get<IFileInfoService>();
		Bravevan.Studies.Services.StudyEventService StudyEventService => Get<Bravevan.Studies.Services.StudyEventService>();

		QuestionnairesManager QuestionnairesManager => Get<QuestionnairesManager>();
		VoiceRecordingsManager VoiceRecordingManager => Get<VoiceRecordingsManager>();
		IAudioRecordingsAdapter AudioRecordingsAdapter => Get<IAudioRecordingsAdapter>();

		bool HasLocalVoiceRecordingFiles => VoiceRecordingManager.VoiceRecordingFiles.Any();

		public async Task UploadVoiceRecordings(int studyId) {
			if (!HasLocalVoiceRecordingFiles) return;
			
			QuestionnaireEvent[] questionnaireEvents = await QuestionnairesManager.GetQuestionnaireEventsFromServer(studyId);
			// This query is lazy, so it runs once when audio files are attached and again during
			// the upload. The attached files still apply in the second pass because both passes
			// read the same VoiceRecording objects held in the events' answers.
			IEnumerable<VoiceRecordingSet> voiceRecordingSets = questionnaireEvents
				.Select(ToRecordingSet)
				.Where(recSet => recSet.Recordings.Length != 0);
			FindAssociatedAudioFiles(voiceRecordingSets);
			await UploadVoiceRecordingsThatAreReady(voiceRecordingSets);
		}

		static VoiceRecordingSet ToRecordingSet(QuestionnaireEvent questionnaireEvent) => new VoiceRecordingSet {
			ParticipantId = questionnaireEvent.ParticipantId,
			QuestionnaireEvent = questionnaireEvent,
			Recordings = questionnaireEvent.Answers
				.Where(a => a is VoiceAnswer)
				.Cast<VoiceAnswer>()
				.Select(va => va.VoiceRecording)
				.ToArray()
		};

		async Task UploadVoiceRecordingsThatAreReady(IEnumerable<VoiceRecordingSet> voiceRecordingSets) {
			foreach (VoiceRecordingSet voiceRecordingSet in voiceRecordingSets) {
				foreach (VoiceRecording recording in voiceRecordingSet.RecordingsReadyToUpload) {
					try {
						Logger.TraceFn(recording.LocalFileId ?? "");
						// The steps run in a fixed order. The record is created first so its id
						// exists for the upload. The local file is deleted only after the event is
						// saved, so a failure at any earlier step leaves the file on the device
						// for the next call.
						FileInfo fileInfo = await FileInfoService.Create(GenerateFileInfo(voiceRecordingSet.ParticipantId, recording));
						await UploadLocalAudioFile(recording, fileInfo);
						await UpdateQuestionnaireEvent(voiceRecordingSet, recording, fileInfo);
						await AudioRecordingsAdapter.DeleteFile(recording.AudioFile);
					} catch (Exception ex) {
						Logger.Error(ex);
						Analytics.TrackError(ex);
					}
				}
			}
		}

		/// <summary>
		/// GetFileByContentId finds a file whose content id contains LocalFileId and returns null
		/// when none does. A null result keeps the recording out of the upload. Recordings without
		/// a LocalFileId keep whatever AudioFile they already had.
		/// </summary>
		void RetrieveVoiceRecordingFile(VoiceRecording voiceRecording) {
			if (voiceRecording.LocalFileId != null) voiceRecording.AudioFile = VoiceRecordingManager.GetFileByContentId(voiceRecording.LocalFileId);
		}

		struct VoiceRecordingSet {
			public string ParticipantId;
			public VoiceRecording[] Recordings;
			public QuestionnaireEvent QuestionnaireEvent;

			public IEnumerable<VoiceRecording> RecordingsReadyToUpload => Recordings.Where(IsReadyToUpload);

			/// <summary>
			/// A recording counts as ready when it has an attached audio file, whether
			/// FindAssociatedAudioFiles found it or it was already set.
			/// </summary>
			static bool IsReadyToUpload(VoiceRecording recording) => recording.AudioFile != null;
		}

		void FindAssociatedAudioFiles(IEnumerable<VoiceRecordingSet> allVoiceRecordingSets) {
			foreach (VoiceRecordingSet recordingSet in allVoiceRecordingSets) {
				foreach (VoiceRecording recording in recordingSet.Recordings) RetrieveVoiceRecordingFile(recording);
			}
		}

		/// <summary>
		/// The server record takes its name from the local audio file, is owned by the participant
		/// and goes into the voice recordings container.
		/// </summary>
		FileInfo GenerateFileInfo(string participantId, VoiceRecording recording) {
			string fileName = recording.AudioFile.Name;
			return new FileInfo {
				Name = fileName,
				OwnerId = participantId,
				Container = VoiceRecordingsFileContainer
			};
		}

		/// <summary>
		/// The upload runs inside the adapter's stream callback. It needs the record returned by
		/// Create to carry an id, because Id.Value throws otherwise and the error is caught for
		/// that recording only.
		/// </summary>
		Task UploadLocalAudioFile(VoiceRecording recording, FileInfo fileInfo) => AudioRecordingsAdapter.GetFileStream(recording.AudioFile, stream => FileInfoService.Upload(stream, new LocateFileInfoParams(fileInfo.Id.Value)));

		/// <summary>
		/// The recording object sits inside the event's answers, so saving the whole event stores
		/// the new file id.
		/// </summary>
		async Task UpdateQuestionnaireEvent(VoiceRecordingSet voiceRecordingSet, VoiceRecording recording, FileInfo fileInfo)  {
			recording.FileInfoId = fileInfo.Id;
			await StudyEventService.Save(voiceRecordingSet.QuestionnaireEvent);
		}
	}
}
