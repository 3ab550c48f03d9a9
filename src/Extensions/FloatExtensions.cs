namespace AudioEngine.Extensions;

public static class FloatExtensions
{
    /// <summary>
    /// A 0..1 level as a whole percent, rounded to the nearest.
    /// </summary>
    public static int ToPercent(this float value) => (int)MathF.Round(value * 100);
}
