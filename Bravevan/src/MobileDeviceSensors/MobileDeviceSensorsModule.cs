/*
 * Ninject module that binds IAudioRecordingsAdapter to one shared AudioRecordingsAdapter, so every
 * consumer sees the same recording state and file list.
 */
using Bravevan.DependencyInjection;
using Bravevan.MobileDeviceSensors;

namespace Bravevan.MobileDeviceSensors
{
    public class MobileDeviceSensorsModule : Ninject.Modules.NinjectModule
    {
        public override void Load()
        {
            Bind<IAudioRecordingsAdapter>()
                .To<AudioRecordingsAdapter>()
                .InSingletonScope();
        }
    }
}
