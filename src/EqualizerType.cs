namespace AudioEngine.Audio;

public enum EqualizerType
{
    Basic,
    Advanced
}
