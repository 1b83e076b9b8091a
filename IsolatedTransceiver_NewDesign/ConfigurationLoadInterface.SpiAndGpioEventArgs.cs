namespace IsolatedTransceiver_NewDesign
{
    public partial class ConfigurationLoadInterface : System.Windows.Forms.Form
    {
        public partial class NameUpdatedEventArgsSPIInterface : System.EventArgs
        {
        }

        public class NameUpdatedEventArgsTREnable : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class NameUpdatedEventArgsEnableRouting : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class NameUpdatedEventArgsSPIInputTR : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class NameUpdatedEventArgsOutputTR : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class NameUpdatedEventArgsSPIMaxSpeed_textBox : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }



        public class NameUpdatedEventArgsSPI_LSBFirst : System.EventArgs
        {
            private string name;
            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class NameUpdatedEventArgsSPI_WordSize : System.EventArgs
        {
            private string name;
            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class NameUpdatedEventArgsSPI_MODE : System.EventArgs
        {
            private string name;
            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }



        public class NameUpdatedEventArgsGPIOEnable1 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class NameUpdatedEventArgsGPIOEnable2 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class NameUpdatedEventArgsGPIOEnable3 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class NameUpdatedEventArgsGPIOEnable4 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class NameUpdatedEventArgsGPIOEnable5 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class NameUpdatedEventArgsGPIOEnable6 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }




        public class NameUpdatedEventArgs1 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class NameUpdatedEventArgs2 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class NameUpdatedEventArgs3 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class NameUpdatedEventArgs4 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class NameUpdatedEventArgs5 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class NameUpdatedEventArgs6 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }



        
        public class NameUpdatedEventArgsPIN1 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class NameUpdatedEventArgsPIN2 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class NameUpdatedEventArgsPIN3 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class NameUpdatedEventArgsPIN4 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class NameUpdatedEventArgsPIN5 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class NameUpdatedEventArgsPIN6 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }





        public class NameUpdatedEventArgsValue1 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class NameUpdatedEventArgsValue2 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class NameUpdatedEventArgsValue3 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class NameUpdatedEventArgsValue4 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class NameUpdatedEventArgsValue5 : System.EventArgs
        {
            private string name;

            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }
        }

        public class NameUpdatedEventArgsValue6 : System.EventArgs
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
