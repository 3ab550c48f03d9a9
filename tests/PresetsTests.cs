using AudioEngine.Audio;

namespace AudioEngine.Tests;

public class PresetsTests
{
    [Fact]
    public void PresetsGiveTheEngineRowOfTheirType()
    {
        Assert.Equal(new float[10], Presets.GetBasic(0));
        Assert.Equal(new float[31], Presets.GetAdvanced(0));
        var bass = Presets.GetBasic(1);
        var treble = Presets.GetAdvanced(2);
        Assert.True(bass[0] > 0 && bass[9] == 0);
        Assert.True(treble[0] == 0 && treble[30] > 0);
    }

    [Fact]
    public void AnUnknownIndexThrows() => Assert.Throws<IndexOutOfRangeException>(() => Presets.GetBasic(99));
}
