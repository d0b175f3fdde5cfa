/*
 * Delegates to SolvePrimalProblem with an empty argument array, ignoring command-line args; its
 * int result becomes the exit code.
 */
namespace ConsoleApp
{
    internal class Program
    {
        private static int Main(string[] args)
        {
            return SayFormulaApi.Program.SolvePrimalProblem(new object[0]);
        }
    }
}
