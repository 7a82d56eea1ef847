using Bravevan.Serialization;
using Bravevan.Studies.Entities;
using Bravevan.Studies.Entities.Questionnaires;
using Bravevan.TypeConversion;

namespace Bravevan.Studies.Dtos.Questionnaires
{
    /// <summary>
    /// A serializable version of the <see cref="VoiceAnswer"/>.
    /// </summary>
    public class VoiceAnswerDto : AnswerDto, IConvertTo<VoiceAnswer>
    {
        /// <summary>
        /// Override the type tag so that it can be distinguished in JSON.
        /// </summary>
        public override string type { get; set; } = "VoiceAnswerDto";

        /// <summary>
        /// The serialized version of the voice recording.
        /// </summary>
        public VoiceRecordingDto voiceRecording;

        public override void PopulateDtoWithEntity(Answer entity)
        {
            base.PopulateDtoWithEntity(entity);

            // Only a VoiceAnswer carries a recording. For any other Answer subtype, voiceRecording
            // keeps its current value.
            if(entity is VoiceAnswer voiceAnswer)
            {
                // A missing recording is kept as null instead of an empty DTO.
                this.voiceRecording = voiceAnswer.VoiceRecording?.Convert<VoiceRecordingDto>();
            }
        }

        protected override void PopulateEntityWithDto(Answer entity)
        {
            base.PopulateEntityWithDto(entity);

            if(entity is VoiceAnswer voiceAnswer)
            {
                // A null recording DTO leaves the entity without a recording.
                voiceAnswer.VoiceRecording = voiceRecording?.Convert<VoiceRecording>();
            }
        }

        public void ConvertTo(out VoiceAnswer entity)
        {
            entity = new VoiceAnswer();
            PopulateEntityWithDto(entity);
        }

        public override void ConvertTo(out Answer entity)
        {
            // Asked for an Answer, this still produces a VoiceAnswer, so the recording is not
            // lost.
            entity = this.Convert<VoiceAnswer>();
        }
    }
}
