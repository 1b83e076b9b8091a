namespace IsolatedTransceiver_NewDesign.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IsolatedTransceiver_NewDesign.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static global::System.Drawing.Bitmap ADM2587E {
            get {
                object obj = ResourceManager.GetObject("ADM2587E", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap adm8845eb_evalz1 {
            get {
                object obj = ResourceManager.GetObject("adm8845eb-evalz1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap analog_devices {
            get {
                object obj = ResourceManager.GetObject("analog_devices", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Analog_devices_logo2 {
            get {
                object obj = ResourceManager.GetObject("Analog_devices_logo2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap analogdeviceslogo {
            get {
                object obj = ResourceManager.GetObject("analogdeviceslogo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap bd2 {
            get {
                object obj = ResourceManager.GetObject("bd2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap bd21 {
            get {
                object obj = ResourceManager.GetObject("bd21", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap bd7 {
            get {
                object obj = ResourceManager.GetObject("bd7", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap blackfin_YCLinux {
            get {
                object obj = ResourceManager.GetObject("blackfin_YCLinux", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap can_ADM {
            get {
                object obj = ResourceManager.GetObject("can_ADM", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap can_ADM1 {
            get {
                object obj = ResourceManager.GetObject("can_ADM1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap can_ADM2 {
            get {
                object obj = ResourceManager.GetObject("can_ADM2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap CAN_Transceiver {
            get {
                object obj = ResourceManager.GetObject("CAN_Transceiver", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap cerc_rouge {
            get {
                object obj = ResourceManager.GetObject("cerc_rouge", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap cerc_vert {
            get {
                object obj = ResourceManager.GetObject("cerc_vert", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap cercle_vert {
            get {
                object obj = ResourceManager.GetObject("cercle_vert", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap configTransceiver {
            get {
                object obj = ResourceManager.GetObject("configTransceiver", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap configurationccc {
            get {
                object obj = ResourceManager.GetObject("configurationccc", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap configurationccc1 {
            get {
                object obj = ResourceManager.GetObject("configurationccc1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap configurationphoto {
            get {
                object obj = ResourceManager.GetObject("configurationphoto", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap configurationphoto1 {
            get {
                object obj = ResourceManager.GetObject("configurationphoto1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap connection3 {
            get {
                object obj = ResourceManager.GetObject("connection3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap BRAVATRA_LOGO {
            get {
                object obj = ResourceManager.GetObject("BRAVATRA_LOGO", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap BRAVATRA_LOGO1 {
            get {
                object obj = ResourceManager.GetObject("BRAVATRA_LOGO1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ezLINXBlockDiagram {
            get {
                object obj = ResourceManager.GetObject("ezLINXBlockDiagram", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ezLINXBlockDiagram1 {
            get {
                object obj = ResourceManager.GetObject("ezLINXBlockDiagram1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ezLINXBlockDiagram3 {
            get {
                object obj = ResourceManager.GetObject("ezLINXBlockDiagram3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ezLINXBlockDiagram6 {
            get {
                object obj = ResourceManager.GetObject("ezLINXBlockDiagram6", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ezLINXBlockDiagram61 {
            get {
                object obj = ResourceManager.GetObject("ezLINXBlockDiagram61", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ezLINXBlockDiagramSmall {
            get {
                object obj = ResourceManager.GetObject("ezLINXBlockDiagramSmall", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap I2C_Transceiver {
            get {
                object obj = ResourceManager.GetObject("I2C_Transceiver", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap image001 {
            get {
                object obj = ResourceManager.GetObject("image001", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IMG_0074 {
            get {
                object obj = ResourceManager.GetObject("IMG_0074", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap photo_connection_board {
            get {
                object obj = ResourceManager.GetObject("photo_connection_board", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap photo_connection_board1 {
            get {
                object obj = ResourceManager.GetObject("photo_connection_board1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap photoboard10 {
            get {
                object obj = ResourceManager.GetObject("photoboard10", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap photoboard13 {
            get {
                object obj = ResourceManager.GetObject("photoboard13", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap photoboard130 {
            get {
                object obj = ResourceManager.GetObject("photoboard130", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap photoboard131 {
            get {
                object obj = ResourceManager.GetObject("photoboard131", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap photoboard132 {
            get {
                object obj = ResourceManager.GetObject("photoboard132", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap photoboard14 {
            get {
                object obj = ResourceManager.GetObject("photoboard14", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap photoboard15 {
            get {
                object obj = ResourceManager.GetObject("photoboard15", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap photoboard151 {
            get {
                object obj = ResourceManager.GetObject("photoboard151", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap photoboard16 {
            get {
                object obj = ResourceManager.GetObject("photoboard16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap photoboard161 {
            get {
                object obj = ResourceManager.GetObject("photoboard161", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap photoboard16111 {
            get {
                object obj = ResourceManager.GetObject("photoboard16111", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap photoboard8 {
            get {
                object obj = ResourceManager.GetObject("photoboard8", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap photoboard9 {
            get {
                object obj = ResourceManager.GetObject("photoboard9", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap photonew {
            get {
                object obj = ResourceManager.GetObject("photonew", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap RS232_Photo {
            get {
                object obj = ResourceManager.GetObject("RS232_Photo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap RS232image {
            get {
                object obj = ResourceManager.GetObject("RS232image", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap SPI_Transceiver {
            get {
                object obj = ResourceManager.GetObject("SPI_Transceiver", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap TI_DSP_Evaluation_Board2 {
            get {
                object obj = ResourceManager.GetObject("TI-DSP-Evaluation-Board2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap TI_DSP_Evaluation_Board21 {
            get {
                object obj = ResourceManager.GetObject("TI-DSP-Evaluation-Board21", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap TI_DSP_Evaluation_Board22 {
            get {
                object obj = ResourceManager.GetObject("TI-DSP-Evaluation-Board22", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap TI_DSP_Evaluation_Board23 {
            get {
                object obj = ResourceManager.GetObject("TI-DSP-Evaluation-Board23", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap TI_DSP_Evaluation_Board24 {
            get {
                object obj = ResourceManager.GetObject("TI-DSP-Evaluation-Board24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap TI_DSP_Evaluation_Board25 {
            get {
                object obj = ResourceManager.GetObject("TI-DSP-Evaluation-Board25", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Transceivers_NewScreen {
            get {
                object obj = ResourceManager.GetObject("Transceivers_NewScreen", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
