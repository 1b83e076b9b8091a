// Console host of the stand-in board (see Board.cs): BoardStandIn.exe [--version 1.0.0]
// Listens on 127.0.0.1 until the process is ended, and prints one line per connection,
// document and echo.
using System;
using System.Threading;

namespace BoardStandIn
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string version = "1.0.0";
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--version" && i + 1 < args.Length)
                {
                    version = args[++i];
                }
            }
            Board board = new Board(version);
            board.LogWriter = line => Console.WriteLine(line);
            board.Start();
            Console.WriteLine("stand-in board listening on 127.0.0.1, version " + version);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
