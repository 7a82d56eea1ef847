/*
 * Maps a study activity between its entity and DTO forms, including its sensor device
 * configuration and its annotations. Both directions run the base population first, then convert
 * the two nested members through their own DTO types. A null on one side stays null on the other
 * rather than becoming an empty array. ConvertTo starts from a new StudyActivity.
 */
using Bravevan.Serialization.Dtos;
using Bravevan.Studies.Dtos.Annotations;
using Bravevan.Studies.Entities;
using Bravevan.TypeConversion;
using Bravevan.Util.DatesAndTime;
using System;
using System.Linq;
using System.Text;


namespace Bravevan.Studies.Dtos
{
    public class StudyActivityDto : EntityDto<StudyActivity>
    {
        public int? id;
        public int studyId;
        public string name;
        public string icon;
        public int displayOrder;
        public SensorDeviceConfigsDto sensorDeviceConfigs;

        public AnnotationDto[] annotations;

        public override void PopulateDtoWithEntity(StudyActivity entity)
        {
            base.PopulateDtoWithEntity(entity);
            this.sensorDeviceConfigs = entity.SensorDeviceConfigs?.Convert<SensorDeviceConfigsDto>();
            // ToArray materializes the converted annotation sequence into the DTO's array.
            this.annotations = entity.Annotations?.Convert<AnnotationDto>().ToArray();
        }

        protected override void PopulateEntityWithDto(StudyActivity entity)
        {
            base.PopulateEntityWithDto(entity);

            entity.SensorDeviceConfigs = this.sensorDeviceConfigs?.Convert<SensorDeviceConfigs>();
            entity.Annotations = this.annotations?.Convert<Entities.Annotations.Annotation>().ToArray();
        }

        public override void ConvertTo(out StudyActivity entity)
        {
            entity = new StudyActivity();
            this.PopulateEntityWithDto(entity);
        }
    }
}
