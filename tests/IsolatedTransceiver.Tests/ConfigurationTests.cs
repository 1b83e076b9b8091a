using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using BoardStandIn;
using Xunit;

namespace IsolatedTransceiver.Tests
{
    /// <summary>
    /// The main window's configuration jobs: the board-configuration screen, the interface bar,
    /// the settings panels, Use changes, Cancel changes, the enable list, CAN1's apply button and
    /// the board's IP change, driven as a user drives Form1, against the stand-in board.
    /// </summary>
    public class ConfigurationTests
    {
        [Fact]
        public void UseChangesSendsEveryTickedInterfaceWithTheValuesOfItsPanel()
        {
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            {
                // Connect comes first, since the documents below go over the link it opens on port
                // 9600.
                Connect(program, board);
                // Ticking configcheckBox opens the board-configuration screen, and the two Read
                // checks prove both of its panels came up before any interface is ticked.
                Tick(program, "configcheckBox");
                Assert.True(program.Read("Board_Config_panel", c => c.Visible));
                Assert.True(program.Read("Menu_BoardConfigpanel", c => c.Visible));

                // Each interface bar box shows that interface's settings panel; only RS485's panel
                // is checked for visibility, and the others are filled the same way.
                Tick(program, "rs485_chekbutton");
                Assert.True(program.Read("RS485_panel00", c => c.Visible));
                Tick(program, "RS485_TR_EnablecheckBox");
                Type(program, "RS485_BaudRate_comboBox", "19200");
                // The parity is typed as a word, and the RS485 document below is expected to carry
                // it as RS485_Parity=2.
                Type(program, "RS485_Parity_comboBox", "even");

                Tick(program, "RS232_checkBox");
                Tick(program, "RS232_TransceiverEnable_checkBox");
                Type(program, "RS232_Interface_comboBox", "UART2");
                Type(program, "RS232_StopBit_comboBox", "2");
                // An empty word size is not refused: the RS232 document below is expected to carry
                // RS232_Word_size=7.
                Type(program, "RS232_WordSize_comboBox", "");

                Tick(program, "CAN0_Checkbutton");
                Tick(program, "CAN_TransceiverEnable_checkBox00");
                Type(program, "CAN_BitRate_textBox00", "250000");
                // checkBox49 opens textBox46; 101 read as binary is 5, which is expected below as
                // CAN_Mask2_Normal=005.
                Tick(program, "checkBox49");
                Type(program, "textBox46", "101");
                Tick(program, "CAN_ErrFilter_checkBox00");
                program.Do(() =>
                {
                    // Rows 0 and 3 of the error list count as bits 1 and 8, which add up to the
                    // CAN_Err_Mask=9 expected below.
                    CheckedListBox errors = (CheckedListBox)program.Control("ErrMaskListcheckedListBox00");
                    errors.SetItemChecked(0, true);
                    errors.SetItemChecked(3, true);
                });

                Tick(program, "LVDS_checkBox");
                Tick(program, "LVDS_TR_Enable_checkBox");
                Type(program, "LVDS_WordSizecomboBox", "16");

                Tick(program, "SPI_checkBox");
                Tick(program, "SPI_TR_Enable_checkBox");
                // Master is picked with the radio button, and the SPI document is expected with
                // SPI_Operation_mode=0.
                program.Do(() => ((RadioButton)program.Control("SPI_MasterMode_radioButton11")).Checked = true);
                Type(program, "ChannelcomboBox", "3");
                Type(program, "SPI_Interface_comboBox", "SPI2");

                Tick(program, "I2C_checkBox");
                Tick(program, "I2C_TR_Enable_checkBox");
                Type(program, "I2C_Mode_comboBox", "Master");
                Type(program, "I2C_Client_textBox", "20");
                // I2C's interface is picked again from its list: SPI's input transceiver stays SPI2.
                program.Do(() =>
                {
                    ComboBox i2c = (ComboBox)program.Control("I2C_Interface_comboBox");
                    // Going through -1 makes index 0 a real change, so the selection handler runs
                    // even when 0 was already selected.
                    i2c.SelectedIndex = -1;
                    i2c.SelectedIndex = 0;
                });

                Tick(program, "GPIO_Transceiver_checkBox");
                // GPIO2 on pin PD10 with direction 1 is expected inside the GPIO_enable1 document
                // as GPIO_enable2=1 GPIO_number2=58 Direction2=1.
                Tick(program, "GPIO2_checkBox");
                Type(program, "GPIO2_PIN_comboBox", "PD10");
                Type(program, "GPIO2_Direction_comboBox", "1");

                // One press sends a document for each ticked interface; each WaitFor below names
                // that document's root path and the fields it must hold.
                Click(program, "UseChangesBoard_button");

                StandIn.WaitFor(board, "root/RS485:", "RS485_Transceiver_en=1", "RS485_Baud=19200", "RS485_Parity=2");
                // UART2 is expected twice, as RS232_Interface=2 and as RS232_input_tr=2.
                StandIn.WaitFor(board, "root/RS232:", "RS232_Stop_Bits=2", "RS232_Word_size=7", "RS232_input_tr=2", "RS232_Interface=2");
                StandIn.WaitFor(board, "root/CAN:", "CAN_Err_filter=1", "CAN_Err_Mask=9", "CAN_Mask2_Normal=005", "CAN_Bitrate=250000");
                StandIn.WaitFor(board, "root/SPORT:", "LVDS_Transceiver_en=1", "LVDS_Word_size=16");
                StandIn.WaitFor(board, "root/SPI:", "SPI_Operation_mode=0", "SPI_Channel=3", "SPI_Input_Tr=2", "SPI_Interface=2");
                StandIn.WaitFor(board, "root/I2C:", "I2C_Client=20", "I2C_Mode=1");
                StandIn.WaitFor(board, "GPIO/GPIO_enable1:", "GPIO_enable2=1 GPIO_number2=58 Direction2=1");
                // Each of the six data ports must log a connection; 9999, 8600, 8200, 9400 and
                // 9200 are the RS485, RS232, CAN0, LVDS and I2C ports used elsewhere in these
                // tests.
                foreach (int port in new[] { 9999, 8600, 8200, 9400, 8400, 9200 })
                {
                    StandIn.WaitFor(board, port + " connected");
                }
                // After Use changes the window leaves the configuration screen and shows the RS485
                // data panel and the data menu.
                Assert.True(program.Read("RS485_Data_panel", c => c.Visible));
                Assert.True(program.Read("DATAMenupanel", c => c.Visible));
            }
        }

