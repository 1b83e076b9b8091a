using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BoardStandIn;
using Xunit;

namespace IsolatedTransceiver.Tests
{
    /// <summary>
    /// The main window's data panels (send, receive, load, save, log, clear, ON/OFF) on RS485 and
    /// CAN0, against the stand-in board, which echoes RS485 and answers CAN frames with an ACK.
    /// </summary>
    public class DataPanelTests : IDisposable
    {
        /// <summary>
        /// Holds the paths handed out by NewFile; File.Delete on a path that was never created does
        /// nothing, so Dispose needs no check.
        /// </summary>
        private readonly List<string> files = new List<string>();

        public void Dispose()
        {
            foreach (string file in files) File.Delete(file);
        }

        /// <summary>Connects to the stand-in with one channel ticked and enabled, as a user does.</summary>
        private static Program Connect(Board board, string bar, string enable, int port)
        {
            // The caller owns the returned Program and disposes it in its using block.
            Program program = new Program();
            program.Do(() =>
            {
                // All four changes run in one program.Do: the enable box before the bar box, and
                // Connect last, so the channel is set up when the link opens.
                program.Control("Enter_IP_Address_textbox").Text = StandIn.Address;
                ((CheckBox)program.Control(enable)).Checked = true;
                ((CheckBox)program.Control(bar)).Checked = true;
                ((CheckBox)program.Control("Connect_ToBoard_checkBox")).Checked = true;
            });
            // Returns only once the data port has logged its connection, so a send cannot race the
            // channel opening.
            StandIn.WaitFor(board, port + " connected");
            return program;
        }

        private static Program ConnectRs485(Board board)
        {
            return Connect(board, "rs485_chekbutton", "RS485_TR_EnablecheckBox", 9999);
        }

        private static Program ConnectCan0(Board board)
        {
            return Connect(board, "CAN0_Checkbutton", "CAN_TransceiverEnable_checkBox00", 8200);
        }

        private static void Set(Program program, string name, string text)
        {
            program.Do(() => program.Control(name).Text = text);
        }

        private static void Click(Program program, string name)
        {
            program.Do(() => ((Button)program.Control(name)).PerformClick());
        }

        private static void Tick(Program program, string name)
        {
            program.Do(() => ((CheckBox)program.Control(name)).Checked = true);
        }

        private static bool Shows(Program program, string name, string text)
        {
            // Contains, not equals, since received text may still be growing while it is polled.
            return program.WaitUntil(f => program.Control(name).Text.Contains(text));
        }

        private string NewFile(string text)
        {
            // Names follow files.Count, so each call within a test gets a fresh path: data0.txt,
            // data1.txt, and so on.
            string path = Path.Combine(Path.GetTempPath(), "data" + files.Count + ".txt");
            files.Add(path);
            // With null only the path is reserved, for the log and save cases where the program
            // itself creates the file.
            if (text != null) File.WriteAllText(path, text);
            return path;
        }

        /// <summary>Waits for the text in the file, reading it without keeping the program from appending.</summary>
        private static bool FileHolds(Program program, string path, string text)
        {
            return program.WaitUntil(f =>
            {
                // Until the program creates the file the check answers false, and WaitUntil keeps
                // polling.
                if (!File.Exists(path)) return false;
                using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                using (StreamReader reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd().Contains(text);
                }
            });
        }

        [Fact]
        public void Rs485SentTextComesBackInTheReceiveBox()
        {
            using (Board board = StandIn.Start())
            using (Program program = ConnectRs485(board))
            {
                Set(program, "RS485_SendData_textBox", "hello");
                Click(program, "RS485_SendData_button");
                // hello goes out as its five ASCII bytes, which the board logs in hex.
                StandIn.WaitFor(board, "9999 echo 5 bytes: 68-65-6C-6C-6F");
                Assert.True(Shows(program, "RS485_ReceiveData_textBox", "hello"));
            }
        }

