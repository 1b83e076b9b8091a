using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using BoardStandIn;
using IsolatedTransceiver_NewDesign;
using Xunit;

namespace IsolatedTransceiver.Tests
{
    /// <summary>
    /// Viewing, applying, saving and loading the whole configuration (ConfigurationLoadInterface and
    /// LoadInterface), the transfer-status window and the kernel upgrade, driven through Form1.
    /// </summary>
    public class WholeConfigurationTests
    {
        private static string Saved(string file)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
        }

        /// <summary>The text of the first element of that name (names may end in a space).</summary>
        private static string Element(string file, string name)
        {
            XmlDocument document = new XmlDocument();
            document.Load(file);
            return document.GetElementsByTagName(name).Cast<XmlElement>().First().InnerText;
        }

        /// <summary>Clicks a "View configuration" button; shown completes when the dialog has closed.</summary>
        private static ConfigurationLoadInterface OpenConfiguration(Program program, out IAsyncResult shown, string opener = "ViewConfigBoardcheckBox")
        {
            shown = program.Begin(() => ((CheckBox)program.Control(opener)).Checked = true);
            return program.Window<ConfigurationLoadInterface>();
        }

        /// <summary>The modal window opened by that click has closed and its loop has ended.</summary>
        private static void Closed(IAsyncResult shown)
        {
            Assert.True(shown.AsyncWaitHandle.WaitOne(10000), "the window did not close");
        }

        private static int[] Ticked(Program program, Form dialog)
        {
            CheckedListBox list = (CheckedListBox)Program.ControlOf(dialog, "ErrMaskListcheckedListBox00");
            return program.Get(f => list.CheckedIndices.Cast<int>().ToArray());
        }

        private static void Connect(Program program)
        {
            program.Do(() => program.Control("Enter_IP_Address_textbox").Text = StandIn.Address);
            program.Do(() => ((CheckBox)program.Control("Connect_ToBoard_checkBox")).Checked = true);
            Assert.Equal("Connected", program.Read("Board_status_label", c => c.Text));
        }

        [Fact]
        public void ViewShowsTheSavedFilesHonouringTheMainWindowsEnables()
        {
            using (Program program = new Program())
            {
                File.WriteAllText(Saved("RS485.xml"), "<root><RS485><RS485_Transceiver_en>1</RS485_Transceiver_en><RS485_Baud >57600</RS485_Baud ></RS485></root>");
                File.WriteAllText(Saved("RS232.xml"), "<root><RS232><RS232_Transceiver_en>1</RS232_Transceiver_en><RS232_Baud>4800</RS232_Baud></RS232></root>");
                program.Do(() => ((CheckBox)program.Control("RS485_TR_EnablecheckBox")).Checked = true);

                IAsyncResult shown;
                ConfigurationLoadInterface dialog = OpenConfiguration(program, out shown);

                Assert.Equal("57600", program.Get(f => Program.ControlOf(dialog, "RS485_BaudRate_comboBox").Text));
                Assert.Equal("4800", program.Get(f => Program.ControlOf(dialog, "RS232_BaudRate_comboBox").Text));
                Assert.True(program.Get(f => ((CheckBox)Program.ControlOf(dialog, "RS485_TR_EnablecheckBox")).Checked));
                Assert.False(program.Get(f => ((CheckBox)Program.ControlOf(dialog, "RS232_TransceiverEnable_checkBox")).Checked));
                program.Do(dialog.Close);
                Closed(shown);
            }
        }

