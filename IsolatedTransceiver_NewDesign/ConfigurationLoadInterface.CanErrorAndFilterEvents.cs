#pragma warning disable 1591

using System;

namespace IsolatedTransceiver_NewDesign
{
    public partial class ConfigurationLoadInterface : System.Windows.Forms.Form
    {
        public event EventHandler<NameUpdatedEventArgsCANErrFilter> FirstNameUpdatedCANErrFilter;
        protected virtual void OnFirstNameUpdatedCANErrFilter(NameUpdatedEventArgsCANErrFilter e)
        {
            if (FirstNameUpdatedCANErrFilter != null)
                FirstNameUpdatedCANErrFilter(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsCANErrMask0> FirstNameUpdatedCANErrMask0;
        protected virtual void OnFirstNameUpdatedCANErrMask0(NameUpdatedEventArgsCANErrMask0 e)
        {
            if (FirstNameUpdatedCANErrMask0 != null)
                FirstNameUpdatedCANErrMask0(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsCANErrMask1> FirstNameUpdatedCANErrMask1;
        protected virtual void OnFirstNameUpdatedCANErrMask1(NameUpdatedEventArgsCANErrMask1 e)
        {
            if (FirstNameUpdatedCANErrMask1 != null)
                FirstNameUpdatedCANErrMask1(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsCANErrMask2> FirstNameUpdatedCANErrMask2;
        protected virtual void OnFirstNameUpdatedCANErrMask2(NameUpdatedEventArgsCANErrMask2 e)
        {
            if (FirstNameUpdatedCANErrMask2 != null)
                FirstNameUpdatedCANErrMask2(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsCANErrMask3> FirstNameUpdatedCANErrMask3;
        protected virtual void OnFirstNameUpdatedCANErrMask3(NameUpdatedEventArgsCANErrMask3 e)
        {
            if (FirstNameUpdatedCANErrMask3 != null)
                FirstNameUpdatedCANErrMask3(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsCANErrMask4> FirstNameUpdatedCANErrMask4;
        protected virtual void OnFirstNameUpdatedCANErrMask4(NameUpdatedEventArgsCANErrMask4 e)
        {
            if (FirstNameUpdatedCANErrMask4 != null)
                FirstNameUpdatedCANErrMask4(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsCANErrMask5> FirstNameUpdatedCANErrMask5;
        protected virtual void OnFirstNameUpdatedCANErrMask5(NameUpdatedEventArgsCANErrMask5 e)
        {
            if (FirstNameUpdatedCANErrMask5 != null)
                FirstNameUpdatedCANErrMask5(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsCANErrMask6> FirstNameUpdatedCANErrMask6;
        protected virtual void OnFirstNameUpdatedCANErrMask6(NameUpdatedEventArgsCANErrMask6 e)
        {
            if (FirstNameUpdatedCANErrMask6 != null)
                FirstNameUpdatedCANErrMask6(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsCANErrMask7> FirstNameUpdatedCANErrMask7;
        protected virtual void OnFirstNameUpdatedCANErrMask7(NameUpdatedEventArgsCANErrMask7 e)
        {
            if (FirstNameUpdatedCANErrMask7 != null)
                FirstNameUpdatedCANErrMask7(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsCANFilter1normal> FirstNameUpdatedCANFilter1normal;
        protected virtual void OnFirstNameUpdatedCANFilter1normal(NameUpdatedEventArgsCANFilter1normal e)
        {
            if (FirstNameUpdatedCANFilter1normal != null)
                FirstNameUpdatedCANFilter1normal(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsCANFilter1extended> FirstNameUpdatedCANFilter1extended;
        protected virtual void OnFirstNameUpdatedCANFilter1extended(NameUpdatedEventArgsCANFilter1extended e)
        {
            if (FirstNameUpdatedCANFilter1extended != null)
                FirstNameUpdatedCANFilter1extended(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsCANMask1normal> FirstNameUpdatedCANMask1normal;
        protected virtual void OnFirstNameUpdatedCANMask1normal(NameUpdatedEventArgsCANMask1normal e)
        {
            if (FirstNameUpdatedCANMask1normal != null)
                FirstNameUpdatedCANMask1normal(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsCANMask1extended> FirstNameUpdatedCANMask1extended;
        protected virtual void OnFirstNameUpdatedCANMask1extended(NameUpdatedEventArgsCANMask1extended e)
        {
            if (FirstNameUpdatedCANMask1extended != null)
                FirstNameUpdatedCANMask1extended(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsCANFilter2normal> FirstNameUpdatedCANFilter2normal;
        protected virtual void OnFirstNameUpdatedCANFilter2normal(NameUpdatedEventArgsCANFilter2normal e)
        {
            if (FirstNameUpdatedCANFilter2normal != null)
                FirstNameUpdatedCANFilter2normal(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsCANFilter2extended> FirstNameUpdatedCANFilter2extended;
        protected virtual void OnFirstNameUpdatedCANFilter2extended(NameUpdatedEventArgsCANFilter2extended e)
        {
            if (FirstNameUpdatedCANFilter2extended != null)
                FirstNameUpdatedCANFilter2extended(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsCANMask2normal> FirstNameUpdatedCANMask2normal;
        protected virtual void OnFirstNameUpdatedCANMask2normal(NameUpdatedEventArgsCANMask2normal e)
        {
            if (FirstNameUpdatedCANMask2normal != null)
                FirstNameUpdatedCANMask2normal(this, e);
        }
    }
}

#pragma warning restore 1591
