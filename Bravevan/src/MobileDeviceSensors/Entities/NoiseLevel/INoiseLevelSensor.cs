/*
 * Noise sensor contract with a settable update interval, the last reading, a started flag, a
 * per-reading event, and asynchronous Start and Stop.
 */
using System;
using System.Threading.Tasks;

namespace Bravevan.MobileDeviceSensors.Entities.NoiseLevel
{
    public interface INoiseLevelSensor
    {
        TimeSpan UpdateFrequency
        {
            get;
            set;
        }

        NoiseLevelReading LastReading { get; }

        bool IsStarted { get; }

        event Action<NoiseLevelReading> OnReading;

        Task Start();

        Task Stop();
    }
}