        [Fact]
        public void ApplyCopiesTheValuesToTheMainWindowAndRewritesTheFiles()
        {
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            // From before the view reads the saved files until Apply rewrites them.
            using (new FinalizersHeld())
            {
                // Connected, the data menu offers its own "View configuration" button.
                Connect(program);
                Assert.True(program.Read("ViewconfBoardcheckBox", c => c.Visible));
                IAsyncResult shown;
                ConfigurationLoadInterface dialog = OpenConfiguration(program, out shown, "ViewconfBoardcheckBox");
                program.Do(() =>
                {
                    Program.ControlOf(dialog, "RS485_BaudRate_comboBox").Text = "19200";
                    ((CheckBox)Program.ControlOf(dialog, "GPIO2_checkBox")).Checked = true;
                    Program.ControlOf(dialog, "GPIO2_PIN_comboBox").Text = "PD9";
                });
                program.Answer("save the configuration", DialogResult.Yes);

                program.Do(() => ((Button)Program.ControlOf(dialog, "button1")).PerformClick());

                Closed(shown);
                Assert.Equal("19200", program.Read("RS485_BaudRate_comboBox", c => c.Text));
                Assert.Equal("PD9", program.Read("GPIO2_PIN_comboBox", c => c.Text));
                Assert.Equal("19200", Element(Saved("RS485.xml"), "RS485_Baud"));
                Assert.Equal("19200", Element(Saved("Configuration_File.xml"), "RS485_Baud"));
                // GPIO2 on PD9 is saved as pin 57, as every other writer of GPIO.xml saves it.
                Assert.Equal("57", Element(Saved("GPIO.xml"), "GPIO_number2"));
            }
        }

        [Fact]
        public void SaveAsWritesTheCombinedFileWithTheTickedErrorMask()
        {
            string chosen = Path.Combine(Path.GetTempPath(), "configuration.xml");
            try
            {
                using (Program program = new Program())
                {
                    IAsyncResult shown;
                    ConfigurationLoadInterface dialog = OpenConfiguration(program, out shown);
                    program.Do(() =>
                    {
                        Program.ControlOf(dialog, "RS232_BaudRate_comboBox").Text = "38400";
                        ((CheckBox)Program.ControlOf(dialog, "CAN_ErrFilter_checkBox00")).Checked = true;
                        CheckedListBox list = (CheckedListBox)Program.ControlOf(dialog, "ErrMaskListcheckedListBox00");
                        list.SetItemChecked(0, true);
                        list.SetItemChecked(2, true);
                    });
                    program.ChooseFile(chosen);

                    program.Do(() => ((Button)Program.ControlOf(dialog, "SaveConfigbutton")).PerformClick());

                    Assert.Equal("38400", Element(chosen, "RS232_Baud"));
                    Assert.Equal("38400", Element(Saved("RS232.xml"), "RS232_Baud"));
                    // The mask is the sum of the ticked rows, as Apply saves it.
                    Assert.Equal("5", Element(chosen, "CAN_Err_Mask"));
                    program.Do(dialog.Close);
                    Closed(shown);
                }
            }
            finally
            {
                File.Delete(chosen);
            }
        }

