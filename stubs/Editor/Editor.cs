// Stand-in for the programs the launcher starts, which belong to the kit's own installation:
// icon\ATRoboIcon.exe, block\Block.exe, block\BoardManager.exe and common\setup.exe. It appends how
// it was started (its path, working directory, process id and arguments, tab-separated) to
// "<its file name>.log" beside itself and exits a second later, as an editor that the user closes at
// once, so that the board manager started beside it has had time to start; as BoardManager.exe it
// runs until it is ended.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace NorroMex.Stubs
{
    internal static class Editor
    {
        private static void Main(string[] args)
        {
            string self = Assembly.GetEntryAssembly().Location;
            string[] fields = { self, Environment.CurrentDirectory, Process.GetCurrentProcess().Id.ToString() };

            File.AppendAllText(self + ".log", string.Join("\t", fields.Concat(args)) + Environment.NewLine);

            Thread.Sleep(Path.GetFileName(self) == "BoardManager.exe" ? Timeout.Infinite : 1000);
        }
    }
}
