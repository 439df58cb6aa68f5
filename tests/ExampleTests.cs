/*
 * Runs the example program's Main in-process with console output captured, then checks the exit
 * code and printed lines. One test expects a button-click request to print a line for each method
 * of IILBO, IContext and IIlboCallOut except those ending "_ErrHdlr"; the other expects an unknown
 * class name to fail with one line.
 */
using System;
using System.IO;
using System.Linq;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;
using ScreenHandlers.Example;
using Xunit;

namespace ScreenHandlers.Tests
{
    public class ExampleTests
    {
        /// <summary>
        /// Main's output goes to a StringWriter and is split into non-empty lines; finally restores
        /// the original writer even if Main throws.
        /// </summary>
        private static int Run(out string[] lines, params string[] args)
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                int exitCode = Program.Main(args);
                lines = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                return exitCode;
            }
            finally
            {
                Console.SetOut(console);
            }
        }

        [Fact]
        public void ExampleDrivesEveryCallOfOneScreenRequest()
        {
            Assert.Equal(0, Run(out string[] lines, "ScreenEventHandler", "btnSave", "Click"));

            // The first space-separated word is the reported method name, e.g. "Constructor_Start
            // -> true" gives "Constructor_Start".
            string[] called = lines.Select(line => line.Split(' ')[0]).ToArray();
            var expected = typeof(IILBO).GetMethods().Concat(typeof(IContext).GetMethods()).Concat(typeof(IIlboCallOut).GetMethods())
                .Select(method => method.Name).Where(name => !name.EndsWith("_ErrHdlr")).Distinct();
            Assert.All(expected, name => Assert.Contains(name, called));
            Assert.Equal("Constructor_Start -> true", lines.First());
            Assert.Contains("PerformTask_End -> true, target URL \"\"", lines);
            Assert.Equal("Messages: 0", lines.Last());
        }

        [Fact]
        public void ExampleRefusesAnUnknownClassName()
        {
            Assert.Equal(1, Run(out string[] lines, "NoSuchScreen"));
            Assert.Single(lines);
        }
    }
}
