/*
 * Holds state shared by every transceiver type, together with a checker for CAN command text.
 * error_UserData splits the text into lines of the form ID:DATA, keeps the valid lines and reports
 * the invalid ones through message boxes. The socket fields give each instance, including each
 * CAN, LVDS or SPI object, eight IPv4 TCP sockets; their streams start as null.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace calvoTor
{
    /// <summary>
    /// This class contains all the functions related to Transceiver management 
    /// </summary>
    public partial class Transceiver
    {
        private int compteur1 = 0;
        private bool ackFound = false;
        private bool endLines = false;
        private string Transceiver_Enable = string.Empty;
        public int Transceiver_TCP_Port = 9999;
        private string Transceiver_Priority = string.Empty;
        /// <summary>
        /// Each Transceiver instance creates its own Evaluation_Board when it is constructed.
        /// </summary>
        private Evaluation_Board Eval_Board= new Evaluation_Board();
        private bool first = false;
        private bool Data_OK = false;
        /// <summary>
        /// Collects the error texts of one error_UserData call. It is reset at the start of every
        /// call and shown in a single message box at the end.
        /// </summary>
        String listofErrorline = "";


        /// <summary>
        /// This functions is used to parse the testbox
        /// </summary>
        /// <param name="text_box">The test box contains commands</param>
        public string error_UserData(string text_box)
        {
            // For each line, i counts the errors found, and only lines whose i is still 0 are
            // copied to the result. For example, "1A2:0102" passes (a 3-character ID and 4 data
            // characters), "1A2:010" fails the even-length rule, and "12:01" fails the ID length
            // rule.
            listofErrorline = "";
            String UserOutput = "";
            int i = 0;
            int k = 0;
            // Only "\r\n" separates lines, so text ending in "\r\n" produces a last empty entry,
            // which is reported as an empty line.
            String[] txt_lines = Regex.Split(text_box, "\r\n");
            Boolean errorstate = false;
            foreach (String txt_line in txt_lines)
            {
                i = 0;
                String[] temp = txt_line.Split(':');
                k = k + 1;
                // An empty line is reported at once, in its own message box rather than in the
                // collected list, and errorstate skips the field checks for it.
                if (txt_line == "")
                {
                    ++i;
                    MessageBox.Show("Line number: " + k.ToString() + " is empty");
                    errorstate = true;
                }
                else if (!txt_line.Contains(":"))
                {
                    listofErrorline += "The CAN Command Format is invalid " + Environment.NewLine;
                    ++i;
                    // errorstate keeps the field checks below from running, so temp[1] is never
                    // read for a line without ':', where temp has only one element.
                    errorstate = true;
                }


                if (!errorstate)
                {
                    if (txt_line.IndexOf(":") == -1)
                    {
                        listofErrorline += "The CAN Command Format " + k.ToString() + " is invalid" + Environment.NewLine;
                        ++i;
                    }
                    // The ID is the part before the first ':' and must be 3 to 8 characters long.
                    if (temp[0] == "" || temp[0].Length > 8 || temp[0].Length < 3)
                    {
                        listofErrorline += "The CAN ID number " + k.ToString() + " is invalid" + Environment.NewLine;
                        ++i;
                    }
                    // Data equal to "R" is accepted. Any other data must have an even length from
                    // 2 to 16, e.g. "0102" passes and "010" fails. Text after a second ':' is not
                    // checked.
                    if (temp[1].Length != 1 || temp[1] != "R")
                    {
                        if (!((temp[1].Length != 1 || temp[1] != "R") && (temp[1].Length == 2 || temp[1].Length == 4 || temp[1].Length == 6 || temp[1].Length == 8 || temp[1].Length == 10 || temp[1].Length == 12 || temp[1].Length == 14 || temp[1].Length == 16) && temp[1] != ""))
                        { 
                            listofErrorline += "The CAN Command number of bytes " + k.ToString() + " must be pair" + Environment.NewLine;
                            ++i;
                        }

                    }
                    // Data longer than 16 characters also fails the length check above, so such a
                    // line gets two messages.
                    if (temp[1].Length > 16)
                    {
                        listofErrorline += "The CAN Command " + k.ToString() + " is invalid" + Environment.NewLine;
                        ++i;
                    }
                }
                if (i == 0)
                {
                    // Accepted lines are joined again with "\r\n", so the result ends with a line
                    // break whenever any line passed.
                    UserOutput += (txt_line + "\r\n");
                }
                // Reset so that one line's empty or missing-':' state does not skip the checks on
                // the next line.
                errorstate = false;
            }
            if (listofErrorline != "")
            {
                MessageBox.Show(listofErrorline);

            }

            return UserOutput;

        }
#region Socket_Declaration
        /// <summary>
        /// Field initializers run for each instance, so constructing any Transceiver, CAN, LVDS or
        /// SPI object creates eight IPv4 TCP sockets; none of them is connected here.
        /// </summary>
        public Socket Socket_Transceiver = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        public NetworkStream serverStream_Transceiver = null; 
        public Socket clientSocket_RS485 = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        public NetworkStream serverStream_RS485 = null; 
        public Socket clientSocket_RS232 = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        public NetworkStream serverStream_RS232 = null; 
        public Socket clientSocket_CAN = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        public NetworkStream serverStream_CAN = null; 
        public Socket clientSocket_SPORT = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        public NetworkStream serverStream_SPORT = null; 
        public Socket clientSocket_I2C = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        public NetworkStream serverStream_I2C = null;
        public Socket clientSocket_SPI = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        public NetworkStream serverStream_SPI = null;
        public Socket clientSocket_GPIO = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        public NetworkStream serverStream_GPIO = null;
#endregion



    }

}
