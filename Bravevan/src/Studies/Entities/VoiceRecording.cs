/*
 * A voice recording with its capture time, uploaded file id, verbatim text and an optional local
 * audio file.
 */
using Bravevan.MobileDeviceSensors.Entities;
using Bravevan.Serialization.Entities;
using Bravevan.Studies.Dtos;
using Bravevan.TypeConversion;
using System;

namespace Bravevan.Studies.Entities
{
	public class VoiceRecording : BaseEntity, IConvertTo<VoiceRecordingDto>
	{
		public DateTime? Time { get; set; }
		public int? FileInfoId { set; get; }
		public string Verbatim { set; get; }

		public string LocalFileId { set; get; }
		/// <summary>
		/// True exactly when LocalFileId holds a non-null value, regardless of FileInfoId or
		/// AudioFile.
		/// </summary>
		public bool HasLocalFile => LocalFileId != null;

		public AudioFile AudioFile { get; set; }
		
		public void ConvertTo(out VoiceRecordingDto dto)
		{
			dto = new VoiceRecordingDto();
			dto.PopulateDtoWithEntity(this);
		}
	}
}
