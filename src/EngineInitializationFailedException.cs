/*
 * Signals a failed engine start; Message appends the numeric ErrorCode to the base text.
 */
namespace AudioEngine.Audio;

public class EngineInitializationFailedException : Exception
{
    public override string Message => base.Message + ErrorCode.ToString();
    public int ErrorCode { get; set; }
}
