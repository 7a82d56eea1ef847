// Stand-in for Plugin.SimpleAudioPlayer (ISimpleAudioPlayer): a player of one loaded sound; times are in seconds.
using System.IO;

namespace Plugin.SimpleAudioPlayer
{
    public interface ISimpleAudioPlayer
    {
        double Duration { get; }

        double CurrentPosition { get; }

        bool IsPlaying { get; }

        void Load(Stream audioStream);

        void Play();

        void Pause();
    }
}
