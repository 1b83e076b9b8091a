namespace IsolatedTransceiver_NewDesign
{
    using System;
    using System.Windows.Forms;

    public partial class ConfigurationLoadInterface : Form
    {
        // Namen Aened
        public event EventHandler<SettingUpdatedEventArgs5> SettingUpdated5; // Event wird akt
        /// <summary>
        /// SettingUpdated5 and SettingUpdated6 follow the same raise pattern as the named events.
        /// Raising either with nothing subscribed does nothing.
        /// </summary>
        protected virtual void OnSettingUpdated5(SettingUpdatedEventArgs5 e) // Was passiert wenn das Event akt wird
        {
            if (SettingUpdated5 != null)
                SettingUpdated5(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgs6> SettingUpdated6; // Event wird akt
        protected virtual void OnSettingUpdated6(SettingUpdatedEventArgs6 e) // Was passiert wenn das Event akt wird
        {
            if (SettingUpdated6 != null)
                SettingUpdated6(this, e);
        }

        /// <summary>
        /// The PIN events run from 1 to 6, as do the Value events, each with its own argument type.
        /// Every numbered setting is therefore subscribed to separately.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsPIN1> SettingUpdatedPIN1; // Event wird akt
        protected virtual void OnSettingUpdatedPIN1(SettingUpdatedEventArgsPIN1 e)
        {
            if (SettingUpdatedPIN1 != null)
                SettingUpdatedPIN1(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsPIN2> SettingUpdatedPIN2; // Event wird akt
        protected virtual void OnSettingUpdatedPIN2(SettingUpdatedEventArgsPIN2 e)
        {
            if (SettingUpdatedPIN2 != null)
                SettingUpdatedPIN2(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsPIN3> SettingUpdatedPIN3; // Event wird akt
        protected virtual void OnSettingUpdatedPIN3(SettingUpdatedEventArgsPIN3 e)
        {
            if (SettingUpdatedPIN3 != null)
                SettingUpdatedPIN3(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsPIN4> SettingUpdatedPIN4; // Event wird akt
        protected virtual void OnSettingUpdatedPIN4(SettingUpdatedEventArgsPIN4 e)
        {
            if (SettingUpdatedPIN4 != null)
                SettingUpdatedPIN4(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsPIN5> SettingUpdatedPIN5; // Event wird akt
        protected virtual void OnSettingUpdatedPIN5(SettingUpdatedEventArgsPIN5 e)
        {
            if (SettingUpdatedPIN5 != null)
                SettingUpdatedPIN5(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsPIN6> SettingUpdatedPIN6; // Event wird akt
        protected virtual void OnSettingUpdatedPIN6(SettingUpdatedEventArgsPIN6 e)
        {
            if (SettingUpdatedPIN6 != null)
                SettingUpdatedPIN6(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsValue1> SettingUpdatedValue1; // Event wird akt
        protected virtual void OnSettingUpdatedValue1(SettingUpdatedEventArgsValue1 e)
        {
            if (SettingUpdatedValue1 != null)
                SettingUpdatedValue1(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsValue2> SettingUpdatedValue2; // Event wird akt
        protected virtual void OnSettingUpdatedValue2(SettingUpdatedEventArgsValue2 e)
        {
            if (SettingUpdatedValue2 != null)
                SettingUpdatedValue2(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsValue3> SettingUpdatedValue3; // Event wird akt
        protected virtual void OnSettingUpdatedValue3(SettingUpdatedEventArgsValue3 e)
        {
            if (SettingUpdatedValue3 != null)
                SettingUpdatedValue3(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsValue4> SettingUpdatedValue4; // Event wird akt
        protected virtual void OnSettingUpdatedValue4(SettingUpdatedEventArgsValue4 e)
        {
            if (SettingUpdatedValue4 != null)
                SettingUpdatedValue4(this, e);
        }

        public event EventHandler<SettingUpdatedEventArgsValue5> SettingUpdatedValue5; // Event wird akt
        protected virtual void OnSettingUpdatedValue5(SettingUpdatedEventArgsValue5 e)
        {
            if (SettingUpdatedValue5 != null)
                SettingUpdatedValue5(this, e);
        }
        /// <summary>
        /// Value6 ends the numbered set. A seventh would need its own event, argument type and
        /// raiser, like the others.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsValue6> SettingUpdatedValue6; // Event wird akt
        protected virtual void OnSettingUpdatedValue6(SettingUpdatedEventArgsValue6 e) // Was passiert wenn das Event akt wird
        {
            if (SettingUpdatedValue6 != null)
                SettingUpdatedValue6(this, e);
        }
    }
}
