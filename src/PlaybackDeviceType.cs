namespace AudioEngine.Audio;

public enum PlaybackDeviceType
{
    BuiltInSpeakers
}
