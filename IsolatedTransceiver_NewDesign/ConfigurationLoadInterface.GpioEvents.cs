namespace IsolatedTransceiver_NewDesign
{
    using System;
    using System.Windows.Forms;

    public partial class ConfigurationLoadInterface : Form
    {
        // Namen Aened
        public event EventHandler<NameUpdatedEventArgs5> FirstNameUpdated5; // Event wird akt
        protected virtual void OnFirstNameUpdated5(NameUpdatedEventArgs5 e) // Was passiert wenn das Event akt wird
        {
            if (FirstNameUpdated5 != null)
                FirstNameUpdated5(this, e);
        }

        public event EventHandler<NameUpdatedEventArgs6> FirstNameUpdated6; // Event wird akt
        protected virtual void OnFirstNameUpdated6(NameUpdatedEventArgs6 e) // Was passiert wenn das Event akt wird
        {
            if (FirstNameUpdated6 != null)
                FirstNameUpdated6(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsPIN1> FirstNameUpdatedPIN1; // Event wird akt
        protected virtual void OnFirstNameUpdatedPIN1(NameUpdatedEventArgsPIN1 e)
        {
            if (FirstNameUpdatedPIN1 != null)
                FirstNameUpdatedPIN1(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsPIN2> FirstNameUpdatedPIN2; // Event wird akt
        protected virtual void OnFirstNameUpdatedPIN2(NameUpdatedEventArgsPIN2 e)
        {
            if (FirstNameUpdatedPIN2 != null)
                FirstNameUpdatedPIN2(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsPIN3> FirstNameUpdatedPIN3; // Event wird akt
        protected virtual void OnFirstNameUpdatedPIN3(NameUpdatedEventArgsPIN3 e)
        {
            if (FirstNameUpdatedPIN3 != null)
                FirstNameUpdatedPIN3(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsPIN4> FirstNameUpdatedPIN4; // Event wird akt
        protected virtual void OnFirstNameUpdatedPIN4(NameUpdatedEventArgsPIN4 e)
        {
            if (FirstNameUpdatedPIN4 != null)
                FirstNameUpdatedPIN4(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsPIN5> FirstNameUpdatedPIN5; // Event wird akt
        protected virtual void OnFirstNameUpdatedPIN5(NameUpdatedEventArgsPIN5 e)
        {
            if (FirstNameUpdatedPIN5 != null)
                FirstNameUpdatedPIN5(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsPIN6> FirstNameUpdatedPIN6; // Event wird akt
        protected virtual void OnFirstNameUpdatedPIN6(NameUpdatedEventArgsPIN6 e)
        {
            if (FirstNameUpdatedPIN6 != null)
                FirstNameUpdatedPIN6(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsValue1> FirstNameUpdatedValue1; // Event wird akt
        protected virtual void OnFirstNameUpdatedValue1(NameUpdatedEventArgsValue1 e)
        {
            if (FirstNameUpdatedValue1 != null)
                FirstNameUpdatedValue1(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsValue2> FirstNameUpdatedValue2; // Event wird akt
        protected virtual void OnFirstNameUpdatedValue2(NameUpdatedEventArgsValue2 e)
        {
            if (FirstNameUpdatedValue2 != null)
                FirstNameUpdatedValue2(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsValue3> FirstNameUpdatedValue3; // Event wird akt
        protected virtual void OnFirstNameUpdatedValue3(NameUpdatedEventArgsValue3 e)
        {
            if (FirstNameUpdatedValue3 != null)
                FirstNameUpdatedValue3(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsValue4> FirstNameUpdatedValue4; // Event wird akt
        protected virtual void OnFirstNameUpdatedValue4(NameUpdatedEventArgsValue4 e)
        {
            if (FirstNameUpdatedValue4 != null)
                FirstNameUpdatedValue4(this, e);
        }

        public event EventHandler<NameUpdatedEventArgsValue5> FirstNameUpdatedValue5; // Event wird akt
        protected virtual void OnFirstNameUpdatedValue5(NameUpdatedEventArgsValue5 e)
        {
            if (FirstNameUpdatedValue5 != null)
                FirstNameUpdatedValue5(this, e);
        }
        public event EventHandler<NameUpdatedEventArgsValue6> FirstNameUpdatedValue6; // Event wird akt
        protected virtual void OnFirstNameUpdatedValue6(NameUpdatedEventArgsValue6 e) // Was passiert wenn das Event akt wird
        {
            if (FirstNameUpdatedValue6 != null)
                FirstNameUpdatedValue6(this, e);
        }
    }
}
