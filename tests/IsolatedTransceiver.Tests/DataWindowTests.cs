using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BoardStandIn;
using IsolatedTransceiver_NewDesign;
using Xunit;

namespace IsolatedTransceiver.Tests
{
    /// <summary>
    /// The channels' own data-transfer windows, opened from the main window's "new screen" picker
    /// (comboBox4) against the stand-in board, and used as a user would.
    /// </summary>
    public class DataWindowTests
    {
        /// <summary>A channel: its picker index, its interface-bar and enable boxes, its window.</summary>
        private sealed class Channel
        {
            /// <summary>
            /// Position of this channel in comboBox4's list, given to Open as the SelectedIndex to
            /// pick.
            /// </summary>
            public int Index;
            /// <summary>
            /// Main-window check boxes Connect ticks: Bar selects the channel's interface and
            /// Enable turns its transceiver on.
            /// </summary>
            public string Bar, Enable;
            /// <summary>
            /// Form type Open searches Application.OpenForms for; its Name also lets a theory find
            /// a channel by prefix.
            /// </summary>
            public Type Window;
            /// <summary>
            /// Control names inside the channel's window; a name left null means the window's
            /// control is not used by any test here, so only tests that need these fields pass such
            /// a channel.
            /// </summary>
            public string ReceiveFormat, SendFormat, SendBox, Send, ReceiveBox, Clear, On, Off, Log;
        }

        /// <summary>
        /// Picker index 0. The only channel that sets every field, which is why the HEX and log
        /// theories can use it.
        /// </summary>
        private static readonly Channel RS485 = new Channel
        {
            Index = 0, Bar = "rs485_chekbutton", Enable = "RS485_TR_EnablecheckBox", Window = typeof(RS485_DataTransfer),
            ReceiveFormat = "RS485_ReceiveDataFormat_comboBox", SendFormat = "RS485_senddataformat_comboBox", SendBox = "RS485_SendData_textBox",
            Send = "RS485_SendData_button", ReceiveBox = "RS485_RecData_textBox", Clear = "button2", On = "RS485_ON_checkBox", Off = "RS485_OFF_checkBox", Log = "RS485_LogFile_checkBox",
        };
        /// <summary>
        /// Sets only the send and receive names, so it serves as the shown-in-main-window partner
        /// or for plain echo tests, never where formats, ON/OFF or logging are clicked.
        /// </summary>
        private static readonly Channel RS232 = new Channel
        {
            Index = 1, Bar = "RS232_checkBox", Enable = "RS232_TransceiverEnable_checkBox", Window = typeof(RS232_DataTransfer),
            SendBox = "RS232_SendData_textBox", Send = "RS232_SendData_button", ReceiveBox = "RS232_RecData_textBox",
        };
        /// <summary>
        /// Its send box has a generic name and there is no Off or Clear, so CAN0 appears only in
        /// tests that send, receive and press ON.
        /// </summary>
        private static readonly Channel CAN0 = new Channel
        {
            Index = 2, Bar = "CAN0_Checkbutton", Enable = "CAN_TransceiverEnable_checkBox00", Window = typeof(CAN0_DataTransfer),
            SendBox = "textBox1", Send = "CAN0_SendDatabutton", ReceiveBox = "CAN0_Rec_textbox", On = "CAN0_ON_checkBox",
        };
        /// <summary>
        /// Shares the send button name "button11" with I2C; this is harmless because ControlOf
        /// searches one given window.
        /// </summary>
        private static readonly Channel LVDS = new Channel
        {
            Index = 3, Bar = "LVDS_checkBox", Enable = "LVDS_TR_Enable_checkBox", Window = typeof(LVDS_DataTransfer),
            ReceiveFormat = "LVDS_ReceiveDataFormat_comboBox", SendFormat = "LVDS_SendDatFormat_comboBox", SendBox = "LVDS_SendData_textbox",
            Send = "button11", ReceiveBox = "LVDS_ReceiveData_textbox", Clear = "LVDS_ReceiveDatabutton", On = "LVDS_ONcheckBox", Off = "LVDS_OFFcheckBox", Log = "LVDS_LogFilecheckBox",
        };
        private static readonly Channel SPI = new Channel
        {
            Index = 4, Bar = "SPI_checkBox", Enable = "SPI_TR_Enable_checkBox", Window = typeof(SPI_DataTransfer),
            ReceiveFormat = "SPI_ReceiveDataFormatcomboBox", SendFormat = "SPI_SendDataFormatcomboBox", SendBox = "SPI_SendData_textBox",
            Send = "SPI_SendDatabutton", ReceiveBox = "SPI_RecData_textBox", Clear = "SPI_ClearReceivebutton", On = "SPI_ONcheckBox", Off = "SPI_OFFcheckBox",
        };
        /// <summary>
        /// No formats or Off, so I2C is tested only for plain sends, ON and its own auto and file
        /// features.
        /// </summary>
        private static readonly Channel I2C = new Channel
        {
            Index = 5, Bar = "I2C_checkBox", Enable = "I2C_TR_Enable_checkBox", Window = typeof(I2C_DataTransfer),
            SendBox = "I2C_SendDatatextBox", Send = "button11", ReceiveBox = "I2C_RecData_TextBox", On = "I2C_ONcheckBox",
        };
        /// <summary>
        /// Listed in Index order 0 to 5, though lookups here go by window-type name, not by
        /// position.
        /// </summary>
        private static readonly Channel[] Channels = { RS485, RS232, CAN0, LVDS, SPI, I2C };