        [Fact]
        public void LoadFillsTheDialogFromTheChosenFile()
        {
            using (Program program = new Program())
            {
                // The file chosen is the combined file Apply writes, which Apply then rewrites.
                string chosen = Saved("Configuration_File.xml");
                File.WriteAllText(chosen, "<root><RS485><RS485_Baud >38400</RS485_Baud ></RS485><CAN><CAN_Err_filter>1</CAN_Err_filter><CAN_Err_Mask>517</CAN_Err_Mask></CAN></root>");
                File.WriteAllText(Saved("CAN0.xml"), "<root><CAN><CAN_Err_filter>1</CAN_Err_filter><CAN_Err_Mask>258</CAN_Err_Mask></CAN></root>");
                IAsyncResult shown;
                ConfigurationLoadInterface dialog = OpenConfiguration(program, out shown);
                Assert.Equal(new[] { 1, 8 }, Ticked(program, dialog));
                IAsyncResult loadShown = program.Begin(() => ((Button)Program.ControlOf(dialog, "button2")).PerformClick());
                LoadInterface load = program.Window<LoadInterface>();

                program.Do(() => ((Button)Program.ControlOf(load, "button2")).PerformClick());
                Assert.Contains("any configuration is loaded", program.Boxes);
                Assert.True(program.Get(f => load.Visible));

                program.ChooseFile(chosen);
                program.Do(() => ((Button)Program.ControlOf(load, "button1")).PerformClick());
                // From before Ok reads the chosen file until Apply rewrites it.
                using (new FinalizersHeld())
                {
                    program.Do(() => ((Button)Program.ControlOf(load, "button2")).PerformClick());

                    Closed(loadShown);
                    Assert.Equal("38400", program.Get(f => Program.ControlOf(dialog, "RS485_BaudRate_comboBox").Text));
                    // Mask 517 ticks rows 0 and 2 only (bit 9 has no row), as viewing the saved
                    // files decodes it.
                    Assert.Equal(new[] { 0, 2 }, Ticked(program, dialog));

                    // Applied at once, the loaded values are saved over the file they came from.
                    program.Answer("save the configuration", DialogResult.Yes);
                    program.Do(() => ((Button)Program.ControlOf(dialog, "button1")).PerformClick());
                    Closed(shown);
                    Assert.Equal("38400", Element(chosen, "RS485_Baud"));
                    Assert.Equal("5", Element(chosen, "CAN_Err_Mask"));
                }
            }
        }

        [Fact]
        public void ALoadThatFailsSaysSoAndLeavesTheFileFree()
        {
            string chosen = Path.Combine(Path.GetTempPath(), "broken.xml");
            File.WriteAllText(chosen, "<root><RS485><RS485_Baud>38400");
            try
            {
                using (Program program = new Program())
                {
                    IAsyncResult shown;
                    ConfigurationLoadInterface dialog = OpenConfiguration(program, out shown);
                    IAsyncResult loadShown = program.Begin(() => ((Button)Program.ControlOf(dialog, "button2")).PerformClick());
                    LoadInterface load = program.Window<LoadInterface>();
                    program.ChooseFile(chosen);
                    program.Do(() => ((Button)Program.ControlOf(load, "button1")).PerformClick());
                    using (new FinalizersHeld())
                    {
                        program.Do(() => ((Button)Program.ControlOf(load, "button2")).PerformClick());
                        Closed(loadShown);
                        Assert.Contains("Error opening file", program.Boxes);
                        // The user can mend the file at once.
                        File.WriteAllText(chosen, "<root/>");
                    }
                    program.Do(dialog.Close);
                    Closed(shown);
                }
            }
            finally
            {
                File.Delete(chosen);
            }
        }

        /// <summary>A file of the configuration that cannot be written is reported, on Save as and on Apply.</summary>
        [Fact]
        public void ASaveThatCannotWriteItsFileSaysSo()
        {
            using (Program program = new Program())
            {
                IAsyncResult shown;
                ConfigurationLoadInterface dialog = OpenConfiguration(program, out shown);
                program.ChooseFile(Path.Combine(Path.GetTempPath(), "no such folder", "configuration.xml"));
                program.Do(() => ((Button)Program.ControlOf(dialog, "SaveConfigbutton")).PerformClick());
                Assert.Contains("Configuration Not Saved", program.Boxes);

                program.Answer("save the configuration", DialogResult.Yes);
                using (new FileStream(Saved("RS485.xml"), FileMode.OpenOrCreate, FileAccess.Read, FileShare.Read))
                {
                    program.Do(() => ((Button)Program.ControlOf(dialog, "button1")).PerformClick());
                }
                Closed(shown);
                Assert.Equal(2, program.Boxes.Count(b => b == "Configuration Not Saved"));
            }
        }

