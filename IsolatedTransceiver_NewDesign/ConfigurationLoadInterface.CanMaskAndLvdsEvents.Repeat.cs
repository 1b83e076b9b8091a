/*
 * Publishes changes to CAN mask and filter settings and to LVDS link settings from this
 * configuration form as typed events, each with its own argument type. Each event is paired with a
 * protected virtual raiser. The raiser checks whether any handler is attached and, if so, invokes
 * the event with the form as sender and the caller's argument object as given. Declaring an event
 * sends nothing by itself; a change reaches listeners only when code calls the matching raiser.
 */
using System;
using System.Windows.Forms;

namespace IsolatedTransceiver_NewDesign
{
    public partial class ConfigurationLoadInterface : Form
    {
        /// <summary>
        /// Each event has its own argument class, so a subscriber to one setting never receives
        /// another setting's arguments. Handlers attach with += and detach with -=.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsCANMask2extended> SettingUpdatedCANMask2extended;
        public event EventHandler<SettingUpdatedEventArgsCANFilter3normal> SettingUpdatedCANFilter3normal;
        public event EventHandler<SettingUpdatedEventArgsCANFilter3extended> SettingUpdatedCANFilter3extended;
        public event EventHandler<SettingUpdatedEventArgsCANMask3normal> SettingUpdatedCANMask3normal;
        public event EventHandler<SettingUpdatedEventArgsCANMask3extended> SettingUpdatedCANMask3extended;
        /// <summary>
        /// The LVDS events follow the same one-event-per-setting scheme as the CAN mask and filter
        /// events above.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsLVDSProtocol> SettingUpdatedLVDSProtocol;
        public event EventHandler<SettingUpdatedEventArgsLVDSInterface> SettingUpdatedLVDSInterface;
        public event EventHandler<SettingUpdatedEventArgsLVDSTREnable> SettingUpdatedLVDSTREnable;
        public event EventHandler<SettingUpdatedEventArgsLVDSEnableRouting> SettingUpdatedLVDSEnableRouting;
        public event EventHandler<SettingUpdatedEventArgsLVDSInputTR> SettingUpdatedLVDSInputTR;
        public event EventHandler<SettingUpdatedEventArgsLVDSOutputTR> SettingUpdatedLVDSOutputTR;
        public event EventHandler<SettingUpdatedEventArgsLVDSBaudRateTX> SettingUpdatedLVDSBaudRateTX;
        public event EventHandler<SettingUpdatedEventArgsLVDSBaudRateRX> SettingUpdatedLVDSBaudRateRX;
        public event EventHandler<SettingUpdatedEventArgsLVDSWordSize> SettingUpdatedLVDSWordSize;
        public event EventHandler<SettingUpdatedEventArgsLVDSFrameDelay> SettingUpdatedLVDSFrameDelay;

        /// <summary>
        /// The null test skips invocation when no handler is attached, since invoking a field-like
        /// event with no subscribers would throw NullReferenceException. Because the method is
        /// protected virtual, a derived form can override it; the override must call the base
        /// method or subscribers are not notified.
        /// </summary>
        protected virtual void OnSettingUpdatedCANMask2extended(SettingUpdatedEventArgsCANMask2extended e)
        {
            if (SettingUpdatedCANMask2extended != null)
                SettingUpdatedCANMask2extended(this, e);
        }

        protected virtual void OnSettingUpdatedCANFilter3normal(SettingUpdatedEventArgsCANFilter3normal e)
        {
            if (SettingUpdatedCANFilter3normal != null)
                SettingUpdatedCANFilter3normal(this, e);
        }

        protected virtual void OnSettingUpdatedCANFilter3extended(SettingUpdatedEventArgsCANFilter3extended e)
        {
            if (SettingUpdatedCANFilter3extended != null)
                SettingUpdatedCANFilter3extended(this, e);
        }

        protected virtual void OnSettingUpdatedCANMask3normal(SettingUpdatedEventArgsCANMask3normal e)
        {
            if (SettingUpdatedCANMask3normal != null)
                SettingUpdatedCANMask3normal(this, e);
        }

        protected virtual void OnSettingUpdatedCANMask3extended(SettingUpdatedEventArgsCANMask3extended e)
        {
            if (SettingUpdatedCANMask3extended != null)
                SettingUpdatedCANMask3extended(this, e);
        }

        protected virtual void OnSettingUpdatedLVDSProtocol(SettingUpdatedEventArgsLVDSProtocol e)
        {
            if (SettingUpdatedLVDSProtocol != null)
                SettingUpdatedLVDSProtocol(this, e);
        }

        protected virtual void OnSettingUpdatedLVDSInterface(SettingUpdatedEventArgsLVDSInterface e)
        {
            if (SettingUpdatedLVDSInterface != null)
                SettingUpdatedLVDSInterface(this, e);
        }

        protected virtual void OnSettingUpdatedLVDSTREnable(SettingUpdatedEventArgsLVDSTREnable e)
        {
            if (SettingUpdatedLVDSTREnable != null)
                SettingUpdatedLVDSTREnable(this, e);
        }

        protected virtual void OnSettingUpdatedLVDSEnableRouting(SettingUpdatedEventArgsLVDSEnableRouting e)
        {
            if (SettingUpdatedLVDSEnableRouting != null)
                SettingUpdatedLVDSEnableRouting(this, e);
        }

        /// <summary>
        /// Unlike the other raisers, this name does not mirror its event's name, so a search for
        /// OnSettingUpdatedLVDSInputTR finds nothing. It still invokes SettingUpdatedLVDSInputTR.
        /// </summary>
        protected virtual void OnSettingUpdatedLVDSTRInputTR(SettingUpdatedEventArgsLVDSInputTR e)
        {
            if (SettingUpdatedLVDSInputTR != null)
                SettingUpdatedLVDSInputTR(this, e);
        }

        protected virtual void OnSettingUpdatedLVDSOutputTR(SettingUpdatedEventArgsLVDSOutputTR e)
        {
            if (SettingUpdatedLVDSOutputTR != null)
                SettingUpdatedLVDSOutputTR(this, e);
        }

        /// <summary>
        /// TX and RX baud rates go through separate events, so a handler attached to one is not
        /// told when the other changes.
        /// </summary>
        protected virtual void OnSettingUpdatedLVDSBaudRateTX(SettingUpdatedEventArgsLVDSBaudRateTX e)
        {
            if (SettingUpdatedLVDSBaudRateTX != null)
                SettingUpdatedLVDSBaudRateTX(this, e);
        }

        protected virtual void OnSettingUpdatedLVDSBaudRateRX(SettingUpdatedEventArgsLVDSBaudRateRX e)
        {
            if (SettingUpdatedLVDSBaudRateRX != null)
                SettingUpdatedLVDSBaudRateRX(this, e);
        }

        protected virtual void OnSettingUpdatedLVDSWordSize(SettingUpdatedEventArgsLVDSWordSize e)
        {
            if (SettingUpdatedLVDSWordSize != null)
                SettingUpdatedLVDSWordSize(this, e);
        }

        /// <summary>
        /// Like the other raisers, this one passes e through without inspecting or checking its
        /// contents.
        /// </summary>
        protected virtual void OnSettingUpdatedLVDSFrameDelay(SettingUpdatedEventArgsLVDSFrameDelay e)
        {
            if (SettingUpdatedLVDSFrameDelay != null)
                SettingUpdatedLVDSFrameDelay(this, e);
        }
    }
}