        /// <summary>
        /// Connects to the board with the given channels ticked and enabled. The last one's data panel
        /// is then brought up in the main window (its bar button clicked again), so the picker can
        /// move the others into their windows.
        /// </summary>
        private static void Connect(Program program, params Channel[] channels)
        {
            // The address is typed before any box is ticked, so the connect tick below sees it.
            program.Do(() => program.Control("Enter_IP_Address_textbox").Text = StandIn.Address);
            foreach (Channel channel in channels)
            {
                // Each channel is ticked and then enabled, in the order given.
                program.Do(() => ((CheckBox)program.Control(channel.Bar)).Checked = true);
                program.Do(() => ((CheckBox)program.Control(channel.Enable)).Checked = true);
            }
            program.Do(() => ((CheckBox)program.Control("Connect_ToBoard_checkBox")).Checked = true);
            // Connect fails the test at once if the label does not read "Connected".
            Assert.Equal("Connected", program.Read("Board_status_label", c => c.Text));
            CheckBox shown = (CheckBox)program.Control(channels.Last().Bar);
            // Setting Checked false then true raises CheckedChanged twice. This reshows the last
            // channel's panel even though it was already ticked, so that channel stays in the main
            // window and the earlier ones can be moved out.
            program.Do(() => { shown.Checked = false; shown.Checked = true; });
        }

        /// <summary>Clicks "new screen", picks the channel and returns the window that opens.</summary>
        private static Form Open(Program program, Channel channel)
        {
            // The picker only matters after "new screen" is ticked; the index set next chooses the
            // channel.
            program.Do(() => ((CheckBox)program.Control("newscreen_checkBox")).Checked = true);
            program.Do(() => ((ComboBox)program.Control("comboBox4")).SelectedIndex = channel.Index);
            // Matches both the exact window type and visibility, so a hidden leftover instance is
            // not taken; FirstOrDefault gives null when none is found, which the assert rejects.
            Form window = program.Get(f => Application.OpenForms.Cast<Form>().FirstOrDefault(w => w.GetType() == channel.Window && w.Visible));
            Assert.NotNull(window);
            return window;
        }

        private static void Click(Program program, Form window, string name)
        {
            // The control is found before the Do call, so a wrong name fails here rather than
            // inside the posted action.
            Control control = Program.ControlOf(window, name);
            program.Do(() =>
            {
                // A check box is ticked, not toggled. Setting Checked to true raises
                // CheckedChanged only if it was false, while buttons are clicked with
                // PerformClick; any other control type fails the cast.
                if (control is CheckBox) ((CheckBox)control).Checked = true; else ((Button)control).PerformClick();
            });
        }

        private static void Set(Program program, Form window, string name, string text)
        {
            Control control = Program.ControlOf(window, name);
            // Setting Text on a combo box picks an item by its text, which is how "HEX" is chosen
            // for the format boxes.
            program.Do(() => control.Text = text);
        }

        /// <summary>Waits until the window's receive box holds the text (10 s at most).</summary>
        private static string Received(Program program, Form window, Channel channel, string part)
        {
            Control box = Program.ControlOf(window, channel.ReceiveBox);
            // The predicate ignores its argument and polls the box text until the expected part
            // appears; the full text is read afterwards, so callers can check everything shown,
            // not just the part.
            program.WaitUntil(f => box.Text.Contains(part));
            return program.Get(f => box.Text);
        }

