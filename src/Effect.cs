namespace AudioEngine.Audio;

public enum Effect
{
    None
}
