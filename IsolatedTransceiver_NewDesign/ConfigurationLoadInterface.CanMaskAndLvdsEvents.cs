namespace IsolatedTransceiver_NewDesign
{
    using System;
    using System.Windows.Forms;


   

    public partial class ConfigurationLoadInterface : System.Windows.Forms.Form
    {
        public event EventHandler<NameUpdatedEventArgsCANMask2extended> FirstNameUpdatedCANMask2extended;

        protected virtual void OnFirstNameUpdatedCANMask2extended(NameUpdatedEventArgsCANMask2extended e)
        {
            if (FirstNameUpdatedCANMask2extended != null)
                FirstNameUpdatedCANMask2extended(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsCANFilter3normal> FirstNameUpdatedCANFilter3normal;

        protected virtual void OnFirstNameUpdatedCANFilter3normal(NameUpdatedEventArgsCANFilter3normal e)
        {
            if (FirstNameUpdatedCANFilter3normal != null)
                FirstNameUpdatedCANFilter3normal(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsCANFilter3extended> FirstNameUpdatedCANFilter3extended;

        protected virtual void OnFirstNameUpdatedCANFilter3extended(NameUpdatedEventArgsCANFilter3extended e)
        {
            if (FirstNameUpdatedCANFilter3extended != null)
                FirstNameUpdatedCANFilter3extended(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsCANMask3normal> FirstNameUpdatedCANMask3normal;

        protected virtual void OnFirstNameUpdatedCANMask3normal(NameUpdatedEventArgsCANMask3normal e)
        {
            if (FirstNameUpdatedCANMask3normal != null)
                FirstNameUpdatedCANMask3normal(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsCANMask3extended> FirstNameUpdatedCANMask3extended;

        protected virtual void OnFirstNameUpdatedCANMask3extended(NameUpdatedEventArgsCANMask3extended e)
        {
            if (FirstNameUpdatedCANMask3extended != null)
                FirstNameUpdatedCANMask3extended(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsLVDSProtocol> FirstNameUpdatedLVDSProtocol;

        protected virtual void OnFirstNameUpdatedLVDSProtocol(NameUpdatedEventArgsLVDSProtocol e)
        {
            if (FirstNameUpdatedLVDSProtocol != null)
                FirstNameUpdatedLVDSProtocol(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsLVDSInterface> FirstNameUpdatedLVDSInterface;

        protected virtual void OnFirstNameUpdatedLVDSInterface(NameUpdatedEventArgsLVDSInterface e)
        {
            if (FirstNameUpdatedLVDSInterface != null)
                FirstNameUpdatedLVDSInterface(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsLVDSTREnable> FirstNameUpdatedLVDSTREnable;

        protected virtual void OnFirstNameUpdatedLVDSTREnable(NameUpdatedEventArgsLVDSTREnable e)
        {
            if (FirstNameUpdatedLVDSTREnable != null)
                FirstNameUpdatedLVDSTREnable(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsLVDSEnableRouting> FirstNameUpdatedLVDSEnableRouting;

        protected virtual void OnFirstNameUpdatedLVDSEnableRouting(NameUpdatedEventArgsLVDSEnableRouting e)
        {
            if (FirstNameUpdatedLVDSEnableRouting != null)
                FirstNameUpdatedLVDSEnableRouting(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsLVDSInputTR> FirstNameUpdatedLVDSInputTR;

        protected virtual void OnFirstNameUpdatedLVDSTRInputTR(NameUpdatedEventArgsLVDSInputTR e)
        {
            if (FirstNameUpdatedLVDSInputTR != null)
                FirstNameUpdatedLVDSInputTR(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsLVDSOutputTR> FirstNameUpdatedLVDSOutputTR;

        protected virtual void OnFirstNameUpdatedLVDSOutputTR(NameUpdatedEventArgsLVDSOutputTR e)
        {
            if (FirstNameUpdatedLVDSOutputTR != null)
                FirstNameUpdatedLVDSOutputTR(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsLVDSBaudRateTX> FirstNameUpdatedLVDSBaudRateTX;

        protected virtual void OnFirstNameUpdatedLVDSBaudRateTX(NameUpdatedEventArgsLVDSBaudRateTX e)
        {
            if (FirstNameUpdatedLVDSBaudRateTX != null)
                FirstNameUpdatedLVDSBaudRateTX(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsLVDSBaudRateRX> FirstNameUpdatedLVDSBaudRateRX;

        protected virtual void OnFirstNameUpdatedLVDSBaudRateRX(NameUpdatedEventArgsLVDSBaudRateRX e)
        {
            if (FirstNameUpdatedLVDSBaudRateRX != null)
                FirstNameUpdatedLVDSBaudRateRX(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsLVDSWordSize> FirstNameUpdatedLVDSWordSize;

        protected virtual void OnFirstNameUpdatedLVDSWordSize(NameUpdatedEventArgsLVDSWordSize e)
        {
            if (FirstNameUpdatedLVDSWordSize != null)
                FirstNameUpdatedLVDSWordSize(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsLVDSFrameDelay> FirstNameUpdatedLVDSFrameDelay;

        protected virtual void OnFirstNameUpdatedLVDSFrameDelay(NameUpdatedEventArgsLVDSFrameDelay e)
        {
            if (FirstNameUpdatedLVDSFrameDelay != null)
                FirstNameUpdatedLVDSFrameDelay(this, e);
        }

    }   
}
