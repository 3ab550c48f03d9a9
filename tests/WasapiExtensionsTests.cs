using AudioEngine.Audio;
using NAudio.CoreAudioApi;
using Windows.Devices.Enumeration;
using static AudioEngine.Audio.WasapiExtensions;

namespace AudioEngine.Tests;

public class WasapiExtensionsTests
{
    private const string AudioId = "{0.0.0.00000000}.{6a1f0c2e-5b9d-4f3a-8e21-0d4c7b9a3e55}";
    private const string WindowsId = @"\\?\SWD#MMDEVAPI#" + AudioId + "#{e6327cad-dcec-4949-ae8a-991e976a79d2}";

    private static DeviceInformation Device(string id, Dictionary<string, object> properties) => new(id, "Speakers", properties);

    [Fact]
    public void GetAudioIdTakesTheEndpointPart()
    {
        Assert.Equal(AudioId, WindowsId.GetAudioId());
        Assert.Equal("", @"\\?\SWD#MMDEVAPI#none".GetAudioId());
    }

    [Fact]
    public void ToMMDeviceFindsPluggedInEndpointsOnly()
    {
        MMDeviceEnumerator.PlugIn(AudioId);

        var device = Device(WindowsId, []).ToMMDevice();
        Assert.Equal(AudioId, device?.ID);
        Assert.Null(Device(@"\\?\SWD#MMDEVAPI#none", []).ToMMDevice());
        Assert.Null(Device(WindowsId.Replace("6a1f", "7b2e"), []).ToMMDevice());
        var clone = device!.Clone();
        Assert.NotSame(device, clone);
        Assert.Equal(device.ID, clone.ID);
    }

    [Theory]
    [InlineData(EndpointFormFactor.Headphones, true)]
    [InlineData(EndpointFormFactor.Headset, true)]
    [InlineData(EndpointFormFactor.Speakers, false)]
    public void IsHeadphoneReadsTheFormFactor(EndpointFormFactor formFactor, bool expected) =>
        Assert.Equal(expected, Device(WindowsId, new() { [PropertyKeys.PKEY_AudioEndpoint_FormFactor] = (uint)formFactor }).IsHeadphone());

    [Fact]
    public void IsHeadphoneIsFalseWithoutAFormFactor()
    {
        Assert.False(Device(WindowsId, []).IsHeadphone());
        Assert.False(Device(WindowsId, new() { [PropertyKeys.PKEY_AudioEndpoint_FormFactor] = null! }).IsHeadphone());
    }
}
