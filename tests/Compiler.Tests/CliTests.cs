/*
 * Checks that FableError equality and hashing follow its message text exactly: equal texts, and
 * two parameterless instances, compare equal, while a case difference or an Exception carrying the
 * same text does not.
 */
using Fable.Cli;
using Xunit;

namespace Compiler.Tests;

public class CliTests
{
    [Fact]
    public void ErrorsCompareByTheirText()
    {
        var error = new FableError("file not found");
        Assert.Equal("file not found", error.Message);
        Assert.Equal(error, new FableError("file not found"));
        Assert.Equal(error.GetHashCode(), new FableError("file not found").GetHashCode());
        Assert.NotEqual(error, new FableError("File not found"));
        Assert.Equal(new FableError(), new FableError());
        Assert.False(error.Equals(new System.Exception("file not found")));
    }
}
