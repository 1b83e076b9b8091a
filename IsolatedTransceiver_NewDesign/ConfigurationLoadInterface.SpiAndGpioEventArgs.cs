namespace IsolatedTransceiver_NewDesign
{
    public partial class ConfigurationLoadInterface : System.Windows.Forms.Form
    {
        public partial class SettingUpdatedEventArgsSPIInterface : System.EventArgs
        {
        }

        /// <summary>
        /// Carries one string, Name, to whoever handles the event. Name starts as null, and the
        /// setter stores any value, including null or an empty string, without checks.
        /// </summary>
        public class SettingUpdatedEventArgsTREnable : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        /// <summary>
        /// This class has the same single-Name shape as the other argument classes here. Each one
        /// is a distinct type, so a handler declared for one cannot receive an instance of another,
        /// even though the members match.
        /// </summary>
        public class SettingUpdatedEventArgsEnableRouting : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class SettingUpdatedEventArgsSPIInputTR : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class SettingUpdatedEventArgsOutputTR : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        /// <summary>
        /// The SPI argument classes keep the Name as plain text. No parsing or range check happens
        /// when it is set, so any conversion is left to the code that reads it.
        /// </summary>
        public class SettingUpdatedEventArgsSPIMaxSpeed_textBox : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }



        public class SettingUpdatedEventArgsSPI_LSBFirst : System.EventArgs
        {
            private string name;
            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class SettingUpdatedEventArgsSPI_WordSize : System.EventArgs
        {
            private string name;
            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class SettingUpdatedEventArgsSPI_MODE : System.EventArgs
        {
            private string name;
            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }



        /// <summary>
        /// The six GPIOEnable classes have identical members. The number appears only in the type
        /// name, so nothing inside an instance records which one it is.
        /// </summary>
        public class SettingUpdatedEventArgsGPIOEnable1 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class SettingUpdatedEventArgsGPIOEnable2 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class SettingUpdatedEventArgsGPIOEnable3 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class SettingUpdatedEventArgsGPIOEnable4 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class SettingUpdatedEventArgsGPIOEnable5 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class SettingUpdatedEventArgsGPIOEnable6 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }




        /// <summary>
        /// The numbered classes 1 to 6 follow the same pattern. An instance carries only Name, and
        /// the number exists only in the type.
        /// </summary>
        public class SettingUpdatedEventArgs1 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class SettingUpdatedEventArgs2 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class SettingUpdatedEventArgs3 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class SettingUpdatedEventArgs4 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class SettingUpdatedEventArgs5 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class SettingUpdatedEventArgs6 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }



        
        /// <summary>
        /// The PIN classes 1 to 6 each hold a single Name string, with no checks on what is stored.
        /// </summary>
        public class SettingUpdatedEventArgsPIN1 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class SettingUpdatedEventArgsPIN2 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class SettingUpdatedEventArgsPIN3 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class SettingUpdatedEventArgsPIN4 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class SettingUpdatedEventArgsPIN5 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class SettingUpdatedEventArgsPIN6 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }





        /// <summary>
        /// The Value classes 1 to 6 store the text as given. A null or empty Name is kept as it is.
        /// </summary>
        public class SettingUpdatedEventArgsValue1 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class SettingUpdatedEventArgsValue2 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class SettingUpdatedEventArgsValue3 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class SettingUpdatedEventArgsValue4 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class SettingUpdatedEventArgsValue5 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class SettingUpdatedEventArgsValue6 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

    }
}
