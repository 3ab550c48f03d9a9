using AudioEngine.Audio;
using NAudio.CoreAudioApi;
using Windows.Devices.Enumeration;

// Windows plugs the headphones in and describes them; here the stand-in does.
const string audioId = "{0.0.0.00000000}.{4d7f1ba5-3c3e-4a49-9c0e-2f3b8e1c6a10}";
MMDeviceEnumerator.PlugIn(audioId);
var info = new DeviceInformation($@"\\?\SWD#MMDEVAPI#{audioId}#{{e6327cad-dcec-4949-ae8a-991e976a79d2}}", "Headphones",
    new Dictionary<string, object> { [PropertyKeys.PKEY_AudioEndpoint_FormFactor] = (uint)WasapiExtensions.EndpointFormFactor.Headphones });
Console.WriteLine($"IsHeadphone: {info.IsHeadphone()}, audio ID: {info.Id.GetAudioId()}");
var device = info.ToMMDevice()!;

var effect = new BoomEffectDefinition { EqualizerEnabled = true, EqualizerGains = Presets.GetBasic(1), Intensity = 0.8f };
Console.WriteLine(effect.ActivatableClassId);
foreach (var (key, value) in effect.Properties)
    Console.WriteLine($"  {key} = {(value is float[] gains ? string.Join(" ", gains) : value)}");

var ui = new UiContext();
SynchronizationContext.SetSynchronizationContext(ui);
using var volume = new SystemVolumeControl(device);
volume.VolumeChanged += (_, level) => Console.WriteLine($"VolumeChanged: {level}");
volume.MuteChanged += (_, muted) => Console.WriteLine($"MuteChanged: {muted}");
volume.Volume = 0.5f;
volume.IsMuted = true;
device.Clone().AudioEndpointVolume.MasterVolumeLevelScalar = 0.3f; // another program changes the volume
ui.RunPosted();

/// <summary>
/// Queues what is posted to it until the UI thread's loop, RunPosted here, delivers it.
/// </summary>
class UiContext : SynchronizationContext
{
    private readonly Queue<(SendOrPostCallback, object?)> _posted = new();
    public override void Post(SendOrPostCallback d, object? state) => _posted.Enqueue((d, state));
    public void RunPosted() { while (_posted.TryDequeue(out var post)) post.Item1(post.Item2); }
}
