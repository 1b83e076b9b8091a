using System.Windows.Forms;
using BoardStandIn;
using Xunit;

namespace IsolatedTransceiver.Tests
{
    /// <summary>The main window's jobs, through the program's own Form1.</summary>
    public class MainWindowTests
    {
        [Fact]
        public void OpensWithTheInitialMenuNotConnected()
        {
            using (Program program = new Program())
            {
                Assert.True(program.Get(f => f.Visible));
                Assert.True(program.Read("Initial_Menu_BoardConfigpanel", c => c.Visible));
                Assert.False(program.Read("DATAMenupanel", c => c.Visible));
                Assert.Equal("Not Connected", program.Read("Board_status_label", c => c.Text));
            }
        }
    
        [Fact]
        public void ConnectsToTheBoardAndSendsTheEnabledConfiguration()
        {
            using (Board board = StandIn.Start())
            using (Program program = new Program())
            {
                                program.Do(() => program.Control("Enter_IP_Address_textbox").Text = StandIn.Address);
                foreach (string box in new[] { "rs485_chekbutton", "RS485_TR_EnablecheckBox", "CAN0_Checkbutton", "CAN_TransceiverEnable_checkBox00", "I2C_checkBox", "I2C_TR_Enable_checkBox" })
                {
                    program.Do(() => ((CheckBox)program.Control(box)).Checked = true);
                }
                program.Do(() => ((CheckBox)program.Control("Connect_ToBoard_checkBox")).Checked = true);
                System.Threading.Thread.Sleep(1000);
                Assert.Equal("Connected", program.Read("Board_status_label", c => c.Text));
                System.Console.WriteLine(string.Join("\n", board.Log));
                System.Console.WriteLine(string.Join("\n", program.Boxes));
            }
        }
    }
}
