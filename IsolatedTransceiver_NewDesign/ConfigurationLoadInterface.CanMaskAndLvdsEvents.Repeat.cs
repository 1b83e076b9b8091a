using System;
using System.Windows.Forms;

namespace IsolatedTransceiver_NewDesign
{
    public partial class ConfigurationLoadInterface : Form
    {
        /// <summary>
        /// One event per setting, each with its own argument type, so a subscriber attaches only to
        /// the settings it cares about. Handlers run synchronously on the thread that raises the
        /// event, in the order they were attached.
        /// </summary>
        public event EventHandler<NameUpdatedEventArgsCANMask2extended> FirstNameUpdatedCANMask2extended;
        public event EventHandler<NameUpdatedEventArgsCANFilter3normal> FirstNameUpdatedCANFilter3normal;
        public event EventHandler<NameUpdatedEventArgsCANFilter3extended> FirstNameUpdatedCANFilter3extended;
        public event EventHandler<NameUpdatedEventArgsCANMask3normal> FirstNameUpdatedCANMask3normal;
        public event EventHandler<NameUpdatedEventArgsCANMask3extended> FirstNameUpdatedCANMask3extended;
        public event EventHandler<NameUpdatedEventArgsLVDSProtocol> FirstNameUpdatedLVDSProtocol;
        public event EventHandler<NameUpdatedEventArgsLVDSInterface> FirstNameUpdatedLVDSInterface;
        public event EventHandler<NameUpdatedEventArgsLVDSTREnable> FirstNameUpdatedLVDSTREnable;
        public event EventHandler<NameUpdatedEventArgsLVDSEnableRouting> FirstNameUpdatedLVDSEnableRouting;
        public event EventHandler<NameUpdatedEventArgsLVDSInputTR> FirstNameUpdatedLVDSInputTR;
        public event EventHandler<NameUpdatedEventArgsLVDSOutputTR> FirstNameUpdatedLVDSOutputTR;
        public event EventHandler<NameUpdatedEventArgsLVDSBaudRateTX> FirstNameUpdatedLVDSBaudRateTX;
        public event EventHandler<NameUpdatedEventArgsLVDSBaudRateRX> FirstNameUpdatedLVDSBaudRateRX;
        public event EventHandler<NameUpdatedEventArgsLVDSWordSize> FirstNameUpdatedLVDSWordSize;
        public event EventHandler<NameUpdatedEventArgsLVDSFrameDelay> FirstNameUpdatedLVDSFrameDelay;

        /// <summary>
        /// Each On method raises its event with this form as sender and does nothing when no
        /// handler is attached. Being protected virtual, a derived form can override it to
        /// intercept or suppress the notification, and must call the base method for subscribers to
        /// still be told.
        /// </summary>
        protected virtual void OnFirstNameUpdatedCANMask2extended(NameUpdatedEventArgsCANMask2extended e)
        {
            // The null check and the call each read the event field separately, so a handler
            // removed on another thread between the two reads can leave the field null at the
            // call; copying the field to a local first would close that gap. On the UI thread
            // alone this does not arise.
            if (FirstNameUpdatedCANMask2extended != null)
                FirstNameUpdatedCANMask2extended(this, e);
        }

        protected virtual void OnFirstNameUpdatedCANFilter3normal(NameUpdatedEventArgsCANFilter3normal e)
        {
            if (FirstNameUpdatedCANFilter3normal != null)
                FirstNameUpdatedCANFilter3normal(this, e);
        }

        protected virtual void OnFirstNameUpdatedCANFilter3extended(NameUpdatedEventArgsCANFilter3extended e)
        {
            if (FirstNameUpdatedCANFilter3extended != null)
                FirstNameUpdatedCANFilter3extended(this, e);
        }

        protected virtual void OnFirstNameUpdatedCANMask3normal(NameUpdatedEventArgsCANMask3normal e)
        {
            if (FirstNameUpdatedCANMask3normal != null)
                FirstNameUpdatedCANMask3normal(this, e);
        }

        protected virtual void OnFirstNameUpdatedCANMask3extended(NameUpdatedEventArgsCANMask3extended e)
        {
            if (FirstNameUpdatedCANMask3extended != null)
                FirstNameUpdatedCANMask3extended(this, e);
        }

        protected virtual void OnFirstNameUpdatedLVDSProtocol(NameUpdatedEventArgsLVDSProtocol e)
        {
            if (FirstNameUpdatedLVDSProtocol != null)
                FirstNameUpdatedLVDSProtocol(this, e);
        }

        protected virtual void OnFirstNameUpdatedLVDSInterface(NameUpdatedEventArgsLVDSInterface e)
        {
            if (FirstNameUpdatedLVDSInterface != null)
                FirstNameUpdatedLVDSInterface(this, e);
        }

        protected virtual void OnFirstNameUpdatedLVDSTREnable(NameUpdatedEventArgsLVDSTREnable e)
        {
            if (FirstNameUpdatedLVDSTREnable != null)
                FirstNameUpdatedLVDSTREnable(this, e);
        }

        protected virtual void OnFirstNameUpdatedLVDSEnableRouting(NameUpdatedEventArgsLVDSEnableRouting e)
        {
            if (FirstNameUpdatedLVDSEnableRouting != null)
                FirstNameUpdatedLVDSEnableRouting(this, e);
        }

        /// <summary>
        /// The method name carries an extra "TR" after "LVDS", unlike the event it raises; callers
        /// and overrides must use this name as written.
        /// </summary>
        protected virtual void OnFirstNameUpdatedLVDSTRInputTR(NameUpdatedEventArgsLVDSInputTR e)
        {
            if (FirstNameUpdatedLVDSInputTR != null)
                FirstNameUpdatedLVDSInputTR(this, e);
        }

        protected virtual void OnFirstNameUpdatedLVDSOutputTR(NameUpdatedEventArgsLVDSOutputTR e)
        {
            if (FirstNameUpdatedLVDSOutputTR != null)
                FirstNameUpdatedLVDSOutputTR(this, e);
        }

        protected virtual void OnFirstNameUpdatedLVDSBaudRateTX(NameUpdatedEventArgsLVDSBaudRateTX e)
        {
            if (FirstNameUpdatedLVDSBaudRateTX != null)
                FirstNameUpdatedLVDSBaudRateTX(this, e);
        }

        protected virtual void OnFirstNameUpdatedLVDSBaudRateRX(NameUpdatedEventArgsLVDSBaudRateRX e)
        {
            if (FirstNameUpdatedLVDSBaudRateRX != null)
                FirstNameUpdatedLVDSBaudRateRX(this, e);
        }

        protected virtual void OnFirstNameUpdatedLVDSWordSize(NameUpdatedEventArgsLVDSWordSize e)
        {
            if (FirstNameUpdatedLVDSWordSize != null)
                FirstNameUpdatedLVDSWordSize(this, e);
        }

        protected virtual void OnFirstNameUpdatedLVDSFrameDelay(NameUpdatedEventArgsLVDSFrameDelay e)
        {
            if (FirstNameUpdatedLVDSFrameDelay != null)
                FirstNameUpdatedLVDSFrameDelay(this, e);
        }
    }
}
