using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using BoardStandIn;
using Xunit;

namespace IsolatedTransceiver.Tests
{
    /// <summary>
    /// The main window's link to the board: address, connect, heartbeat and versions, disconnect,
    /// done as a user does them on the program's own Form1, with the stand-in board on 127.0.0.1.
    /// </summary>
    public class ConnectionTests
    {
        private static void Click(Program program, string name)
        {
            // Sets Checked to true instead of clicking, so a box that is already ticked raises no
            // change.
            program.Do(() => ((CheckBox)program.Control(name)).Checked = true);
        }

        /// <summary>Types the board's address, ticks RS485 and its enable box, clicks Connect.</summary>
        private static void Connect(Program program)
        {
            // RS485 is ticked and enabled before Connect, so the connect sends its configuration
            // and opens its data port 9999.
            program.Do(() => program.Control("Enter_IP_Address_textbox").Text = StandIn.Address);
            Click(program, "rs485_chekbutton");
            Click(program, "RS485_TR_EnablecheckBox");
            Click(program, "Connect_ToBoard_checkBox");
        }

        private static string Beside(string file)
        {
            // Resolves a file name against the application base folder, not the current folder;
            // the version test checks that the program finds its files there.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
        }

        [Fact]
        public void AnInvalidAddressIsRefusedAndATypedOneIsUsed()
        {
            using (Program program = new Program())
            {
                // 300 is past the 255 that a dotted-quad part allows.
                program.Do(() => program.Control("Enter_IP_Address_textbox").Text = "300.1.2.3");
                // Validation runs here, as when the field loses focus, and raises the Invalid IP
                // message.
                program.Do(() => program.Form.ValidateChildren());
                Assert.Contains("Invalid IP", program.Boxes);
                program.Do(() => program.Control("Enter_IP_Address_textbox").Text = StandIn.Address);
                // The valid text reaches the form's ip_address field as soon as it is set, with no
                // validation run.
                Assert.Equal(StandIn.Address, program.Field<string>("ip_address"));
            }
        }

        [Fact]
        public void ConnectSendsTheEnabledConfigurationAndShowsTheDataPanel()
        {
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            {
                program.Do(() => program.Control("Enter_IP_Address_textbox").Text = StandIn.Address);
                // RS232 is ticked but not enabled, so it must send nothing and open no port.
                foreach (string box in new[] { "rs485_chekbutton", "RS485_TR_EnablecheckBox", "I2C_checkBox", "I2C_TR_Enable_checkBox", "RS232_checkBox" })
                {
                    Click(program, box);
                }
                Click(program, "Connect_ToBoard_checkBox");
                // The status label already reads Connected when the tick returns.
                Assert.Equal("Connected", program.Read("Board_status_label", c => c.Text));
                // The enabled channels send their documents on the 9600 link, then open their data
                // ports 9999 and 9200.
                StandIn.WaitFor(board, "9600 root/RS485:");
                StandIn.WaitFor(board, "9600 root/I2C:");
                StandIn.WaitFor(board, "9999 connected");
                StandIn.WaitFor(board, "9200 connected");
                Assert.DoesNotContain(board.Log, l => l.Contains("RS232") || l.Contains("8600"));
                Assert.True(program.Read("RS485_Data_panel", c => c.Visible));
                Assert.True(program.Read("DATAMenupanel", c => c.Visible));
                // The initial menu is hidden once the data panel comes up.
                Assert.False(program.Read("Initial_Menu_BoardConfigpanel", c => c.Visible));
            }
        }

        [Fact]
        public void ConnectWithNoBoardSaysSoAndTheAddressIsFilledInAtTheNextStart()
        {
            // With no saved address file, the address shown at the next start can only come from
            // this run.
            File.Delete(Beside("BoardIP.xml"));
            using (Program program = new Program())
            {
                Connect(program);
                // No board listens, so the connect fails with this message and the form stays on
                // the initial menu.
                Assert.Contains("Unreachable IP Address", program.Boxes);
                Assert.Equal("Not Connected", program.Read("Board_status_label", c => c.Text));
                Assert.True(program.Read("Initial_Menu_BoardConfigpanel", c => c.Visible));
                Assert.False(program.Read("DATAMenupanel", c => c.Visible));
            }
            using (Program program = new Program())
            {
                // The failed connect still stored the typed address, and a new Program fills it
                // in.
                Assert.Equal(StandIn.Address, program.Read("Enter_IP_Address_textbox", c => c.Text));
            }
        }

