using AudioEngine.Audio;

namespace AudioEngine.Tests;

public class EngineInitializationFailedExceptionTests
{
    [Fact]
    public void MessageEndsWithTheErrorCode() =>
        Assert.EndsWith("was thrown.42", new EngineInitializationFailedException { ErrorCode = 42 }.Message);
}