        /// <summary>Types the text into the send box and clicks Send Data.</summary>
        private static void Send(Program program, Form window, Channel channel, string text)
        {
            // Text is set before the click so the handler reads the new contents.
            Set(program, window, channel.SendBox, text);
            Click(program, window, channel.Send);
        }

        [Fact]
        public void AUartChannelsWindowOpensFromThePickerAndShowsTheBoardsEcho()
        {
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            {
                // RS232 is connected first and RS485 last, so RS485 stays in the main window and
                // RS232 can be moved to its own window.
                Connect(program, RS232, RS485);
                Form window = Open(program, RS232);
                // The labels are read only after the board has logged this entry.
                StandIn.WaitFor(board, "9600 root/deconnect: Socket=2");
                Control caption = Program.ControlOf(window, "RS232_Interface_comboBox"), address = Program.ControlOf(window, "BoardAddresslabel");
                Assert.Equal("RS232/UART3", program.Get(f => caption.Text));
                Assert.Equal("IP:" + StandIn.Address, program.Get(f => address.Text));

                Send(program, window, RS232, "hello");
                // Waits for the board's own record of the five bytes before looking at the window.
                StandIn.WaitFor(board, "8600 echo 5 bytes: 68-65-6C-6C-6F");
                Assert.Contains("hello", Received(program, window, RS232, "hello"));
                // Once a channel window has opened, the main window's picker is hidden.
                Assert.False(program.Read("comboBox4", c => c.Visible));
            }
        }

        [Fact]
        public void TheCan0WindowSendsItsLinesInBatchesEachAcknowledgedByTheBoard()
        {
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            {
                Connect(program, CAN0, RS485);
                Form window = Open(program, CAN0);
                // Twelve lines of the form ID:data; for example i = 0 gives "100:AA00" and i = 11
                // gives "10B:AA0B".
                string[] lines = Enumerable.Range(0, 12).Select(i => (0x100 + i).ToString("X3") + ":AA" + i.ToString("X2")).ToArray();

                Send(program, window, CAN0, string.Join("\r\n", lines));
                // The board acknowledges the first ten lines, 100 to 109, as one batch; the two
                // parts are matched separately in the logged line.
                StandIn.WaitFor(board, "8200 CAN_Data: 100:AA00 ", " 109:AA09 ACK");
                // The remaining two lines, 10A and 10B, make up the second acknowledged batch.
                StandIn.WaitFor(board, "8200 CAN_Data: 10A:AA0A 10B:AA0B ACK");
                string shown = Received(program, window, CAN0, "10B:AA0B");
                // The receive box must hold every line once, in order, each followed by CRLF.
                Assert.Equal(string.Join("\r\n", lines) + "\r\n", shown);
                // Any message box other than the configuration confirmation counts as a failure.
                Assert.Empty(program.Boxes.Where(b => !b.Contains("Configuration Is Sent")));
            }
        }

        /// <summary>
        /// HEX receive shows exactly the bytes received, 0x00 included: the first block is read by
        /// the reader ON starts (the box was cleared while OFF, so it is the only one), the next by
        /// the chain the receive box starts.
        /// </summary>
        [Theory]
        [InlineData("RS485")]
        [InlineData("LVDS")]
        [InlineData("SPI")]
        public void AHexSendWithAZeroByteComesBackWhole(string name)
        {
            // The theory name is matched against the window type's name prefix, for example "LVDS"
            // finds LVDS_DataTransfer.
            Channel channel = Channels.First(c => c.Window.Name.StartsWith(name));
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            {
                // RS232 goes last so it is the channel shown in the main window, leaving the
                // tested channel free to open in its own window.
                Connect(program, channel, RS232);
                Form window = Open(program, channel);
                // A plain text round trip first proves the channel works before the formats
                // change.
                Send(program, window, channel, "hi");
                Assert.Contains("hi", Received(program, window, channel, "hi"));

                Set(program, window, channel.ReceiveFormat, "HEX");
                Set(program, window, channel.SendFormat, "HEX");
                // OFF, Clear, ON in this order: the box is emptied while no receive runs, so the
                // reader that ON starts is the only one and the text starts from nothing.
                Click(program, window, channel.Off);
                Click(program, window, channel.Clear);
                Click(program, window, channel.On);
                Send(program, window, channel, "41004200");
                // HEX receive writes each byte with a leading space, so four bytes give " 41 00 42
                // 00", zeros kept.
                Assert.Equal(" 41 00 42 00", Received(program, window, channel, "41 00 42 00"));
                Send(program, window, channel, "0043");
                // The second block is appended, not a replacement: two more bytes give " 00 43"
                // after the first four.
                Assert.Equal(" 41 00 42 00 00 43", Received(program, window, channel, "00 43"));
            }
        }

