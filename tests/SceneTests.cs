/*
 * Feeds typed lines to Scene.Main through redirected console input and checks the captured frame
 * lines against a regular expression. Each line of input is one frame, and each frame prints one
 * status line.
 */
using System;
using System.IO;
using Xunit;

public class SceneTests
{
    [Theory]
    [InlineData("left\nright", "x = -5, y = 0 } facing -1 .*\n.*x = 5, y = 0 } facing 1 ")]
    [InlineData("jump air\njump", "y = 5 } facing 1 jumps 0 .*\n.*jumps 0 ")]
    [InlineData("toggle\njump air\njump", "jumps 2 .*\n.*y = 5 } facing 1 jumps 1 .*\n.*y = 5 } facing 1 jumps 0 ")]
    [InlineData("toggle\nair\nground", "jumps 2 .*\n.*jumps 1 .*\nOnCollisionEnter2D\n.*jumps 2 ")]
    [InlineData("jump\nwater", "jumps 0 .*\nOnCollisionEnter2D\nposition Vector3 . x = 0, y = 0, z = 0 .*jumps 1 .*foot True")]
    [InlineData("\nesc\nesc\ncancel", "menu False .*\n.*menu True .*\n.*menu True .*\n.*menu False ")]
    [InlineData("exit\nright", @"\Aposition .*\n\z")]
    public void PlaysTypedFrames(string lines, string expected)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(lines));
        Console.SetOut(output);
        Scene.Main();
        // The match may start anywhere in the output unless it is anchored. In the exit case, \A
        // and \z require exactly one status line, so the "right" line is never played.
        Assert.Matches(expected, output.ToString());
    }
}
