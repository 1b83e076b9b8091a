using Xunit;

namespace IsolatedTransceiver.Tests
{
    /// <summary>The main window as the harness starts it: a new Form1 under Application.Run.</summary>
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
    }
}
