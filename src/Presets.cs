/*
 * Fetches preset gains from BoomEngine into a new buffer, sized 31 for Advanced and 10 for Basic,
 * and returns that buffer.
 */
namespace AudioEngine.Audio;

public static class Presets
{
    public static float[] GetAdvanced(int index)
    {
        var gains = new float[31];
        BoomEngine.GetEqualizerPresetGains(EqualizerType.Advanced, index, gains);
        return gains;
    }

    public static float[] GetBasic(int index)
    {
        var gains = new float[10];
        BoomEngine.GetEqualizerPresetGains(EqualizerType.Basic, index, gains);
        return gains;
    }
}
