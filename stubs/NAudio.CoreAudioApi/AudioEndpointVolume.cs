// Stand-in for NAudio's AudioEndpointVolume: one per endpoint, shared by all its MMDevices, so a
// change made through any of them notifies every subscriber, on the changing thread.
namespace NAudio.CoreAudioApi;

public class AudioEndpointVolume
{
    private float _masterVolumeLevelScalar = 1;
    private bool _mute;

    internal AudioEndpointVolume() { }

    public event AudioEndpointVolumeNotificationDelegate? OnVolumeNotification;

    public float MasterVolumeLevelScalar
    {
        get => _masterVolumeLevelScalar;
        set
        {
            _masterVolumeLevelScalar = value;
            OnVolumeNotification?.Invoke(new AudioVolumeNotificationData());
        }
    }

    public bool Mute
    {
        get => _mute;
        set
        {
            _mute = value;
            OnVolumeNotification?.Invoke(new AudioVolumeNotificationData());
        }
    }
}
