using System;
using System.Windows.Forms;

namespace IsolatedTransceiver_NewDesign
{
    public partial class ConfigurationLoadInterface : Form
    {
        /// <summary>
        /// Payload for a changed board-view checkbox setting. Every class here carries its setting
        /// only as a string in Name, so parsing and range checks fall to whoever handles the event.
        /// </summary>
        public class NameUpdatedEventArgsViewConfigBoardcheckBox : EventArgs
        {
            /// <summary>
            /// Settable after construction. A handler that changes Name alters what later handlers
            /// of the same raise see.
            /// </summary>
            public string Name { get; set; }
        }

        /// <summary>
        /// Separate type from NameUpdatedEventArgsViewConfigBoardcheckBox, differing only in letter
        /// case. Handlers typed for one never receive the other, so the two must not be merged or
        /// swapped when wiring events.
        /// </summary>
        public class NameUpdatedEventArgsViewconfBoardcheckBox : EventArgs
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// One class per setting, not one shared class. The event's type alone tells which setting
        /// changed, and Name holds only its value.
        /// </summary>
        public class NameUpdatedEventArgsI2CProtocol : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsI2CInterface : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsI2CTREnable : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsI2CClient : EventArgs
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// The rate arrives as text. A receiver converting it with int.Parse throws on an empty or
        /// non-numeric Name.
        /// </summary>
        public class NameUpdatedEventArgsI2CBaudRate : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsI2CMode : EventArgs
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// Flag held as text, like every other value here. Whatever string form the sender writes
        /// has to match what the receiver compares against.
        /// </summary>
        public class NameUpdatedEventArgsI2CWRFlag : EventArgs
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// CAN group. Each value the loader applies travels in its own argument type.
        /// </summary>
        public class NameUpdatedEventArgsCANProtocol : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsCANInterface : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsCANTREnable : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsCANEnableRouting : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsCANInputTR : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsCANOutputTR : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsCANBitRate : EventArgs
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// Error filter and error masks 0 to 7 are eight distinct types. Adding or removing a mask
        /// index means adding or removing a type and the handler bound to it.
        /// </summary>
        public class NameUpdatedEventArgsCANErrFilter : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsCANErrMask0 : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsCANErrMask1 : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsCANErrMask2 : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsCANErrMask3 : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsCANErrMask4 : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsCANErrMask5 : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsCANErrMask6 : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsCANErrMask7 : EventArgs
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// Filters and masks 1 to 3 each come in normal and extended forms, as separate types. The
        /// extended value travels separately from the normal one and does not replace it.
        /// </summary>
        public class NameUpdatedEventArgsCANFilter1normal : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsCANFilter1extended : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsCANMask1normal : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsCANMask1extended : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsCANFilter2normal : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsCANFilter2extended : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsCANMask2normal : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsCANMask2extended : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsCANFilter3normal : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsCANFilter3extended : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsCANMask3normal : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsCANMask3extended : EventArgs
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// LVDS group. Transmit and receive settings, such as the baud rates and the internal
        /// clocks, are separate types, so the two directions can differ.
        /// </summary>
        public class NameUpdatedEventArgsLVDSProtocol : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsLVDSInterface : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsLVDSTREnable : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsLVDSEnableRouting : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsLVDSInputTR : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsLVDSOutputTR : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsLVDSBaudRateTX : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsLVDSBaudRateRX : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsLVDSWordSize : EventArgs
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// Delay as text. Its unit is decided wherever Name is produced and consumed.
        /// </summary>
        public class NameUpdatedEventArgsLVDSFrameDelay : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsLVDSActiveLow : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsLVDSInt_Clk_Tx : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsLVDSInt_Clk_Rx : EventArgs
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// Name spelling differs from the other classes here. A handler must be declared with this
        /// exact type to be bound.
        /// </summary>
        public class NameUpdatedEventArgsLVDSSec_Channel_Enable : EventArgs
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// RS-485 group. It is the RS-232 set plus Duplex.
        /// </summary>
        public class NameUpdatedEventArgsRS485Protocol : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsRS485Interface : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsRS485TREnable : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsRS485EnableRouting : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsRS485InputTR : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsRS485OutputTR : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsRS485BaudRate : EventArgs
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// Parity, stop bits and word size arrive as strings. Each receiver must map them to its
        /// own settings.
        /// </summary>
        public class NameUpdatedEventArgsRS485Parity : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsRS485StopBits : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsRS485WordSize : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsRS485FlowControl : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsRS485Duplex : EventArgs
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// RS-232 group. It has no Duplex type.
        /// </summary>
        public class NameUpdatedEventArgsRS232Protocol : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsRS232Interface : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsRS232TREnable : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsRS232EnableRouting : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsRS232InputTR : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsRS232OutputTR : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsRS232BaudRate : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsRS232Parity : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsRS232StopBits : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsRS232WordSize : EventArgs
        {
            public string Name { get; set; }
        }

        public class NameUpdatedEventArgsRS232FlowControl : EventArgs
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// The trailing 1 belongs to the type name. No other SPI protocol type is declared here, so
        /// code must refer to it exactly as NameUpdatedEventArgsSPIProtocol1.
        /// </summary>
        public class NameUpdatedEventArgsSPIProtocol1 : EventArgs
        {
            public string Name { get; set; }
        }

        public partial class NameUpdatedEventArgsSPIInterface : EventArgs
        {
            /// <summary>
            /// Declared partial, unlike its siblings. Members from other declarations of this class
            /// would also become part of it.
            /// </summary>
            public string Name { get; set; }
        }
    }
}