        [Fact]
        public void CancelChangesPutsBackTheSavedValues()
        {
            using (Program program = new Program())
            {
                // No board is started: this test checks only what Use changes saves and what
                // Cancel reads back.
                Tick(program, "Configure_Initial_checkBox");
                Tick(program, "rs485_chekbutton");
                Type(program, "RS485_BaudRate_comboBox", "4800");
                Tick(program, "LVDS_checkBox");
                Tick(program, "LVDS_TR_Enable_checkBox");
                Type(program, "LVDS_WordSizecomboBox", "16");
                Tick(program, "GPIO_Transceiver_checkBox");
                Tick(program, "GPIO3_checkBox");
                // This press saves 4800, LVDS word size 16 and the two ticks, the values Cancel
                // must restore.
                Click(program, "UseChangesBoard_button");
                // Ticked again so the edits below are made on the reopened configuration screen.
                Tick(program, "Configure_Initial_checkBox");

                Type(program, "RS485_BaudRate_comboBox", "57600");
                Type(program, "LVDS_WordSizecomboBox", "8");
                // Tick with false unticks a box; Cancel must bring both ticks back.
                Tick(program, "LVDS_TR_Enable_checkBox", false);
                Tick(program, "GPIO3_checkBox", false);
                using (new FinalizersHeld())
                {
                    // Cancel puts the saved values back into the controls and keeps the
                    // configuration screen up.
                    Click(program, "CancelChangesBoardbutton");

                    Assert.Equal("4800", program.Read("RS485_BaudRate_comboBox", c => c.Text));
                    Assert.Equal("16", program.Read("LVDS_WordSizecomboBox", c => c.Text));
                    Assert.True(program.Read("LVDS_TR_Enable_checkBox", c => ((CheckBox)c).Checked));
                    Assert.True(program.Read("GPIO3_checkBox", c => ((CheckBox)c).Checked));
                    Assert.True(program.Read("Board_Config_panel", c => c.Visible));

                    // The files Cancel read are closed again: the next Use changes saves.
                    Tick(program, "Configure_Initial_checkBox");
                    Type(program, "RS485_BaudRate_comboBox", "19200");
                    Click(program, "UseChangesBoard_button");
                    // The file beside the test binary must hold the new baud in the element layout
                    // the program writes.
                    Assert.Contains("<RS485_Baud >19200</RS485_Baud >", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RS485.xml")));
                }
            }
        }

        [Fact]
        public void TheEnableListSendsAnInterfaceWithEnableOneOrZero()
        {
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            {
                Tick(program, "Configure_Initial_checkBox");
                // Row 1 of the enable list is RS232, so the RS232 documents below follow its tick.
                ClickRow(program, 1, true);
                // Without a board the click is answered with a message and the row's tick is taken
                // back.
                Assert.Contains("Board Not Connected", program.Boxes);
                Assert.False(program.Get(f => List(program).GetItemChecked(1)));

                Connect(program, board);
                Tick(program, "configcheckBox");
                Tick(program, "RS232_checkBox");
                Tick(program, "RS232_TransceiverEnable_checkBox");
                // This Use changes saves 38400, and unticking the row later must send it again
                // unchanged.
                Type(program, "RS232_BaudRate_comboBox", "38400");
                Click(program, "UseChangesBoard_button");
                // Port 8600 is RS232's data port; it must be open before the row is unticked so
                // that its close can be seen.
                StandIn.WaitFor(board, "8600 connected");
                Tick(program, "configcheckBox");

                // Unticking row 1 sends RS232's document with enable 0, closes port 8600 and sends
                // the close command with Socket=2.
                ClickRow(program, 1, false);
                string off = StandIn.WaitFor(board, "root/RS232:", "RS232_Transceiver_en=0", "RS232_Baud=38400");
                StandIn.WaitFor(board, "8600 closed");
                // The close command and the config share the board connection, so their order is the order sent.
                string close = StandIn.WaitFor(board, "root/deconnect:", "Socket=2");
                // Both lines that WaitFor returned are looked up in board.Log: the close command
                // must stand before the disabled configuration.
                Assert.True(Array.IndexOf(board.Log, close) < Array.IndexOf(board.Log, off));
                // The panel's enable box is unticked along with the row.
                Assert.False(program.Read("RS232_TransceiverEnable_checkBox", c => ((CheckBox)c).Checked));

                ClickRow(program, 1, true);
                // Two RS232 documents with enable 1 are expected in all: one from Use changes and
                // one from this tick.
                Assert.True(program.WaitUntil(f => board.Log.Count(l => l.Contains("root/RS232:") && l.Contains("RS232_Transceiver_en=1")) == 2));
                Assert.True(program.Read("RS232_TransceiverEnable_checkBox", c => ((CheckBox)c).Checked));
            }
        }

        [Fact]
        public void CanOneApplySendsTheValuesOfTheCanOnePanel()
        {
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            {
                Connect(program, board);
                // CAN1's panel opens while connected, without the configuration screen being
                // ticked.
                Tick(program, "CAN1_checkBox");
                Assert.True(program.Read("CAN1_panel", c => c.Visible));
                Tick(program, "CAN1_TREnable_checkBox");
                // checkBox76 is expected to turn on CAN_Err_filter=1; rows 0 and 2 of
                // checkedListBox2, counted as bits 1 and 4, give the CAN_Err_Mask=5 expected at
                // the end.
                Tick(program, "checkBox76");
                program.Do(() =>
                {
                    CheckedListBox errors = (CheckedListBox)program.Control("checkedListBox2");
                    errors.SetItemChecked(0, true);
                    errors.SetItemChecked(2, true);
                });
                // UART3 is expected as CAN_OutputTransceiver=4.
                Type(program, "comboBox24", "UART3");
                Type(program, "CAN1_BitratetextBox52", "500000");

                // A box of a filter/mask pair opens its own CAN1 field; ticking the other pair
                // closes and empties it again.
                Tick(program, "CAN1checkBox66");
                Assert.True(program.Read("CAN1textBox55", c => c.Enabled));
                // Left empty, the ticked field is asked for and nothing is sent.
                Click(program, "CAN1_UseChanges_button00");
                Assert.Contains("you must fill the field", program.Boxes);
                Assert.DoesNotContain(board.Log, l => l.Contains("root/CAN:"));
                Tick(program, "CAN1_checkBox", false);
                Tick(program, "CAN1_checkBox");
                Type(program, "CAN1textBox55", "11");
                Tick(program, "CAN1checkBox72");
                Assert.False(program.Read("CAN1checkBox66", c => ((CheckBox)c).Checked));
                Assert.Equal("", program.Read("CAN1textBox55", c => c.Text));
                Assert.True(program.Read("CAN1textBox62", c => c.Enabled));
                // 101 read as binary is expected as CAN_Mask2_Normal=005; with no extended field
                // filled, CAN_Mask2_Extended=00000000 is expected.
                Type(program, "CAN1textBox62", "101");
                // CAN0's textBox46 stays closed, because CAN1's pair boxes open only CAN1 fields.
                Assert.False(program.Read("textBox46", c => c.Enabled));

                Click(program, "CAN1_UseChanges_button00");
                StandIn.WaitFor(board, "root/CAN:", "CAN_Transceiver_en=1", "CAN_Err_filter=1", "CAN_Err_Mask=5",
                    "CAN_Mask2_Normal=005", "CAN_Mask2_Extended=00000000", "CAN_Bitrate=500000", "CAN_OutputTransceiver=4");
            }
        }

        [Fact]
        public void ChangingTheBoardAddressSendsItAndDisconnects()
        {
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            {
                Connect(program, board);
                Tick(program, "configcheckBox");
                // SetNewAddress_checkBox opens the IP, mask and gateway fields for editing.
                Tick(program, "SetNewAddress_checkBox");
                Assert.True(program.Read("IP_textbox", c => c.Enabled));
                Type(program, "IP_textbox", "10.1.2.3");
                Type(program, "MASK_textbox", "255.255.0.0");
                Type(program, "gateway_textbox", "10.1.2.254");

                // The program runs from another folder than its own, as from a shortcut: the
                // address file must still reach the board.
                string folder = Environment.CurrentDirectory;
                // The temporary folder is current only around the press; the finally block puts
                // the old folder back and deletes it even if the press throws.
                string elsewhere = Path.Combine(Path.GetTempPath(), "elsewhere");
                Directory.CreateDirectory(elsewhere);
                try
                {
                    Environment.CurrentDirectory = elsewhere;
                    Click(program, "UseChangesBoard_button");
                }
                finally
                {
                    Environment.CurrentDirectory = folder;
                    Directory.Delete(elsewhere, true);
                }

                // The board gets the new address in an IP_Data document, then the close command
                // with Socket=6, and then its 9600 link ends.
                StandIn.WaitFor(board, "IP_Data/IP:", "IP=10.1.2.3", "Mask=255.255.0.0", "GW=10.1.2.254");
                StandIn.WaitFor(board, "root/deconnect:", "Socket=6");
                StandIn.WaitFor(board, "9600 closed");
                Assert.Contains("try to reconnect with the New IP Address", program.Boxes);
                // Once the address is sent the program drops the link and shows Not Connected.
                Assert.Equal("Not Connected", program.Read("Board_status_label", c => c.Text));
            }
        }

        [Fact]
        public void UseChangesWithARefusedCanFieldWritesAndSendsNothing()
        {
            // CAN0.xml beside the test binary is overwritten with a bare root, so any write by the
            // refused press would show.
            string saved = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CAN0.xml");
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            {
                File.WriteAllText(saved, "<root />");
                Connect(program, board);
                Tick(program, "configcheckBox");
                Tick(program, "CAN0_Checkbutton");
                Tick(program, "CAN_TransceiverEnable_checkBox00");
                Tick(program, "checkBox49");
                // textBox46, opened by checkBox49, is left empty.
                Type(program, "textBox46", "");

                Click(program, "UseChangesBoard_button");
                Assert.Contains("you must fill the field", program.Boxes);
                // The file is still the bare root, so the refusal came before any settings were
                // written.
                Assert.Equal("<root />", File.ReadAllText(saved));

                // Fixed, the field is sent by the next press, the only CAN document the board gets.
                Type(program, "textBox46", "101");
                Click(program, "UseChangesBoard_button");
                StandIn.WaitFor(board, "root/CAN:", "CAN_Mask2_Normal=005");
                // The whole log holds one CAN document, so the refused press sent nothing.
                Assert.Single(board.Log, l => l.Contains("root/CAN:"));
            }
        }

        [Fact]
        public void UseChangesShowsAChannelThatRefusesTheConnectionOff()
        {
            // A board that answers on its configuration port only.
            TcpListener configOnly = new TcpListener(IPAddress.Loopback, Board.ConfigPort);
            configOnly.Start();
            try
            {
                using (Program program = new Program())
                {
                    Type(program, "Enter_IP_Address_textbox", StandIn.Address);
                    Tick(program, "Connect_ToBoard_checkBox");
                    Tick(program, "configcheckBox");
                    Tick(program, "rs485_chekbutton");
                    Tick(program, "RS485_TR_EnablecheckBox");
                    Click(program, "UseChangesBoard_button");
                    // The refused channel shows red on its OFF box and no green on ON.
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
        public void ACanFilterFieldRefusesMoreBinaryDigitsThanAnIntHolds()
        {
            using (Program program = new Program())
            {
                // 33 ones are one more binary digit than the 32 bits of an int.
                Type(program, "textBox49", new string('1', 33));
                // ValidateChildren runs the field's validation, as leaving the field would, and
                // that validation raises the limit message.
                program.Do(() => program.Form.ValidateChildren());
                Assert.Contains("You have to enter number up to 2047", program.Boxes);
            }
        }

        private static void Connect(Program program, Board board)
        {
            Type(program, "Enter_IP_Address_textbox", StandIn.Address);
            Tick(program, "Connect_ToBoard_checkBox");
            StandIn.WaitFor(board, "9600 connected");
        }

        /// <summary>
        /// Value defaults to true; when the value changes, setting Checked raises the same
        /// CheckedChanged event as a user's click.
        /// </summary>
        private static void Tick(Program program, string name, bool value = true)
        {
            program.Do(() => ((CheckBox)program.Control(name)).Checked = value);
        }

        private static void Type(Program program, string name, string text)
        {
            program.Do(() => program.Control(name).Text = text);
        }

        private static void Click(Program program, string name)
        {
            // PerformClick raises Click only when the button can be selected, so a hidden or
            // disabled button is silently not pressed.
            program.Do(() => ((Button)program.Control(name)).PerformClick());
        }

        private static CheckedListBox List(Program program)
        {
            return (CheckedListBox)program.Control("Enable_DisableInterfacescheckedListBox1");
        }

        /// <summary>A click on a row of the enable list: its tick flips and it becomes the selected row.</summary>
        private static void ClickRow(Program program, int row, bool tick)
        {
            program.Do(() =>
            {
                CheckedListBox list = List(program);
                // ClearSelected first makes the later SelectedIndex a real change even when the
                // row was already selected, so the list's selection handler runs every time.
                list.ClearSelected();
                list.SetItemChecked(row, tick);
                list.SelectedIndex = row;
            });
        }

        [Fact]
        public void CanOneApplySendsTheChosenProtocolAndInterface()
        {
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            {
                Connect(program, board);
                Tick(program, "CAN1_checkBox");
                Assert.True(program.Read("Menu_BoardConfigpanel", c => c.Visible));
                // comboBox26 set to CAN1 is expected in the document as CAN_Protocol=CAN followed
                // by CAN_Interface=1.
                Type(program, "comboBox26", "CAN1");
                Click(program, "CAN1_UseChanges_button00");
                StandIn.WaitFor(board, "root/CAN:", "CAN_Protocol=CAN CAN_Interface=1");
            }
        }
    }
}
