using Bravevan.Studies.Entities.Questionnaires;
using Bravevan.TypeConversion;

namespace Bravevan.Studies.Dtos.Questionnaires
{
    /// <summary>
    /// A serializable representation of a <see cref="VoiceQuestion"/>.
    /// </summary>
    public class VoiceQuestionDto : QuestionDto, IConvertTo<VoiceQuestion>
    {
        /// <summary>
        /// Override the type tag so that it can be distinguished in JSON.
        /// </summary>
        public override string type { get; set; } = "VoiceQuestionDto";

        /// <summary>
        /// The question title.
        /// </summary>
        public string title;
        /// <summary>
        /// The question verbatim.
        /// </summary>
        public string verbatim;
        /// <summary>
        /// The instructions to accompany the question.
        /// </summary>
        public string instructions;

        /// <summary>
        /// Creates the concrete VoiceQuestion and fills it from this DTO.
        /// </summary>
        public void ConvertTo(out VoiceQuestion entity)
        {
            entity = new VoiceQuestion();
            PopulateEntityWithDto(entity);
        }

        /// <summary>
        /// Asked for a Question, this still yields a VoiceQuestion, so the subtype survives the
        /// conversion.
        /// </summary>
        public override void ConvertTo(out Question entity)
        {
            entity = this.Convert<VoiceQuestion>();
        }
    }
}
