/*
 * Launches the game through Activity.Main, feeding it one frame per line of standard input, and
 * reads back the Clear and Draw lines that the Xna stub writes to standard output. Before each
 * launch, Launch sets GL_EXTENSIONS, which the stub's capability checks read on every query. The
 * tests then check how many frames ran, which icon rectangles were drawn for a given extension
 * list, and that Back stops reading input.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Xunit;

namespace Infinite.Extensions.Tests
{
    /// <summary>Starts the game through the launcher's Main, with standard input and output redirected.</summary>
    public class GameTests
    {
        /// <summary>
        /// The source rectangles in the icons texture that the theory expects for a mark whose
        /// format the GPU supports, and for one it does not.
        /// </summary>
        private const string Supported = "{X:290 Y:280 Width:150 Height:120}";
        private const string Unsupported = "{X:480 Y:280 Width:150 Height:120}";

        private static string[] Launch(TextReader input, string extensions)
        {
            Environment.SetEnvironmentVariable("GL_EXTENSIONS", extensions);
            var output = new StringWriter();
            Console.SetIn(input);
            Console.SetOut(output);
            Activity.Main();
            // RemoveEmptyEntries drops the blank entry left after the trailing newline, so only
            // Clear and Draw lines remain.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void LaunchDrawsAFrameForEachLineOfInput()
        {
            // The three lines "", "x" and "" each run one frame, and "x" counts as any line that
            // is not "back", so three clears are expected.
            string[] output = Launch(new StringReader("\nx\n\n"), "");

            Assert.Equal(3, output.Count(l => l == "Clear WhiteSmoke"));
            Assert.Equal(33, output.Count(l => l.StartsWith("Draw icons from ")));
        }

        [Theory]
        [InlineData("GL_IMG_texture_compression_pvrtc GL_EXT_texture_compression_s3tc", Supported, Unsupported)]
        [InlineData("GL_AMD_compressed_ATC_texture GL_OES_compressed_ETC1_RGB8_texture", Unsupported, Supported)]
        public void EachMarkFollowsTheGpusExtensions(string extensions, string pvrtcAndS3tc, string atitcAndEtc1)
        {
            string[] frame = Launch(new StringReader("\n"), extensions);

            Assert.Contains("Draw icons from " + pvrtcAndS3tc + " to {X:205 Y:95 Width:100 Height:80}", frame);
            Assert.Contains("Draw icons from " + atitcAndEtc1 + " to {X:345 Y:95 Width:100 Height:80}", frame);
            Assert.Contains("Draw icons from " + pvrtcAndS3tc + " to {X:505 Y:95 Width:100 Height:80}", frame);
            Assert.Contains("Draw icons from " + atitcAndEtc1 + " to {X:645 Y:95 Width:100 Height:80}", frame);
        }

        [Fact]
        public void BackEndsTheRunWithNoFrameAfterIt()
        {
            var input = new StringReader("\nback\n\nunread\n");

            string[] output = Launch(input, "");

            Assert.Equal(1, output.Count(l => l == "Clear WhiteSmoke"));
            // The "" line runs one frame and "back" ends the run with no Draw, so the loop stops
            // before reading the next line and "\nunread\n" is left in the reader.
            Assert.Equal("\nunread\n", input.ReadToEnd());
        }
    }
}