        /// <summary>
        /// ON pressed while connected clears the receive box, which starts a receive; with one
        /// already waiting on the socket it ends at once, so the threads the program holds stay
        /// as many however often ON is pressed.
        /// </summary>
        [Theory]
        [InlineData("CAN0")]
        [InlineData("I2C")]
        public void OnPressedWhileConnectedLeavesOneReceiveWaiting(string name)
        {
            Channel channel = Channels.First(c => c.Window.Name.StartsWith(name));
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            {
                Form window;
                // I2C needs its mode and read/write flag set before connecting, so it goes through
                // OpenI2C with Master and Write.
                if (channel == I2C)
                {
                    window = OpenI2C(program, "Master", "Write");
                }
                else
                {
                    Connect(program, channel, RS232);
                    window = Open(program, channel);
                }
                int threads = 0;
                for (int round = 0; round < 8; round++)
                {
                    // Data changes each round so the wait cannot match an earlier echo; for
                    // example round 3 gives "103:AB" for CAN0 and "AB13" for I2C.
                    string data = channel == CAN0 ? (0x100 + round).ToString("X3") + ":AB" : "AB1" + round;
                    Send(program, window, channel, data);
                    Assert.Contains(data, Received(program, window, channel, data));
                    Click(program, window, channel.On);
                    // The pause lets any receive started by ON begin or end before threads are
                    // counted.
                    Thread.Sleep(500);
                    // The baseline is taken after the first ON press, so the later rounds are
                    // compared against that state.
                    if (round == 0) threads = System.Diagnostics.Process.GetCurrentProcess().Threads.Count;
                }
                // After eight ON presses the process may have at most two threads more than after
                // the first.
                Assert.InRange(System.Diagnostics.Process.GetCurrentProcess().Threads.Count, 0, threads + 2);
            }
        }

        /// <summary>Log To File appends each block as received, not the reader's whole buffer.</summary>
        [Theory]
        [InlineData("RS485")]
        [InlineData("LVDS")]
        public void LogToFileAppendsEachBlockAsReceived(string name)
        {
            Channel channel = Channels.First(c => c.Window.Name.StartsWith(name));
            // The file sits in the temp folder and is deleted first, so text from an earlier run
            // cannot satisfy the checks.
            string log = Path.Combine(Path.GetTempPath(), "log.txt");
            File.Delete(log);
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            {
                Connect(program, channel, RS232);
                Form window = Open(program, channel);
                Send(program, window, channel, "hi");
                // The first echo arrives before logging is on and must not be the part of the log
                // checked below.
                Assert.Contains("hi", Received(program, window, channel, "hi"));

                // ChooseFile is set up before the Log box is ticked, since ticking it asks for the
                // file.
                program.ChooseFile(log);
                Click(program, window, channel.Log);
                Send(program, window, channel, "hello");
                Received(program, window, channel, "hello");
                // Logging may finish after the window shows the text, so the file is polled too.
                program.WaitUntil(f => File.Exists(log) && File.ReadAllText(log).Contains("hello"));
                string logged = File.ReadAllText(log);
                Assert.Contains("hello", logged);
                // A NUL in the file would mean a whole read buffer was written rather than only
                // the received bytes.
                Assert.DoesNotContain("\0", logged);
            }
            File.Delete(log);
        }

        [Fact]
        public void CanIdsWithHexLettersAreSentTypedAndFromAFileAndCheckedAsHex()
        {
            string file = Path.Combine(Path.GetTempPath(), "can.txt");
            // Two valid lines: a three-digit ID and an eight-digit ID, both with letters in them.
            File.WriteAllText(file, "7A5:R\r\n1A2B3C4D:0102\r\n");
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            {
                Connect(program, CAN0, RS485);
                Form window = Open(program, CAN0);
                // Auto mode sends each line as it is typed; the carriage return below ends the
                // line.
                Click(program, window, "CAN0_Auto_checkBox");
                program.Type(Program.ControlOf(window, CAN0.SendBox), "1AB:CDEF\r");
                StandIn.WaitFor(board, "9600 CAN_Data/CAN_ID1: CAN_ID1=1AB CAN_COMMAND1=CDEF");
                // A long ID gets the same checks: odd data is refused.
                program.Type(Program.ControlOf(window, CAN0.SendBox), "1A2B3C4D:D\r");
                Assert.True(program.WaitUntil(f => program.Boxes.Contains("Invalid data format")));

                program.ChooseFile(file);
                Click(program, window, "LoadFILECan0");
                // Each file line reaches the board as its own logged entry.
                StandIn.WaitFor(board, "9600 CAN_Data/CAN_ID1: CAN_ID1=7A5 CAN_COMMAND1=R");
                StandIn.WaitFor(board, "9600 CAN_Data/CAN_ID1: CAN_ID1=1A2B3C4D CAN_COMMAND1=0102");

                // The same file is rewritten with a line the window must refuse, then loaded
                // again.
                File.WriteAllText(file, "FFF:R\r\n");
                program.ChooseFile(file);
                Click(program, window, "LoadFILECan0");
                Assert.Contains(" File Format Is Wrong", program.Boxes);
                // A refused file sends nothing, and the odd-length typed data earlier never
                // reached the board either.
                Assert.DoesNotContain(board.Log, l => l.Contains("CAN_ID1=FFF"));
                Assert.DoesNotContain(board.Log, l => l.EndsWith("CAN_COMMAND1=D"));
            }
            File.Delete(file);
        }

