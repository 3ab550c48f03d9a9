// Stand-in for WinRT's DeviceInformation: Windows fills it from its device enumeration, here the caller does.
namespace Windows.Devices.Enumeration;

public class DeviceInformation(string id, string name, IReadOnlyDictionary<string, object> properties)
{
    public string Id { get; } = id;
    public string Name { get; } = name;
    public IReadOnlyDictionary<string, object> Properties { get; } = properties;
}
