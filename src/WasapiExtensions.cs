/*
 * Bridges WinRT device enumeration and NAudio Core Audio devices: it maps a DeviceInformation id
 * to an MMDevice, fetches devices again by id, and classifies devices by name or form factor.
 */
using System.Text.RegularExpressions;
using NAudio.CoreAudioApi;
using Windows.Devices.Enumeration;

namespace AudioEngine.Audio;

public static class WasapiExtensions
{
    public static MMDevice Clone(this MMDevice device)
    {
        using var enumerator = new MMDeviceEnumerator();
        return enumerator.GetDevice(device.ID);
    }
    public static MMDevice? ToMMDevice(this DeviceInformation device)
    {
        using var enumerator = new MMDeviceEnumerator();
        try
        {
            // Any failure, including an id with no audio part, gives null.
            return enumerator.GetDevice(device.Id.GetAudioId());
        }
        catch (Exception)
        {
            return null;
        }
    }
    
    internal static bool IsBoom(this DeviceInformation device) => device.Name.Contains("Boom Audio");
    public static string GetAudioId(this string id)
    {
        // The greedy braces backtrack to a brace pair followed by a dot and a braced id:
        // "x#{0.0.0}.{ab-12}#{cd}" gives "{0.0.0}.{ab-12}". When nothing matches, the result is an
        // empty string.
        var match = Regex.Match(id, @"{.*}\.{[a-zA-Z0-9-]*}");
        if (match.Success)
            return match.Value;
        return "";
    }
    public static bool IsHeadphone(this DeviceInformation device)
    {
        if (device?.Properties?.TryGetValue(PropertyKeys.PKEY_AudioEndpoint_FormFactor, out object? value) == true)
        {
            // A null value counts as unknown, so only Headphones or Headset give true.
            var formFactor = (EndpointFormFactor)(value ?? EndpointFormFactor.UnknownFormFactor);
            return formFactor == EndpointFormFactor.Headphones || formFactor == EndpointFormFactor.Headset;
        }
        return false;
    }
    /// <summary>
    /// Numbers read from the property are cast straight to this enum, so member order fixes their
    /// meaning.
    /// </summary>
    public enum EndpointFormFactor : uint
    {
        RemoteNetworkDevice = 0,
        Speakers,
        LineLevel,
        Headphones,
        Microphone,
        Headset,
        Handset,
        UnknownDigitalPassthrough,
        SPDIF,
        DigitalAudioDisplayDevice,
        UnknownFormFactor,
        EndpointFormFactor_enum_count
    }
}
