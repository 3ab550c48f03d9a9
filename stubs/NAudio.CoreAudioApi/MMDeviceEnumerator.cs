// Stand-in for NAudio's MMDeviceEnumerator, which activates Windows' COM audio service: the audio
// endpoints are kept in memory, and PlugIn adds one as a sound device appearing.
using System.Collections.Concurrent;

namespace NAudio.CoreAudioApi;

public class MMDeviceEnumerator : IDisposable
{
    private static readonly ConcurrentDictionary<string, AudioEndpointVolume> Endpoints = new();

    public static void PlugIn(string id) => Endpoints.TryAdd(id, new AudioEndpointVolume());

    public MMDevice GetDevice(string id) => Endpoints.TryGetValue(id, out var volume)
        ? new MMDevice(id, volume)
        : throw new KeyNotFoundException($"No audio endpoint has the ID '{id}'.");

    public void Dispose() { }
}
