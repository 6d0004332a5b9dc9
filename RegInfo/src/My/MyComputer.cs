/*
 * Derives from the Visual Basic Computer class so the project reaches machine resources through
 * its own type, adding no members.
 */
namespace RegInfo.My {
    #pragma warning disable 1591
    
    /// <summary>
    /// Provides access to common machine resources.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyComputer : global::Microsoft.VisualBasic.Devices.Computer {
        /// <summary>
        /// The attributes hide this empty constructor from the debugger and from editor completion.
        /// </summary>
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public MyComputer() {
        }
    }
    #pragma warning restore 1591
}
