#pragma warning disable 1591

using System;

namespace IsolatedTransceiver_NewDesign
{
    public partial class ConfigurationLoadInterface : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each CAN setting has its own event and its own EventArgs type, so a subscriber attaches
        /// to each setting separately. Subscribing here delivers none of the mask or filter updates
        /// below.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsCANErrFilter> SettingUpdatedCANErrFilter;
        /// <summary>
        /// Raising this with no subscriber does nothing. The method is protected virtual, so a
        /// derived form can override it. An override that does not call this base version stops
        /// subscribers from being notified.
        /// </summary>
        protected virtual void OnSettingUpdatedCANErrFilter(SettingUpdatedEventArgsCANErrFilter e)
        {
            if (SettingUpdatedCANErrFilter != null)
                SettingUpdatedCANErrFilter(this, e);
        }

        /// <summary>
        /// The eight error-mask events, numbered 0 to 7, repeat the same raise pattern with their
        /// own argument types. A ninth mask would need its own event, argument type and raiser.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsCANErrMask0> SettingUpdatedCANErrMask0;
        protected virtual void OnSettingUpdatedCANErrMask0(SettingUpdatedEventArgsCANErrMask0 e)
        {
            if (SettingUpdatedCANErrMask0 != null)
                SettingUpdatedCANErrMask0(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsCANErrMask1> SettingUpdatedCANErrMask1;
        protected virtual void OnSettingUpdatedCANErrMask1(SettingUpdatedEventArgsCANErrMask1 e)
        {
            if (SettingUpdatedCANErrMask1 != null)
                SettingUpdatedCANErrMask1(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsCANErrMask2> SettingUpdatedCANErrMask2;
        protected virtual void OnSettingUpdatedCANErrMask2(SettingUpdatedEventArgsCANErrMask2 e)
        {
            if (SettingUpdatedCANErrMask2 != null)
                SettingUpdatedCANErrMask2(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsCANErrMask3> SettingUpdatedCANErrMask3;
        protected virtual void OnSettingUpdatedCANErrMask3(SettingUpdatedEventArgsCANErrMask3 e)
        {
            if (SettingUpdatedCANErrMask3 != null)
                SettingUpdatedCANErrMask3(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsCANErrMask4> SettingUpdatedCANErrMask4;
        protected virtual void OnSettingUpdatedCANErrMask4(SettingUpdatedEventArgsCANErrMask4 e)
        {
            if (SettingUpdatedCANErrMask4 != null)
                SettingUpdatedCANErrMask4(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsCANErrMask5> SettingUpdatedCANErrMask5;
        protected virtual void OnSettingUpdatedCANErrMask5(SettingUpdatedEventArgsCANErrMask5 e)
        {
            if (SettingUpdatedCANErrMask5 != null)
                SettingUpdatedCANErrMask5(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsCANErrMask6> SettingUpdatedCANErrMask6;
        protected virtual void OnSettingUpdatedCANErrMask6(SettingUpdatedEventArgsCANErrMask6 e)
        {
            if (SettingUpdatedCANErrMask6 != null)
                SettingUpdatedCANErrMask6(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsCANErrMask7> SettingUpdatedCANErrMask7;
        protected virtual void OnSettingUpdatedCANErrMask7(SettingUpdatedEventArgsCANErrMask7 e)
        {
            if (SettingUpdatedCANErrMask7 != null)
                SettingUpdatedCANErrMask7(this, e);
        }

        /// <summary>
        /// From here the filter and mask events come in normal and extended pairs for each number.
        /// SettingUpdatedCANMask2extended, the partner of the last event in this file, is declared
        /// in another part of this partial class.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsCANFilter1normal> SettingUpdatedCANFilter1normal;
        protected virtual void OnSettingUpdatedCANFilter1normal(SettingUpdatedEventArgsCANFilter1normal e)
        {
            if (SettingUpdatedCANFilter1normal != null)
                SettingUpdatedCANFilter1normal(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsCANFilter1extended> SettingUpdatedCANFilter1extended;
        protected virtual void OnSettingUpdatedCANFilter1extended(SettingUpdatedEventArgsCANFilter1extended e)
        {
            if (SettingUpdatedCANFilter1extended != null)
                SettingUpdatedCANFilter1extended(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsCANMask1normal> SettingUpdatedCANMask1normal;
        protected virtual void OnSettingUpdatedCANMask1normal(SettingUpdatedEventArgsCANMask1normal e)
        {
            if (SettingUpdatedCANMask1normal != null)
                SettingUpdatedCANMask1normal(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsCANMask1extended> SettingUpdatedCANMask1extended;
        protected virtual void OnSettingUpdatedCANMask1extended(SettingUpdatedEventArgsCANMask1extended e)
        {
            if (SettingUpdatedCANMask1extended != null)
                SettingUpdatedCANMask1extended(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsCANFilter2normal> SettingUpdatedCANFilter2normal;
        protected virtual void OnSettingUpdatedCANFilter2normal(SettingUpdatedEventArgsCANFilter2normal e)
        {
            if (SettingUpdatedCANFilter2normal != null)
                SettingUpdatedCANFilter2normal(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsCANFilter2extended> SettingUpdatedCANFilter2extended;
        protected virtual void OnSettingUpdatedCANFilter2extended(SettingUpdatedEventArgsCANFilter2extended e)
        {
            if (SettingUpdatedCANFilter2extended != null)
                SettingUpdatedCANFilter2extended(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsCANMask2normal> SettingUpdatedCANMask2normal;
        protected virtual void OnSettingUpdatedCANMask2normal(SettingUpdatedEventArgsCANMask2normal e)
        {
            if (SettingUpdatedCANMask2normal != null)
                SettingUpdatedCANMask2normal(this, e);
        }
    }
}

#pragma warning restore 1591