        [Fact]
        public void Rs485HexBytesGoOutAsBytesAndComeBackAsTheSameHex()
        {
            using (Board board = StandIn.Start())
            using (Program program = ConnectRs485(board))
            {
                Set(program, "RS485_senddataformat_comboBox", "HEX");
                Set(program, "RS485_ReceiveDataFormat_comboBox", "HEX");
                // In HEX send mode each pair of digits becomes a byte: 00FF4100 is the four bytes
                // 00, FF, 41 and 00, zeros included.
                Set(program, "RS485_SendData_textBox", "00FF4100");
                Click(program, "RS485_SendData_button");
                StandIn.WaitFor(board, "9999 echo 4 bytes: 00-FF-41-00");
                // HEX receive shows each byte as two digits, with a space between bytes.
                Assert.True(Shows(program, "RS485_ReceiveData_textBox", "00 FF 41 00"));
            }
        }

        [Fact]
        public void Rs485AutoModeSendsEachKeyAsItIsTyped()
        {
            using (Board board = StandIn.Start())
            using (Program program = ConnectRs485(board))
            {
                Tick(program, "RS485_Auto_checkBox");
                // program.Type feeds keys one at a time; with Auto ticked each key becomes its own
                // one-byte send.
                program.Type("RS485_SendData_textBox", "h");
                StandIn.WaitFor(board, "9999 echo 1 bytes: 68");
                program.Type("RS485_SendData_textBox", "i");
                StandIn.WaitFor(board, "9999 echo 1 bytes: 69");
                Assert.True(Shows(program, "RS485_ReceiveData_textBox", "hi"));
            }
        }

        [Fact]
        public void Rs485LoadedHexFileIsSentLineByLine()
        {
            using (Board board = StandIn.Start())
            using (Program program = ConnectRs485(board))
            {
                Set(program, "RS485_senddataformat_comboBox", "HEX");
                Set(program, "RS485_ReceiveDataFormat_comboBox", "HEX");
                // Two lines, each sent by itself as two bytes.
                program.ChooseFile(NewFile("0041" + Environment.NewLine + "4243"));
                Click(program, "RS485_LoaddFile_button");
                // Each line comes back by itself; the format change started a second reader, so
                // the two may be shown in either order.
                Assert.True(Shows(program, "RS485_ReceiveData_textBox", "00 41"));
                Assert.True(Shows(program, "RS485_ReceiveData_textBox", "42 43"));
                // A valid file raises no format message.
                Assert.Empty(program.Boxes.Where(b => b.Contains("Wrong File Format")));
            }
        }

        [Fact]
        public void Rs485FileThatIsNotHexIsRefusedAndNothingIsSent()
        {
            using (Board board = StandIn.Start())
            using (Program program = ConnectRs485(board))
            {
                Set(program, "RS485_senddataformat_comboBox", "HEX");
                // G is not a hex digit, so the first line already makes the whole file refused.
                program.ChooseFile(NewFile("41G2" + Environment.NewLine + "4142"));
                Click(program, "RS485_LoaddFile_button");
                Assert.Contains("Wrong File Format", program.Boxes);
                Set(program, "RS485_SendData_textBox", "7E");
                Click(program, "RS485_SendData_button");
                StandIn.WaitFor(board, "9999 echo", "7E");
                Assert.Equal(new[] { "9999 echo 1 bytes: 7E" }, board.Log.Where(l => l.StartsWith("9999 echo")));
            }
        }

        [Fact]
        public void Rs485LogFileGetsEachReceivedChunk()
        {
            using (Board board = StandIn.Start())
            using (Program program = ConnectRs485(board))
            {
                string log = NewFile(null);
                program.ChooseFile(log);
                // Ticking the log box opens the chosen file, which must exist before anything is
                // sent.
                Tick(program, "RS485_LogFile_checkBox");
                Assert.True(program.WaitUntil(f => File.Exists(log)));
                Set(program, "RS485_SendData_textBox", "logged");
                Click(program, "RS485_SendData_button");
                // The echo of logged must reach the file while the program may still hold it open.
                Assert.True(FileHolds(program, log, "logged"));
            }
        }

