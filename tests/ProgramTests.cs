/*
 * Feeds the program's start a script on standard input and checks that it runs the commands in
 * turn, stops at quit and returns 0.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ManagedCSharp;
using Xunit;

namespace Tests
{
    /// <summary>Job 1: the program's start runs typed commands until quit.</summary>
    public class ProgramTests
    {
        [Fact]
        public void TypedCommandsRunOneByOneUntilQuit()
        {
            string dir = Ui.TempDir();
            string json = Path.Combine(dir, "notes.json");
            string missing = Path.Combine(dir, "missing.json");
            File.WriteAllText(json, "{\"tgoid\": 1, \"a\": [{\"data\": {\"oid\": 1, \"fname\": \"DejaVu Sans\", \"fsize\": 12, \"hon\": \"note\", \"r\": 255, \"g\": 255, \"b\": 160}}]}");
            TextReader stdin = Console.In;
            TextWriter stdout = Console.Out;
            var output = new StringWriter();
            int result = -1;
            try
            {
                // The missing file should give the one "error:" line, and "unknown" and a bare
                // "fusen" the two "usage:" lines; the real note opens the view that update and
                // close then act on.
                Console.SetIn(new StringReader("fusen " + missing + "\nfusen " + json + "\nfusen-update 0 1\nfusen-close\nunknown\nfusen\nquit\nfusen " + json + "\n"));
                Console.SetOut(output);
                Ui.Run(() => result = SayFormulaApi.Program.SolvePrimalProblem(new object[0]));
            }
            finally
            {
                // Console streams belong to the whole process, so they are restored even if the
                // start throws.
                Console.SetIn(stdin);
                Console.SetOut(stdout);
            }
            Assert.Equal(0, result);
            // The view is reached through its static _instance field and must be disposed once the
            // loop has ended.
            var view = Ui.Get<Form>(typeof(FrmFusenView), "_instance");
            Assert.True(view.IsDisposed);
            string[] lines = output.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(3, lines.Length);
            Assert.StartsWith("error: ", lines[0]);
            Assert.Contains(missing, lines[0]);
            Assert.All(lines.Skip(1), line => Assert.StartsWith("usage:", line));
        }
    }
}
