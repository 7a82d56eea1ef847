using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Bravevan.DependencyInjection;
using Bravevan.Reactive;
using Bravevan.Studies.Entities;
using Bravevan.Studies.Entities.Annotations;
using Bravevan.Studies.Entities.StudyEvents;
using DraviRa.Commands;
using DraviRa.Managers.Studies;
using DraviRa.Styles;
using DraviRa.Views.StudySessions.i18n;
using Xamarin.Forms;

namespace DraviRa.Views.StudySessions.Details
{
    /// <summary>
    /// A start/stop annotation of the session: the first tap starts it, the next one stops it and
    /// commits the event. A started annotation is kept by AnnotationManager, so it is still
    /// running when the page is opened again.
    /// </summary>
    public class AnnotationViewModel : BasePropertyChangedNotifier, IAsyncDisposable
    {
        private readonly Annotation Annotation;
        private readonly StudySession Session;
        private readonly Func<StudyEvent, Task> Commit;
        private StartStopAnnotationEvent OngoingEvent;

        public string Name => (Annotation as StartStopAnnotation)?.Name;

        public string Icon => OngoingEvent == null ? "recording_empty.png" : "recording_filled.png";

        public string IconSubtitle => OngoingEvent?.StartTime?.ToString("HH:mm");

        public string Subtitle => OngoingEvent == null ? null : Content.Ongoing;

        public Color SubtitleColor => DesignConstants.SelbeVanGreen;

        /// <summary>
        /// "Active" while taps start and stop the annotation, "Disposed" once the session is over.
        /// </summary>
        public string State { get; private set; }

        public ICommand ClickCommand { get; set; }

        private AnnotationManager AnnotationManager => Injector.Get<AnnotationManager>();

        public AnnotationViewModel(Annotation annotation, StudySession session, Func<StudyEvent, Task> commit, bool readOnly)
        {
            Annotation = annotation;
            Session = session;
            Commit = commit;
            State = readOnly ? "Disposed" : "Active";
            SetOngoingEvent(AnnotationManager.GetOngoingStartStopAnnotationEvent(session).FirstOrDefault(e => e.Annotation.Id == annotation.Id));

            CommandFactory.Assign(this, _ => _.ClickCommand, async () =>
            {
                if (State != "Active") return;

                if (OngoingEvent == null) Start();
                else await Stop();
            });
        }

        /// <summary>
        /// A running annotation is stopped and committed before the session ends.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            if (OngoingEvent != null) await Stop();
            State = "Disposed";
        }

        private void Start()
        {
            var now = DateTime.Now;
            var annotationEvent = new StartStopAnnotationEvent { Annotation = Annotation, StartTime = now, Time = now };
            AnnotationManager.RegisterStartStopAnnotationEvent(annotationEvent, Session);
            SetOngoingEvent(annotationEvent);
        }

        private async Task Stop()
        {
            var annotationEvent = OngoingEvent;
            annotationEvent.EndTime = DateTime.Now;
            await Commit(annotationEvent);
            AnnotationManager.OnStartStopAnnotationEventCommitted(annotationEvent, Session);
            SetOngoingEvent(null);
        }

        private void SetOngoingEvent(StartStopAnnotationEvent annotationEvent)
        {
            OngoingEvent = annotationEvent;
            OnPropertyChanged(nameof(Icon));
            OnPropertyChanged(nameof(IconSubtitle));
            OnPropertyChanged(nameof(Subtitle));
        }
    }
}
