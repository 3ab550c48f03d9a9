/*
 * Describes an audio effect for the Windows media pipeline and keeps all of its settings in one
 * property set. The pipeline creates the class named by ActivatableClassId and hands it the
 * Properties set, so each typed property here only reads or writes one string key in that set.
 * Getters return a default when a key is absent, so a fresh instance reads sensibly before
 * anything is written. Enum values are stored as int and cast back on read.
 */
using Windows.Foundation.Collections;
using Windows.Media.Effects;

namespace AudioEngine.Audio;

public class BoomEffectDefinition : IAudioEffectDefinition
{
    public string ActivatableClassId => "AudioEffectComponent.BoomEffectClass";
    public Effect Effect
    {
        get
        {
            // A missing key yields Effect.None; the constructor writes this key, so the fallback
            // applies only if the key is later removed.
            if (!Properties.ContainsKey("effect")) return Effect.None;
            return (Effect)Properties["effect"];
        }
        // Stored as a plain int; the getter casts it back to Effect.
        set => Properties["effect"] = (int)value;
    }

    public float Intensity
    {
        get
        {
            if (!Properties.ContainsKey("intensity")) return 0;
            return (float)Properties["intensity"];
        }
        set => Properties["intensity"] = value;
    }

    public PlaybackDeviceType OutputDeviceType
    {
        get
        {
            if (!Properties.ContainsKey("speaker_type")) return PlaybackDeviceType.BuiltInSpeakers;
            return (PlaybackDeviceType)Properties["speaker_type"];
        }
        set => Properties["speaker_type"] = (int)value;
    }

    public bool EqualizerEnabled
    {
        get
        {
            if (!Properties.ContainsKey("enable_equalizer")) return false;
            return (bool)Properties["enable_equalizer"];
        }
        set => Properties["enable_equalizer"] = value;
    }

    public float Bass
    {
        get
        {
            if (!Properties.ContainsKey("bass")) return 0;
            return (float)Properties["bass"];
        }
        set => Properties["bass"] = value;
    }

    public bool FrontLeftSpeakerEnabled
    {
        get
        {
            // Speaker channels default to enabled when unset, unlike the other settings, which
            // default to zero, false or None.
            if (!Properties.ContainsKey("speaker_state.front_left")) return true;
            return (bool)Properties["speaker_state.front_left"];
        }
        set => Properties["speaker_state.front_left"] = value;
    }

    public bool FrontRightSpeakerEnabled
    {
        get
        {
            if (!Properties.ContainsKey("speaker_state.front_right")) return true;
            return (bool)Properties["speaker_state.front_right"];
        }
        set => Properties["speaker_state.front_right"] = value;
    }

    public bool RearLeftSpeakerEnabled
    {
        get
        {
            if (!Properties.ContainsKey("speaker_state.rear_left")) return true;
            return (bool)Properties["speaker_state.rear_left"];
        }
        set => Properties["speaker_state.rear_left"] = value;
    }

    public bool RearRightSpeakerEnabled
    {
        get
        {
            if (!Properties.ContainsKey("speaker_state.rear_right")) return true;
            return (bool)Properties["speaker_state.rear_right"];
        }
        set => Properties["speaker_state.rear_right"] = value;
    }

    public bool TweeterEnabled
    {
        get
        {
            if (!Properties.ContainsKey("speaker_state.tweeter")) return true;
            return (bool)Properties["speaker_state.tweeter"];
        }
        set => Properties["speaker_state.tweeter"] = value;
    }

    public bool Woofer
    {
        get
        {
            if (!Properties.ContainsKey("speaker_state.woofer")) return true;
            return (bool)Properties["speaker_state.woofer"];
        }
        set => Properties["speaker_state.woofer"] = value;
    }

    public float[] EqualizerGains
    {
        get
        {
            // When unset, a new 10-element array of zeros is returned each time and is not stored,
            // so changing its elements has no effect; assign the property to keep gains.
            if (!Properties.ContainsKey("equalizer_gains")) return new float[10];
            return (float[])Properties["equalizer_gains"];
        }
        set => Properties["equalizer_gains"] = value;
    }

    public float PreAmp
    {
        get
        {
            if (!Properties.ContainsKey("pre_amp")) return 0;
            return (float)Properties["pre_amp"];
        }
        set => Properties["pre_amp"] = value;
    }

    public IPropertySet Properties { get; } = new PropertySet();

    /// <summary>
    /// Writes speaker_type and effect up front so both keys are present in the set from
    /// construction.
    /// </summary>
    public BoomEffectDefinition()
    {
        OutputDeviceType = PlaybackDeviceType.BuiltInSpeakers;
        Effect = Effect.None;
    }
}