        [Fact]
        public void Rs485SaveWritesTheReceiveBoxToTheChosenFile()
        {
            using (Board board = StandIn.Start())
            using (Program program = ConnectRs485(board))
            {
                Set(program, "RS485_SendData_textBox", "saved");
                Click(program, "RS485_SendData_button");
                Assert.True(Shows(program, "RS485_ReceiveData_textBox", "saved"));
                string file = NewFile(null);
                program.ChooseFile(file);
                // Save writes the receive box's text to the file set by ChooseFile.
                Click(program, "RS485_SaveToFile_button");
                Assert.True(FileHolds(program, file, "saved"));
            }
        }

        [Fact]
        public void Rs485ClearEmptiesTheSendAndReceiveBoxes()
        {
            using (Board board = StandIn.Start())
            using (Program program = ConnectRs485(board))
            {
                Set(program, "RS485_SendData_textBox", "gone");
                Click(program, "RS485_SendData_button");
                Assert.True(Shows(program, "RS485_ReceiveData_textBox", "gone"));
                // Each Clear button empties one box; both are pressed before the two checks.
                Click(program, "RS485_ClearSendDatabutton");
                Click(program, "RS485_ClearReceiveDatabutton");
                Assert.Equal("", program.Read("RS485_SendData_textBox", c => c.Text));
                Assert.Equal("", program.Read("RS485_ReceiveData_textBox", c => c.Text));
            }
        }

        [Fact]
        public void Rs485OffSendsTheCloseDocumentAndOnReopensTheChannel()
        {
            using (Board board = StandIn.Start())
            using (Program program = ConnectRs485(board))
            {
                // OFF sends the close command with Socket=3 on the 9600 link and closes port 9999.
                Tick(program, "RS485_OFF_checkBox");
                StandIn.WaitFor(board, "9600 root/deconnect: Socket=3");
                StandIn.WaitFor(board, "9999 closed");
                Tick(program, "RS485_ON_checkBox");
                // ON reconnects, giving a second 9999 connection, after which data flows again.
                Assert.True(program.WaitUntil(f => board.Log.Count(l => l == "9999 connected") == 2));
                Set(program, "RS485_SendData_textBox", "again");
                Click(program, "RS485_SendData_button");
                Assert.True(Shows(program, "RS485_ReceiveData_textBox", "again"));
            }
        }

        [Fact]
        public void Can0SentFramesComeBackWithoutTheAck()
        {
            using (Board board = StandIn.Start())
            using (Program program = ConnectCan0(board))
            {
                // A frame is an ID and data bytes in hex, split by a colon.
                Set(program, "textBox8", "100:AABB");
                Click(program, "CAN0_SendDatabutton");
                // The board logs the frame with ACK appended; the receive box must show the frame
                // without the ACK.
                StandIn.WaitFor(board, "8200 CAN_Data: 100:AABB ACK");
                Assert.True(Shows(program, "CAN0_Receive_textbox", "100:AABB"));
                Assert.DoesNotContain("ACK", program.Read("CAN0_Receive_textbox", c => c.Text));
            }
        }

        [Fact]
        public void Can0AutoModeSendsTheLineOnEnter()
        {
            using (Board board = StandIn.Start())
            using (Program program = ConnectCan0(board))
            {
                Tick(program, "CAN0_Auto_checkBox");
                // In Auto mode the carriage return ends the line and sends it as one frame.
                program.Type("textBox8", "200:CC\r");
                StandIn.WaitFor(board, "8200 CAN_Data: 200:CC ACK");
            }
        }

