using AudioEngine.Audio;
using NAudio.CoreAudioApi;

namespace AudioEngine.Tests;

public class SystemVolumeControlTests
{
    /// <summary>
    /// Queues what is posted to it, as a UI thread does, until Run delivers it.
    /// </summary>
    private class QueueContext : SynchronizationContext
    {
        private readonly Queue<(SendOrPostCallback, object?)> _posted = new();
        public override void Post(SendOrPostCallback d, object? state) => _posted.Enqueue((d, state));
        public void Run() { while (_posted.TryDequeue(out var post)) post.Item1(post.Item2); }
    }

    private readonly MMDevice _device;
    private readonly List<float> _volumes = [];
    private readonly List<bool> _mutes = [];

    public SystemVolumeControlTests()
    {
        var id = Guid.NewGuid().ToString();
        MMDeviceEnumerator.PlugIn(id);
        using var enumerator = new MMDeviceEnumerator();
        _device = enumerator.GetDevice(id);
    }

    private SystemVolumeControl Create(SynchronizationContext? context)
    {
        var previous = SynchronizationContext.Current;
        SynchronizationContext.SetSynchronizationContext(context);
        var control = new SystemVolumeControl(_device);
        SynchronizationContext.SetSynchronizationContext(previous);
        control.VolumeChanged += (_, volume) => _volumes.Add(volume);
        control.MuteChanged += (_, muted) => _mutes.Add(muted);
        return control;
    }

    [Fact]
    public void SettingWritesTheEndpointAndRaisesOnce()
    {
        var context = new QueueContext();
        var control = Create(context);

        control.Volume = 0.5f;
        control.IsMuted = true;
        context.Run();
        control.Volume = 0.504f;
        context.Run();

        Assert.Equal([0.5f], _volumes);
        Assert.Equal([true], _mutes);
        Assert.Equal((0.5f, true), (_device.AudioEndpointVolume.MasterVolumeLevelScalar, _device.AudioEndpointVolume.Mute));
    }

    [Fact]
    public void OutsideChangesArriveThroughTheContextUntilDisposed()
    {
        var context = new QueueContext();
        var control = Create(context);
        var other = _device.Clone().AudioEndpointVolume;

        other.MasterVolumeLevelScalar = 0.2f;
        other.Mute = true;
        Assert.Empty(_volumes);
        context.Run();
        Assert.Equal((0.2f, true), (control.Volume, control.IsMuted));
        Assert.Equal([0.2f], _volumes);
        Assert.Equal([true], _mutes);

        control.Dispose();
        other.MasterVolumeLevelScalar = 0.7f;
        context.Run();
        Assert.Equal([0.2f], _volumes);
    }

    [Fact]
    public void WithoutAContextOutsideChangesAreIgnored()
    {
        var control = Create(null);

        _device.Clone().AudioEndpointVolume.MasterVolumeLevelScalar = 0.2f;

        Assert.Equal(1f, control.Volume);
        Assert.Empty(_volumes);
    }
}
