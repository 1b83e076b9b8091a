using System;
using System.Linq;
using System.Threading;
using BoardStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IsolatedTransceiver.Tests
{
    /// <summary>Waits on the stand-in board's log; every test talks to 127.0.0.1 only.</summary>
    internal static class StandIn
    {
        public const string Address = "127.0.0.1";

        public static Board Start(string version = "1.0.0")
        {
            Board board = new Board(version);
            board.Start();
            return board;
        }

        /// <summary>The first log line that contains every part, waiting up to 10 s for it.</summary>
        public static string WaitFor(Board board, params string[] parts)
        {
            for (int i = 0; i < 200; i++)
            {
                string line = board.Log.FirstOrDefault(l => parts.All(l.Contains));
                if (line != null)
                {
                    return line;
                }
                Thread.Sleep(50);
            }
            throw new Xunit.Sdk.XunitException("the stand-in never logged " + string.Join(" ", parts) + "\n" + string.Join("\n", board.Log));
        }
    }
}