        [Fact]
        public void DisconnectingFromTheBoardClosesEveryOpenWindow()
        {
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            {
                // Two channels are moved to windows while RS485, connected last, stays in the main
                // window.
                Connect(program, RS232, CAN0, RS485);
                Form rs232 = Open(program, RS232);
                Form can0 = Open(program, CAN0);

                // Ticking the disconnect box must hide both windows and reset the status label.
                program.Do(() => ((CheckBox)program.Control("disconnectcheckBox")).Checked = true);
                Assert.True(program.WaitUntil(f => !rs232.Visible && !can0.Visible));
                Assert.Equal("Not Connected", program.Read("Board_status_label", c => c.Text));
            }
        }

        /// <summary>Opens the I2C window with the main window's I2C mode and read/write flag set first.</summary>
        private static Form OpenI2C(Program program, string mode, string flag)
        {
            // Mode and flag are set before Connect so the I2C window opens with them.
            program.Do(() => program.Control("I2C_Mode_comboBox").Text = mode);
            program.Do(() => program.Control("I2C_WR_FlagcomboBox").Text = flag);
            Connect(program, I2C, RS485);
            return Open(program, I2C);
        }

        [Fact]
        public void I2cAutoTypingFollowsTheReadWriteFlagChosenInTheMainWindow()
        {
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            {
                Form window = OpenI2C(program, "Master", "Read");
                Click(program, window, "I2C_Auto_checkBox");
                program.Type(Program.ControlOf(window, I2C.SendBox), "ab");
                // In Read mode the two typed characters go out as two bytes and come back shown in
                // upper case.
                StandIn.WaitFor(board, "9200 echo 2 bytes: 41-42");
                Assert.Equal("AB", Received(program, window, I2C, "AB"));
            }
        }

        [Fact]
        public void I2cAutoWriteSendsFourDigitsPerLineAndBackspaceTakesOneBack()
        {
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            {
                Form window = OpenI2C(program, "Master", "Write");
                Click(program, window, "I2C_Auto_checkBox");
                // The backspace removes the 2, so "1345" is the first four-digit line, the
                // carriage return ends it, and "6789" follows; the receive box shows "13456789".
                program.Type(Program.ControlOf(window, I2C.SendBox), "12\b345\r6789");
                Assert.Equal("13456789", Received(program, window, I2C, "6789"));
            }
        }

        [Fact]
        public void I2cSendDataSendsEachLineByItsOwnLength()
        {
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            {
                Form window = OpenI2C(program, "Master", "Write");
                // Lines of the same length are each sent separately, and the echoes arrive joined
                // with no separator.
                Send(program, window, I2C, "AB12\r\nCD34");
                Assert.Equal("AB12CD34", Received(program, window, I2C, "CD34"));
                Assert.Empty(program.Boxes.Where(b => !b.Contains("Configuration Is Sent")));
            }
        }

        [Fact]
        public void AnI2cMasterWriteFileSendsEveryLine()
        {
            string file = Path.Combine(Path.GetTempPath(), "i2c.txt");
            File.WriteAllText(file, "AB12\r\nCD34\r\n");
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            {
                Form window = OpenI2C(program, "Master", "Write");
                program.ChooseFile(file);
                // Ticking this box sends the chosen file's lines, which come back joined as with
                // typed lines.
                Click(program, window, "checkBox1");
                Assert.Equal("AB12CD34", Received(program, window, I2C, "CD34"));
            }
            File.Delete(file);
        }
    }
}
