/*
 * Voice recording with an optional time, an optional file info id, a verbatim text and a local
 * file id, all held as properties. Conversion creates and populates a new VoiceRecording.
 */
using Bravevan.Serialization;
using Bravevan.Serialization.Dtos;
using Bravevan.Studies.Entities;
using Bravevan.TypeConversion;
using System;


namespace Bravevan.Studies.Dtos
{
    public class VoiceRecordingDto : EntityDto<VoiceRecording>
    {
        public DateTime? time { get; set; }
        public int? fileInfoId { get; set; }
        public string verbatim { get; set; }
        public string localFileId { get; set; }

        public override void ConvertTo(out VoiceRecording entity)
        {
            entity = new VoiceRecording();
            this.PopulateEntityWithDto(entity);
        }
    }
}
