namespace FlashCfgWriter.My {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.7.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));
        
        private static bool addedHandler;
        
        private static object addedHandlerLockObject = global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(new object());

        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static void AutoSaveSettings(global::System.Object sender, global::System.EventArgs e) {
            if (My.MyProject.Application.SaveMySettingsOnExit) {
                My.MySettingsProperty.Settings.Save();
            }
        }
        
        public static MySettings Default {
            get {
                if ((FlashCfgWriter.My.MySettings.addedHandler == false)) {
                    object obj = FlashCfgWriter.My.MySettings.addedHandlerLockObject;
                    global::Microsoft.VisualBasic.CompilerServices.ObjectFlowControl.CheckForSyncLockOnValueType(obj);
                    bool lockTaken = false;
                    try {
                        global::System.Threading.Monitor.Enter(obj, ref lockTaken);
                        if ((FlashCfgWriter.My.MySettings.addedHandler == false)) {
                            My.MyProject.Application.Shutdown += new global::Microsoft.VisualBasic.ApplicationServices.ShutdownEventHandler(FlashCfgWriter.My.MySettings.AutoSaveSettings);
                            FlashCfgWriter.My.MySettings.addedHandler = true;
                        }
                    }
                    finally {
                        if (lockTaken) {
                            global::System.Threading.Monitor.Exit(obj);
                        }
                    }
                }
                return FlashCfgWriter.My.MySettings.defaultInstance;
            }
        }
    }
}