        [Fact]
        public void Can0LoadedFileIsSentAsFrames()
        {
            using (Board board = StandIn.Start())
            using (Program program = ConnectCan0(board))
            {
                // Both frames of the file go out in one CAN_Data document, in file order.
                program.ChooseFile(NewFile("100:AABB\r\n200:CC"));
                Tick(program, "LoadFILECan0");
                StandIn.WaitFor(board, "8200 CAN_Data: 100:AABB 200:CC ACK");
                Assert.True(Shows(program, "CAN0_Receive_textbox", "200:CC"));
            }
        }

        [Fact]
        public void Can0FileOfMalformedFramesIsRefusedAndNothingIsSent()
        {
            using (Board board = StandIn.Start())
            using (Program program = ConnectCan0(board))
            {
                program.ChooseFile(NewFile("12:1\r\nxyz"));
                Tick(program, "LoadFILECan0");
                Assert.True(program.WaitUntil(f => program.Boxes.Any(b => b.Contains("The CAN ID number 1 is invalid"))));
                Set(program, "textBox8", "300:DD");
                Click(program, "CAN0_SendDatabutton");
                StandIn.WaitFor(board, "8200 CAN_Data: 300:DD ACK");
                // Only the hand-typed frame reached the board, so nothing from the file was sent.
                Assert.Single(board.Log.Where(l => l.StartsWith("8200 CAN_Data")));
            }
        }

        [Fact]
        public void Can0LogFileGetsEachReceivedChunk()
        {
            using (Board board = StandIn.Start())
            using (Program program = ConnectCan0(board))
            {
                string log = NewFile(null);
                program.ChooseFile(log);
                Tick(program, "CAN0_logfilecheckBox");
                Assert.True(program.WaitUntil(f => File.Exists(log)));
                Set(program, "textBox8", "100:AABB");
                Click(program, "CAN0_SendDatabutton");
                Assert.True(FileHolds(program, log, "100:AABB"));
            }
        }

        [Fact]
        public void Can0OffSendsTheCloseDocument()
        {
            using (Board board = StandIn.Start())
            using (Program program = ConnectCan0(board))
            {
                Tick(program, "CAN0_OFF_checkBox");
                // CAN0 closes with Socket=0, and its 8200 data port closes.
                StandIn.WaitFor(board, "9600 root/deconnect: Socket=0");
                StandIn.WaitFor(board, "8200 closed");
            }
        }

        /// <summary>
        /// Data arriving on LVDS brings its panel up (the block that also empties txtIndex) and
        /// leaves the captions of the other panels as they were.
        /// </summary>
        [Fact]
        public void LvdsEchoLeavesTheCaptionsOfOtherPanels()
        {
            using (Board board = StandIn.Start())
            using (Program program = Connect(board, "LVDS_checkBox", "LVDS_TR_Enable_checkBox", 9400))
            {
                // Both captions are read before any data arrives, to be compared afterwards.
                string send = program.Read("label35", c => c.Text);
                string about = program.Read("label36", c => c.Text);
                // txtIndex is given text that the LVDS panel must clear when it comes up.
                Set(program, "txtIndex", "pending");
                Set(program, "LVDS_SendData_textbox", "lvds");
                Click(program, "LVDS_SendData_button");
                Assert.True(Shows(program, "LVDS_ReceiveData_textbox", "lvds"));
                Assert.True(program.WaitUntil(f => program.Control("txtIndex").Text == ""));
                Assert.Equal(send, program.Read("label35", c => c.Text));
                Assert.Equal(about, program.Read("label36", c => c.Text));
            }
        }

