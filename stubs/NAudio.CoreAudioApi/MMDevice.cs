// Stand-in for NAudio's MMDevice, one handle on an audio endpoint; MMDeviceEnumerator makes it.
namespace NAudio.CoreAudioApi;

public class MMDevice
{
    internal MMDevice(string id, AudioEndpointVolume audioEndpointVolume)
    {
        ID = id;
        AudioEndpointVolume = audioEndpointVolume;
    }

    public string ID { get; }
    public AudioEndpointVolume AudioEndpointVolume { get; }
}
