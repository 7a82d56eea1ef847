/*
 * Registers the study services and the local study data storage adapter with the dependency
 * container. Each is bound to its own class in singleton scope, so one instance is shared by every
 * consumer of that container.
 */
using Bravevan.DependencyInjection;
using Bravevan.Studies.LocalStorage;
using Bravevan.Studies.Services;

namespace Bravevan.Studies
{
    public class StudiesModule : BaseModule
    {
        public StudiesModule()
        {
            // Declares RestApiClientsModule as a prerequisite of this module, labelled with the
            // given description.
            DependsOn<RestApiClients.RestApiClientsModule>("Rest Api Services");
        }

        public override void Load()
        {
            Bind<LocalStudyDataStorageAdapter>().ToSelf().InSingletonScope();
            Bind<StudyService>().ToSelf().InSingletonScope();
            Bind<StudyEventService>().ToSelf().InSingletonScope();
            Bind<StudySessionService>().ToSelf().InSingletonScope();
            Bind<QuestionnaireService>().ToSelf().InSingletonScope();
            Bind<StudyActivityService>().ToSelf().InSingletonScope();
            Bind<StudyParticipantService>().ToSelf().InSingletonScope();
        }
    }
}