        [Fact]
        public void ConnectSendsAnEmptyFieldInItsPlaceAndGoesOnPastAMissingSettingsFile()
        {
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            {
                // Written before connecting: the empty element is expected as RS485_Word_size=
                // with nothing after the sign, still ahead of the baud.
                File.WriteAllText(Beside("RS485.xml"), "<root><RS485><RS485_Word_size /><RS485_Baud>9600</RS485_Baud></RS485></root>");
                // RS232 is enabled but has no settings file; the I2C document after it must still
                // be sent.
                File.Delete(Beside("RS232.xml"));
                program.Do(() => program.Control("Enter_IP_Address_textbox").Text = StandIn.Address);
                foreach (string box in new[] { "rs485_chekbutton", "RS485_TR_EnablecheckBox", "RS232_checkBox", "RS232_TransceiverEnable_checkBox", "I2C_checkBox", "I2C_TR_Enable_checkBox" })
                {
                    Click(program, box);
                }
                Click(program, "Connect_ToBoard_checkBox");
                StandIn.WaitFor(board, "9600 root/RS485: RS485_Word_size= RS485_Baud=9600");
                StandIn.WaitFor(board, "9600 root/I2C:");
            }
        }

        [Fact]
        public void AHeartbeatFileThatCannotBeWrittenOrReadLeavesTheHeartbeatRunning()
        {
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            using (new FileStream(Beside("WatchDog.xml"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None))
            {
                // The file opened above with FileShare.None blocks every access by the program
                // while it connects and beats.
                Connect(program);
                // i_watch reaches 1 and t1 is still alive, so the file errors did not end the
                // heartbeat thread.
                Assert.True(program.WaitUntil(f => program.Field<int>("i_watch") == 1));
                Assert.True(program.Field<Thread>("t1").IsAlive);
            }
        }

        [Fact]
        public void AChannelThatRefusesTheConnectionIsShownOff()
        {
            // A board that answers on its configuration port only.
            TcpListener configOnly = new TcpListener(IPAddress.Loopback, Board.ConfigPort);
            // Board.ConfigPort accepts the link while RS485's data port, with nothing listening,
            // refuses it.
            configOnly.Start();
            try
            {
                using (Program program = new Program())
                {
                    Connect(program);
                    // The link counts as connected on the configuration port alone; only RS485 is
                    // shown off, red on OFF and not green on ON.
                    Assert.Equal("Connected", program.Read("Board_status_label", c => c.Text));
                    Assert.Equal(Color.Red, program.Read("RS485_OFF_checkBox", c => c.BackColor));
                    Assert.NotEqual(Color.LawnGreen, program.Read("RS485_ON_checkBox", c => c.BackColor));
                }
            }
            finally
            {
                configOnly.Stop();
            }
        }

        [Fact]
        public void TheHeartbeatGivesTheVersionThatReadShows()
        {
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            {
                // Before connecting, asking for the version gives a message instead.
                Click(program, "EmbeddedVersioncheckBox");
                Assert.Contains("The Board is not connected", program.Boxes);
                Connect(program);
                StandIn.WaitFor(board, "9600 root/Watch_Dog:", "ok1.0.0");
                // Embedded_Version is filled in when the answer arrives, so the test polls for it
                // instead of reading once.
                Assert.True(program.WaitUntil(f => program.Field<string>("Embedded_Version") == "1.0.0"));
                Click(program, "EmbeddedVersioncheckBox");
                // A second tick, now connected, writes the stored version into the text box.
                Assert.Equal("1.0.0", program.Read("EmbeddedVersiontextBox", c => c.Text));
            }
        }

        [Fact]
        public void ABoardThatClosesTheLinkEndsTheHeartbeatReaderWithoutEmptyBoxes()
        {
            using (Program program = new Program())
            {
                // The board lives only inside this block; leaving it closes the link under the
                // running program.
                using (Board board = StandIn.Start())
                {
                    Connect(program);
                    Assert.True(program.WaitUntil(f => program.Field<string>("Embedded_Version") == "1.0.0"));
                }
                // t2 has five seconds to notice the closed link and stop.
                Assert.True(program.WaitUntil(f => !program.Field<Thread>("t2").IsAlive, 5000));
                // No message text may hold NUL characters after the link ends.
                Assert.DoesNotContain(program.Boxes, b => b.Contains("\0"));
            }
        }

        [Fact]
        public void DisconnectClosesTheLinksAndGoesBackToTheInitialMenu()
        {
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            {
                Connect(program);
                // Waiting for 9999 makes sure the data port is open before disconnecting, so its
                // close can be seen.
                StandIn.WaitFor(board, "9999 connected");
                Click(program, "disconnectcheckBox");
                // Disconnect sends the close command, then both the 9600 link and the 9999 data
                // port close.
                StandIn.WaitFor(board, "9600 root/deconnect:");
                StandIn.WaitFor(board, "9600 closed");
                StandIn.WaitFor(board, "9999 closed");
                Assert.Equal("Not Connected", program.Read("Board_status_label", c => c.Text));
                Assert.True(program.Read("Initial_Menu_BoardConfigpanel", c => c.Visible));
                Assert.False(program.Read("DATAMenupanel", c => c.Visible));
                Assert.False(program.Read("RS485_Data_panel", c => c.Visible));
            }
        }

        [Fact]
        public void AfterAReconnectTheHeartbeatIsReadAndTheBoardStaysConnected()
        {
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            {
                Connect(program);
                // The first heartbeat must reach the board before disconnecting.
                StandIn.WaitFor(board, "9600 root/Watch_Dog:");
                Click(program, "disconnectcheckBox");
                StandIn.WaitFor(board, "9600 closed");
                // Disconnect suspends the heartbeat loop for good; left behind, it must not keep the runner alive.
                program.Field<Thread>("t1").IsBackground = true;
                // Connecting again starts a heartbeat whose document the board sees as the second
                // one.
                Click(program, "Connect_ToBoard_checkBox");
                // Two Watch_Dog documents in all, one for each connect.
                Assert.True(program.WaitUntil(f => board.Log.Count(l => l.Contains("root/Watch_Dog")) == 2));
                // i_watch must return to 0 once the answer to the new heartbeat is read.
                Assert.True(program.WaitUntil(f => program.Field<int>("i_watch") == 0));
                // The next beat, 20.5 s later, is answered and read too.
                Assert.True(program.WaitUntil(f => board.Log.Count(l => l.Contains("root/Watch_Dog")) == 3, 25000));
                // The later beat leaves i_watch at 0 again, and the status stays Connected.
                Assert.True(program.WaitUntil(f => program.Field<int>("i_watch") == 0));
                Assert.Equal("Connected", program.Read("Board_status_label", c => c.Text));
            }
        }

        [Fact]
        public void TheVersionsAreFilledInAtStartWhereverTheProgramIsStartedFrom()
        {
            // No PC version file is left from an earlier run, so the second start can show only
            // what this test typed.
            File.Delete(Beside("PC_Software_Version.txt"));
            string workingDirectory = Environment.CurrentDirectory;
            // Running from the temp folder checks that the version files are found beside the
            // binary, not in the current folder.
            Environment.CurrentDirectory = Path.GetTempPath();
            try
            {
                using (Program program = new Program())
                {
                    // The DLL version box shows what a fresh calvoTor.Evaluation_Board reports.
                    Assert.Equal(new calvoTor.Evaluation_Board().DllVersion, program.Read("textBox27", c => c.Text));
                    // The typed PC version must outlive this program and come back at the next
                    // start.
                    program.Do(() => program.Control("PCVersiontextBox").Text = "2.0.1");
                }
                using (Program program = new Program())
                {
                    Assert.Equal("2.0.1", program.Read("PCVersiontextBox", c => c.Text));
                }
            }
            finally
            {
                Environment.CurrentDirectory = workingDirectory;
                // Cleanup removes the version file from both folders, wherever the program wrote
                // it.
                File.Delete(Beside("PC_Software_Version.txt"));
                File.Delete(Path.Combine(Path.GetTempPath(), "PC_Software_Version.txt"));
            }
        }
    }
}
