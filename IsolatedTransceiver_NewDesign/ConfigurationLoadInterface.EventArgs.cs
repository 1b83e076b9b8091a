/*
 * Declares the event-argument types nested in the ConfigurationLoadInterface form, one type per
 * named setting, grouped by prefix into board view, I2C, CAN, LVDS, RS485, RS232 and SPI. Each
 * type derives from EventArgs and carries only a settable string Name. The types therefore differ
 * only in identity, which lets every setting have its own strongly typed event and handler. They
 * share no base other than EventArgs, so a handler written for one cannot be attached to another's
 * event without a cast. Name has no initializer or checks, so it is null until assigned and
 * accepts any string, empty included.
 */
using System;
using System.Windows.Forms;

namespace IsolatedTransceiver_NewDesign
{
    public partial class ConfigurationLoadInterface : Form
    {
        /// <summary>
        /// Being public and nested, this type and every type below is reached from outside the form
        /// through the outer name, as
        /// ConfigurationLoadInterface.SettingUpdatedEventArgsViewConfigBoardcheckBox and so on.
        /// </summary>
        public class SettingUpdatedEventArgsViewConfigBoardcheckBox : EventArgs
        {
            /// <summary>
            /// This is an auto-property with no initializer, so Name is null until set. The args
            /// object is a reference type, so a handler that reassigns Name changes what later
            /// handlers in the same invocation list read.
            /// </summary>
            public string Name { get; set; }
        }

        /// <summary>
        /// Separate type from SettingUpdatedEventArgsViewConfigBoardcheckBox, differing only in letter
        /// case. Handlers typed for one never receive the other, so the two must not be merged or
        /// swapped when wiring events.
        /// </summary>
        public class SettingUpdatedEventArgsViewconfBoardcheckBox : EventArgs
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// This is the first of the seven I2C types. This group names its rate setting BaudRate,
        /// while the CAN group uses BitRate, so code that builds or matches these type names by
        /// pattern must use each group's own word.
        /// </summary>
        public class SettingUpdatedEventArgsI2CProtocol : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsI2CInterface : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsI2CTREnable : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsI2CClient : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsI2CBaudRate : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsI2CMode : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsI2CWRFlag : EventArgs
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// The CAN group is the largest, with eight numbered ErrMask types and twelve filter and
        /// mask types. Protocol, Interface, TREnable, EnableRouting, InputTR and OutputTR recur
        /// under the LVDS, RS485 and RS232 prefixes, yet the classes stay unrelated.
        /// </summary>
        public class SettingUpdatedEventArgsCANProtocol : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsCANInterface : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsCANTREnable : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsCANEnableRouting : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsCANInputTR : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsCANOutputTR : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsCANBitRate : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsCANErrFilter : EventArgs
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// ErrMask0 through ErrMask7 are eight independent classes, not one class with an index. A
        /// single strongly typed handler can serve only one of them, so covering all eight takes
        /// eight handlers or one handler that takes EventArgs and tests the type.
        /// </summary>
        public class SettingUpdatedEventArgsCANErrMask0 : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsCANErrMask1 : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsCANErrMask2 : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsCANErrMask3 : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsCANErrMask4 : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsCANErrMask5 : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsCANErrMask6 : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsCANErrMask7 : EventArgs
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// For each of the indices 1, 2 and 3 there are four types: Filter normal, Filter extended,
        /// Mask normal and Mask extended. The words normal and extended are lowercase in all twelve
        /// names, which matters when the names are typed or matched.
        /// </summary>
        public class SettingUpdatedEventArgsCANFilter1normal : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsCANFilter1extended : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsCANMask1normal : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsCANMask1extended : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsCANFilter2normal : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsCANFilter2extended : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsCANMask2normal : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsCANMask2extended : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsCANFilter3normal : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsCANFilter3extended : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsCANMask3normal : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsCANMask3extended : EventArgs
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// The LVDS group has fourteen types. Unlike the other groups, which each have one rate
        /// type, it splits the rate into separate BaudRateTX and BaudRateRX types.
        /// </summary>
        public class SettingUpdatedEventArgsLVDSProtocol : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsLVDSInterface : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsLVDSTREnable : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsLVDSEnableRouting : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsLVDSInputTR : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsLVDSOutputTR : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsLVDSBaudRateTX : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsLVDSBaudRateRX : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsLVDSWordSize : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsLVDSFrameDelay : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsLVDSActiveLow : EventArgs
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// Int_Clk_Tx, Int_Clk_Rx and Sec_Channel_Enable keep underscores in their names, unlike
        /// the rest of the file, so they must be spelled exactly as declared.
        /// </summary>
        public class SettingUpdatedEventArgsLVDSInt_Clk_Tx : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsLVDSInt_Clk_Rx : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsLVDSSec_Channel_Enable : EventArgs
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// The RS485 group has twelve types. It matches the RS232 group below name for name, except
        /// for the extra Duplex type.
        /// </summary>
        public class SettingUpdatedEventArgsRS485Protocol : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsRS485Interface : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsRS485TREnable : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsRS485EnableRouting : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsRS485InputTR : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsRS485OutputTR : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsRS485BaudRate : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsRS485Parity : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsRS485StopBits : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsRS485WordSize : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsRS485FlowControl : EventArgs
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// No RS232 counterpart to this type is declared, so code that mirrors RS485 settings onto
        /// RS232 has no type to use for this one.
        /// </summary>
        public class SettingUpdatedEventArgsRS485Duplex : EventArgs
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// The RS232 group has eleven types, declared in the same order as their RS485
        /// counterparts.
        /// </summary>
        public class SettingUpdatedEventArgsRS232Protocol : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsRS232Interface : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsRS232TREnable : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsRS232EnableRouting : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsRS232InputTR : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsRS232OutputTR : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsRS232BaudRate : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsRS232Parity : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsRS232StopBits : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsRS232WordSize : EventArgs
        {
            public string Name { get; set; }
        }

        public class SettingUpdatedEventArgsRS232FlowControl : EventArgs
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// The trailing 1 belongs to the type name. No other SPI protocol type is declared here, so
        /// code must refer to it exactly as SettingUpdatedEventArgsSPIProtocol1.
        /// </summary>
        public class SettingUpdatedEventArgsSPIProtocol1 : EventArgs
        {
            public string Name { get; set; }
        }

        public partial class SettingUpdatedEventArgsSPIInterface : EventArgs
        {
            /// <summary>
            /// The enclosing class is marked partial, unlike every other type here, so other
            /// declarations may add members to it. Declaring Name again in another part would fail
            /// to compile.
            /// </summary>
            public string Name { get; set; }
        }
    }
}
