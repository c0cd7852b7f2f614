/*
 * Runs the program's entry point with console input fed "y", which accepts the stubbed privacy
 * prompt, then checks the captured output for the expected scene-load or failure log.
 */
using System;
using System.IO;
using Xunit;

public class UPASceneHandlerTests
{
    // Runs the start as `echo y | dotnet run -- ARGS` does; returns all it logged.
    private static string Start(params string[] args)
    {
        StringWriter output = new StringWriter();
        Console.SetIn(new StringReader("y\n"));
        Console.SetOut(output);
        Console.SetError(output);
        // With no arguments, the jump scene name becomes an empty string.
        typeof(UPASceneHandlerTests).Assembly.EntryPoint.Invoke(null, new object[] { args });
        return output.ToString();
    }

    [Fact]
    public void AcceptingLoadsTheJumpScene()
    {
        Assert.Contains("Loaded scene Game", Start("Game"));
    }

    [Fact]
    public void AFailedLoadIsLogged()
    {
        Assert.Contains("[UPASceneHandler][LoadScene]", Start());
    }
}
