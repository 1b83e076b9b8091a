namespace IsolatedTransceiver_NewDesign
{
    using System;
    using System.Windows.Forms;


   

    public partial class ConfigurationLoadInterface : System.Windows.Forms.Form
    {
        /// <summary>
        /// This completes the normal and extended pair for mask 2. Its normal half is declared in
        /// another part of this partial class.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsCANMask2extended> SettingUpdatedCANMask2extended;

        /// <summary>
        /// As with the other raisers, nothing happens when no handler is attached. A derived form
        /// that overrides this must call this version for subscribers to be notified.
        /// </summary>
        protected virtual void OnSettingUpdatedCANMask2extended(SettingUpdatedEventArgsCANMask2extended e)
        {
            if (SettingUpdatedCANMask2extended != null)
                SettingUpdatedCANMask2extended(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsCANFilter3normal> SettingUpdatedCANFilter3normal;

        protected virtual void OnSettingUpdatedCANFilter3normal(SettingUpdatedEventArgsCANFilter3normal e)
        {
            if (SettingUpdatedCANFilter3normal != null)
                SettingUpdatedCANFilter3normal(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsCANFilter3extended> SettingUpdatedCANFilter3extended;

        protected virtual void OnSettingUpdatedCANFilter3extended(SettingUpdatedEventArgsCANFilter3extended e)
        {
            if (SettingUpdatedCANFilter3extended != null)
                SettingUpdatedCANFilter3extended(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsCANMask3normal> SettingUpdatedCANMask3normal;

        protected virtual void OnSettingUpdatedCANMask3normal(SettingUpdatedEventArgsCANMask3normal e)
        {
            if (SettingUpdatedCANMask3normal != null)
                SettingUpdatedCANMask3normal(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsCANMask3extended> SettingUpdatedCANMask3extended;

        protected virtual void OnSettingUpdatedCANMask3extended(SettingUpdatedEventArgsCANMask3extended e)
        {
            if (SettingUpdatedCANMask3extended != null)
                SettingUpdatedCANMask3extended(this, e);
        }

        /// <summary>
        /// The LVDS events start here. Like the CAN events, each carries its own argument type and
        /// is raised through its own method.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsLVDSProtocol> SettingUpdatedLVDSProtocol;

        protected virtual void OnSettingUpdatedLVDSProtocol(SettingUpdatedEventArgsLVDSProtocol e)
        {
            if (SettingUpdatedLVDSProtocol != null)
                SettingUpdatedLVDSProtocol(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsLVDSInterface> SettingUpdatedLVDSInterface;

        protected virtual void OnSettingUpdatedLVDSInterface(SettingUpdatedEventArgsLVDSInterface e)
        {
            if (SettingUpdatedLVDSInterface != null)
                SettingUpdatedLVDSInterface(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsLVDSTREnable> SettingUpdatedLVDSTREnable;

        protected virtual void OnSettingUpdatedLVDSTREnable(SettingUpdatedEventArgsLVDSTREnable e)
        {
            if (SettingUpdatedLVDSTREnable != null)
                SettingUpdatedLVDSTREnable(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsLVDSEnableRouting> SettingUpdatedLVDSEnableRouting;

        protected virtual void OnSettingUpdatedLVDSEnableRouting(SettingUpdatedEventArgsLVDSEnableRouting e)
        {
            if (SettingUpdatedLVDSEnableRouting != null)
                SettingUpdatedLVDSEnableRouting(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsLVDSInputTR> SettingUpdatedLVDSInputTR;

        /// <summary>
        /// This raiser's name has an extra TR compared with its event, SettingUpdatedLVDSInputTR.
        /// Callers and overrides must use the name exactly as declared here.
        /// </summary>
        protected virtual void OnSettingUpdatedLVDSTRInputTR(SettingUpdatedEventArgsLVDSInputTR e)
        {
            if (SettingUpdatedLVDSInputTR != null)
                SettingUpdatedLVDSInputTR(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsLVDSOutputTR> SettingUpdatedLVDSOutputTR;

        protected virtual void OnSettingUpdatedLVDSOutputTR(SettingUpdatedEventArgsLVDSOutputTR e)
        {
            if (SettingUpdatedLVDSOutputTR != null)
                SettingUpdatedLVDSOutputTR(this, e);
        }

        /// <summary>
        /// Transmit and receive baud rates are separate events, so a change raised for one does not
        /// notify subscribers of the other.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsLVDSBaudRateTX> SettingUpdatedLVDSBaudRateTX;

        protected virtual void OnSettingUpdatedLVDSBaudRateTX(SettingUpdatedEventArgsLVDSBaudRateTX e)
        {
            if (SettingUpdatedLVDSBaudRateTX != null)
                SettingUpdatedLVDSBaudRateTX(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsLVDSBaudRateRX> SettingUpdatedLVDSBaudRateRX;

        protected virtual void OnSettingUpdatedLVDSBaudRateRX(SettingUpdatedEventArgsLVDSBaudRateRX e)
        {
            if (SettingUpdatedLVDSBaudRateRX != null)
                SettingUpdatedLVDSBaudRateRX(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsLVDSWordSize> SettingUpdatedLVDSWordSize;

        protected virtual void OnSettingUpdatedLVDSWordSize(SettingUpdatedEventArgsLVDSWordSize e)
        {
            if (SettingUpdatedLVDSWordSize != null)
                SettingUpdatedLVDSWordSize(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsLVDSFrameDelay> SettingUpdatedLVDSFrameDelay;

        protected virtual void OnSettingUpdatedLVDSFrameDelay(SettingUpdatedEventArgsLVDSFrameDelay e)
        {
            if (SettingUpdatedLVDSFrameDelay != null)
                SettingUpdatedLVDSFrameDelay(this, e);
        }

    }   
}
