#pragma warning disable 1591

#pragma warning restore 1591

namespace RegInfo.My {
    #pragma warning disable 1591
    
    /// <summary>
    /// Provides access to a limited set of helper methods used to manipulate and control the application's
    /// life cycle and events.  Many methods and properties in this class serve the same function as those
    /// in the Application class defined in the Microsoft.VisualBasic namespace.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.ApplicationBase {
        /// <summary>
        /// Creates the application object with the default behaviour of ApplicationBase. No startup
        /// or shutdown handling is added here.
        /// </summary>
        public MyApplication() {
        }
    }
    #pragma warning restore 1591
}