        /// <summary>
        /// With the CAN channel connected the CAN1 button brings up CAN1's data panel and the data
        /// menu; keys typed there with CAN1's own Auto box ticked go out on the CAN socket.
        /// </summary>
        [Fact]
        public void Can1ButtonShowsItsDataPanelWhoseKeysReachTheCanPort()
        {
            using (Board board = StandIn.Start())
            using (Program program = ConnectCan0(board))
            {
                // With CAN0 connected, CAN1_checkBox brings up CAN1's data panel and the data
                // menu.
                Tick(program, "CAN1_checkBox");
                Assert.True(program.Read("CAN1_Data_panel", c => c.Visible));
                Assert.True(program.Read("DATAMenupanel", c => c.Visible));
                Tick(program, "CAN1_Auto_checkBox");
                program.Type("CAN1_Send_TextBox", "4");
                // The key 4 reaches port 8200 as the single byte 34, which the board logs as
                // dropped and not as a CAN_Data document.
                StandIn.WaitFor(board, "8200 dropped 1 bytes: 34");
            }
        }

        [Fact]
        public void Can0AutoModeSendsAHexIdOnEnterAndReportsAMalformedLine()
        {
            using (Board board = StandIn.Start())
            using (Program program = ConnectCan0(board))
            {
                Tick(program, "CAN0_Auto_checkBox");
                // 1A3 is a hex ID with two data digits, sent when Enter is pressed.
                program.Type("textBox8", "1A3:DD\r");
                StandIn.WaitFor(board, "8200 CAN_Data: 1A3:DD ACK");
                program.Type("textBox8", "1A3:D\r");
                Assert.True(program.WaitUntil(f => program.Boxes.Any(b => b.Contains("Line 2 is invalid"))));
                // A long ID gets the same checks: odd data is refused.
                program.Type("textBox8", "1A2B3C4D:D\r");
                Assert.True(program.WaitUntil(f => program.Boxes.Any(b => b.Contains("Line 3 is invalid"))));
            }
        }

        [Fact]
        public void I2cAutoWriteSendsFourDigitsPerLineAndBackspaceTakesOneBack()
        {
            using (Board board = StandIn.Start())
            using (Program program = Connect(board, "I2C_checkBox", "I2C_TR_Enable_checkBox", 9200))
            {
                // The receive box is expected to show exactly the digits written.
                Set(program, "I2C_WR_FlagcomboBox", "Write");
                Tick(program, "I2C_Auto_checkBox");
                // Keys 1 and 2, then backspace removes the 2, then 3, 4 and 5 make 1345; Enter,
                // then 6789, so the two lines show together as 13456789.
                program.Type("I2C_SendDatatextBox", "12\b345\r6789");
                Assert.True(Shows(program, "I2C_ReceiveData_TextBox", "6789"));
                // Equal, not Contains: the erased 2 and the Enter add nothing.
                Assert.Equal("13456789", program.Read("I2C_ReceiveData_TextBox", c => c.Text));
            }
        }

        [Fact]
        public void I2cSendDataSendsEachLineOnce()
        {
            using (Board board = StandIn.Start())
            using (Program program = Connect(board, "I2C_checkBox", "I2C_TR_Enable_checkBox", 9200))
            {
                Set(program, "I2C_WR_FlagcomboBox", "Write");
                // Two four-digit lines separated by a newline.
                Set(program, "I2C_SendDatatextBox", "1122" + Environment.NewLine + "3344");
                Click(program, "I2C_SendDatabutton");
                Assert.True(Shows(program, "I2C_ReceiveData_TextBox", "11223344"));
                // Each line appears once, 1122 then 3344, with nothing repeated.
                Assert.Equal("11223344", program.Read("I2C_ReceiveData_TextBox", c => c.Text));
                // Even-length lines raise no message about pairs; I2C_TX_DATA must then read 8 /
                // 1000.0, the 4 + 4 digits of the two lines, formatted by ToString in the current
                // culture.
                Assert.DoesNotContain(program.Boxes, b => b.Contains("pair"));
                // Each line is counted once by its own length.
                Assert.Equal((8 / 1000.0).ToString(), program.Get(f => program.Field<string>("I2C_TX_DATA")));
            }
        }
    }
}
