/*
 * Audio stream contract with sample format properties, a permission check, Start given a target
 * stream, and a synchronous Stop.
 */
using System.IO;
using System.Threading.Tasks;

namespace Bravevan.MobileDeviceSensors
{
    public interface IAudioStreamAdapter
    {
        int SampleRate { get; }
        int ChannelCount { get; } // Only mono tested
        int BitsPerSample { get; } // 8 or 16


        Task CheckPermissions();
        Task Start(Stream fileStream);
        void Stop();
    }
}
