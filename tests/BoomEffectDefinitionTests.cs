using AudioEngine.Audio;
using Windows.Media.Effects;

namespace AudioEngine.Tests;

public class BoomEffectDefinitionTests
{
    [Fact]
    public void SettingsAreStoredUnderTheirKeysAndReadBack()
    {
        var gains = new float[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };
        var definition = new BoomEffectDefinition
        {
            Intensity = 0.5f, EqualizerEnabled = true, Bass = 3, PreAmp = -2, EqualizerGains = gains,
            FrontLeftSpeakerEnabled = false, FrontRightSpeakerEnabled = false, RearLeftSpeakerEnabled = false,
            RearRightSpeakerEnabled = false, TweeterEnabled = false, Woofer = false,
        };

        Assert.Equal(new Dictionary<string, object>
        {
            ["speaker_type"] = 0, ["effect"] = 0, ["intensity"] = 0.5f, ["enable_equalizer"] = true,
            ["bass"] = 3f, ["pre_amp"] = -2f, ["equalizer_gains"] = gains,
            ["speaker_state.front_left"] = false, ["speaker_state.front_right"] = false,
            ["speaker_state.rear_left"] = false, ["speaker_state.rear_right"] = false,
            ["speaker_state.tweeter"] = false, ["speaker_state.woofer"] = false,
        }, definition.Properties);
        Assert.Equal((Effect.None, PlaybackDeviceType.BuiltInSpeakers), (definition.Effect, definition.OutputDeviceType));
        Assert.Equal((0.5f, true, 3f, -2f, gains), (definition.Intensity, definition.EqualizerEnabled, definition.Bass, definition.PreAmp, definition.EqualizerGains));
        Assert.False(definition.FrontLeftSpeakerEnabled || definition.FrontRightSpeakerEnabled || definition.RearLeftSpeakerEnabled
            || definition.RearRightSpeakerEnabled || definition.TweeterEnabled || definition.Woofer);
    }

    [Fact]
    public void MissingKeysReadAsDefaults()
    {
        var definition = new BoomEffectDefinition();
        definition.Properties.Clear();

        Assert.Equal((Effect.None, PlaybackDeviceType.BuiltInSpeakers), (definition.Effect, definition.OutputDeviceType));
        Assert.Equal((0f, false, 0f, 0f), (definition.Intensity, definition.EqualizerEnabled, definition.Bass, definition.PreAmp));
        Assert.True(definition.FrontLeftSpeakerEnabled && definition.FrontRightSpeakerEnabled && definition.RearLeftSpeakerEnabled
            && definition.RearRightSpeakerEnabled && definition.TweeterEnabled && definition.Woofer);
        definition.EqualizerGains[0] = 5;
        Assert.Equal(new float[10], definition.EqualizerGains);
        Assert.Empty(definition.Properties);
    }

    [Fact]
    public void IsHandedOverWithItsClassId()
    {
        var definition = new BoomEffectDefinition();
        IAudioEffectDefinition handed = definition;

        Assert.Equal("AudioEffectComponent.BoomEffectClass", handed.ActivatableClassId);
        Assert.Same(definition.Properties, handed.Properties);
    }
}
