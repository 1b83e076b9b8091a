/*
 * Reads one block from a socket, decodes it as ASCII and returns the text with every "ACK"
 * removed. When the text holds an ACK, it either advances the shared counter and raises the
 * acknowledgment event, or, once endLines is set, only sets ackFound.
 */
using System;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace calvoTor
{
    public partial class Transceiver
    {
        #region CAN0 ACK
        public string CAN0_ReceiveACK(Socket clientSocket)
        {
            #region Variables
            string str; //return value
            bool bl = false;
            byte[] msg = new byte[10025];
            int i = 0;
            #endregion
            //------------Receive------------
            i = clientSocket.Receive(msg);
            // Only the i bytes actually received are decoded, so a reply of 0 bytes gives an empty
            // string.
            str = Encoding.ASCII.GetString(msg, 0, i);
            string str1 = str.Replace("ACK", "");
            if (str.Contains("ACK"))
            {
                if (endLines == false)
                {
                    // Each ACK advances the counter by ten, so 20 becomes 30.
                    compteur1 = 10 + compteur1;
                    FireAcknowledgmentReceived(clientSocket);
                }
                else
                {
                    if (endLines == true)
                    {
                        ackFound = true;
                    }
                }

            }
            str = "";
            return str1;
        }
        #endregion
    }
}
