namespace AudioEngine.Audio;

public interface IVolumeControl
{
    event EventHandler<bool>? MuteChanged;
    event EventHandler<float>? VolumeChanged;
    float Volume { get; set; }
    bool IsMuted { get; set; }
}
