/*
 * Gives the project a static Settings entry point that always hands back MySettings.Default, so
 * every caller shares one settings object.
 */
#pragma warning disable 1591

namespace RegInfo.My {
    
    /// <summary>
    /// StandardModule and HideModuleName let Visual Basic code use Settings without naming this
    /// class.
    /// </summary>
    [global::Microsoft.VisualBasic.HideModuleName()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    internal sealed class MySettingsProperty {
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static global::RegInfo.My.MySettings Settings {
            get {
                return global::RegInfo.My.MySettings.Default;
            }
        }
    }
}

#pragma warning restore 1591
