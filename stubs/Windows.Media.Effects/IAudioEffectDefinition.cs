// Stand-in for WinRT's IAudioEffectDefinition, the settings that Windows hands to an audio effect.
using Windows.Foundation.Collections;

namespace Windows.Media.Effects;

public interface IAudioEffectDefinition
{
    string ActivatableClassId { get; }
    IPropertySet Properties { get; }
}
