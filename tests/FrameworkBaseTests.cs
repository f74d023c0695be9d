/*
 * Checks the text that FrameworkBase sends through the Debug stub to the console: a kind label, an
 * optional bracketed context, a size-12 heading and a grey size-11 detail. Each case captures the
 * output with Check and compares it whole.
 */
using System;
using System.IO;
using Xunit;

public class FrameworkBaseTests
{
    const string Heading = "<size=12>Heading</size>\n";
    const string Detail = "<color=#808080FF><size=11>Detail</size></color>\n";
    /// <summary>
    /// The stub writes a context as " [" + ToString() + "]", and a bare Object's default ToString
    /// gives its full type name.
    /// </summary>
    const string WithContext = " [UnityEngine.Object]: ";
    static readonly UnityEngine.Object Context = new UnityEngine.Object();

    /// <summary>
    /// Each job writes to a fresh StringWriter, and the expected text gains Environment.NewLine
    /// because the stub uses WriteLine.
    /// </summary>
    static void Check(string expected, Action job)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        job();
        Assert.Equal(expected + Environment.NewLine, output.ToString());
    }

    [Fact]
    public void LogErrorWritesHeadingDetailAndContext()
    {
        Check("Error" + WithContext + Heading + Detail, () => FrameworkBase.LogError("Heading", "Detail", Context));
    }

    [Fact]
    public void LogTakesEachBranch()
    {
        // A lone string prints plain, while a lone Object is wrapped as a heading.
        Check("Log: Heading", () => FrameworkBase.Log("Heading"));
        Check("Log" + WithContext + "<size=12>UnityEngine.Object</size>\n", () => FrameworkBase.Log(Context));
        Check("Log" + WithContext + Heading, () => FrameworkBase.Log("Heading", Context));
    }

    [Fact]
    public void LogWarningWritesHeadingDetailAndContext()
    {
        Check("Warning" + WithContext + Heading + Detail, () => FrameworkBase.LogWarning("Heading", "Detail", Context));
        Check("Warning" + WithContext + Heading, () => FrameworkBase.LogWarning("Heading", Context));
    }

    [Fact]
    public void NullOrEmptyDetailAndNoContextAreLeftOut()
    {
        // A null or empty detail adds no grey line, and no context leaves only ": ".
        Check("Error: " + Heading, () => FrameworkBase.LogError("Heading"));
        Check("Error: " + Heading, () => FrameworkBase.LogError("Heading", ""));
        Check("Warning: " + Heading, () => FrameworkBase.LogWarning("Heading", null, null));
        Check("Warning: " + Heading, () => FrameworkBase.LogWarning("Heading"));
    }
}