        [Fact]
        public void TransferStatusShowsTheAmountsAndTicksOfAConnectedChannel()
        {
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            {
                program.Do(() =>
                {
                    ((CheckBox)program.Control("rs485_chekbutton")).Checked = true;
                    ((CheckBox)program.Control("RS485_TR_EnablecheckBox")).Checked = true;
                });
                Connect(program);
                Assert.True(program.Get(f => f.user.clientSocket_RS485.Connected));
                program.Do(() => program.Control("RS485_senddataformat_comboBox").Text = "ASCII");
                // Each echo is counted once as received, as each send is counted once as sent.
                foreach (string text in new[] { "hello", "world" })
                {
                    program.Do(() => program.Control("RS485_SendData_textBox").Text = text);
                    program.Do(() => ((Button)program.Control("RS485_SendData_button")).PerformClick());
                    Assert.True(program.WaitUntil(f => program.Control("RS485_ReceiveData_textBox").Text.EndsWith(text)));
                }

                IAsyncResult shown = program.Begin(() => ((CheckBox)program.Control("checkBox3")).Checked = true);
                Transceivers_status status = program.Window<Transceivers_status>();

                Assert.True(program.WaitUntil(f => Program.ControlOf(status, "RS485_TX_label").Text == "0.01"));
                Assert.Equal("0.01", program.Get(f => Program.ControlOf(status, "RS485_RX_label").Text));
                Assert.True(program.Get(f => status.RS485_TransferstatuscheckBox.Checked));
                Assert.True(program.Get(f => status.checkBox9.Checked));
                Assert.False(program.Get(f => status.CAN0_TransferStatuscheckBox.Checked));
                program.Do(status.Close);
                Closed(shown);
            }
        }

        [Fact]
        public void UpgradeSendsTheKernelDocumentAndRemembersTheServer()
        {
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            {
                Connect(program);
                program.Do(() => ((CheckBox)program.Control("updatefirmware")).Checked = true);
                program.Do(() => program.Control("ServerIP_Application_textBox").Text = "10.1.2.3");

                program.Do(() => ((Button)program.Control("button9")).PerformClick());

                StandIn.WaitFor(board, "9600 Kernel/Server_IP", "Server_IP=10.1.2.3");
                Assert.Contains("Please restart the PC Application", program.Boxes);
                Assert.Equal("10.1.2.3", Element(Saved("IPFirmware.xml"), "ServerIP"));
            }
        }

        [Fact]
        public void UpgradeRefusesAnInvalidIpAndAnUnconnectedBoard()
        {
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            {
                program.Do(() => ((CheckBox)program.Control("updatefirmware")).Checked = true);
                Assert.Contains("you must connect to board !!!!", program.Boxes);
                Assert.False(program.Read("button9", c => c.Enabled));

                Connect(program);
                program.Do(() => ((CheckBox)program.Control("updatefirmware")).Checked = true);
                program.Do(() => program.Control("ServerIP_Application_textBox").Text = "10.1.2.300");
                program.Do(() => ((Button)program.Control("button9")).PerformClick());

                Assert.Contains("Invalid IP", program.Boxes);
                Assert.DoesNotContain(board.Log, l => l.Contains("Kernel"));
            }
        }

        [Fact]
        public void SaveAsCancelledWritesNoCombinedFile()
        {
            string folder = Environment.CurrentDirectory;
            string elsewhere = Path.Combine(Path.GetTempPath(), "save-as-cancelled");
            Directory.CreateDirectory(elsewhere);
            try
            {
                Environment.CurrentDirectory = elsewhere;
                using (Program program = new Program())
                {
                    IAsyncResult shown;
                    ConfigurationLoadInterface dialog = OpenConfiguration(program, out shown);
                    program.ChooseFile("");
                    program.Do(() => ((Button)Program.ControlOf(dialog, "SaveConfigbutton")).PerformClick());
                    Assert.False(File.Exists(Path.Combine(elsewhere, "Configuration_File.xml")));
                    program.Do(dialog.Close);
                    Closed(shown);
                }
            }
            finally
            {
                Environment.CurrentDirectory = folder;
                Directory.Delete(elsewhere, true);
            }
        }
    }
}
