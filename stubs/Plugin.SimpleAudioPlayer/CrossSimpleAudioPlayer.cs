// Stand-in for Plugin.SimpleAudioPlayer (CrossSimpleAudioPlayer): the one shared player.
namespace Plugin.SimpleAudioPlayer
{
    public static class CrossSimpleAudioPlayer
    {
        public static ISimpleAudioPlayer Current { get; } = new SimpleAudioPlayerImplementation();
    }
}
