/*
 * Mirrors one audio endpoint's master volume and mute state, caching both and raising an event
 * when either changes. Setter writes go to the device. Device notifications are posted to the
 * context captured at construction and fed back through the same setters, so outside changes raise
 * the same events.
 */
using AudioEngine.Extensions;
using NAudio.CoreAudioApi;

namespace AudioEngine.Audio;

public class SystemVolumeControl : IVolumeControl, IDisposable
{
    private readonly AudioEndpointVolume _sourceVolumeControl;
    private readonly SynchronizationContext _syncContext;
    public event EventHandler<bool>? MuteChanged;
    public event EventHandler<float>? VolumeChanged;
    
    private float _volume;
    public float Volume
    {
        get => _volume;
        set
        {
            // Compared through ToPercent, so a new scalar with the same ToPercent result is
            // ignored: no device write and no event.
            if (_volume.ToPercent() != value.ToPercent())
            {
                _volume = value;
                _sourceVolumeControl.MasterVolumeLevelScalar = value;
                VolumeChanged?.Invoke(this, _volume);
            }
        }
    }
    private bool _mute;
    public bool IsMuted
    {
        get => _mute;
        set
        {
            if (_mute != value)
            {
                _mute = value;
                _sourceVolumeControl.Mute = value;
                MuteChanged?.Invoke(this, _mute);
            }
        }
    }
    public SystemVolumeControl(MMDevice source)
    {
        _sourceVolumeControl = source.AudioEndpointVolume;
        _syncContext = SynchronizationContext.Current;
        _mute = _sourceVolumeControl.Mute;
        _volume = _sourceVolumeControl.MasterVolumeLevelScalar;

        _sourceVolumeControl.OnVolumeNotification += Source_OnVolumeNotification;
    }
    
    public void Dispose() => _sourceVolumeControl.OnVolumeNotification -= Source_OnVolumeNotification;

    /// <summary>
    /// With no context captured at construction, notifications are dropped. A change made by a
    /// setter returns here, finds no difference and raises no second event.
    /// </summary>
    private void Source_OnVolumeNotification(AudioVolumeNotificationData data) => _syncContext?.Post(d =>
    {
        IsMuted = _sourceVolumeControl.Mute;
        Volume = _sourceVolumeControl.MasterVolumeLevelScalar;
    }, this);
}
