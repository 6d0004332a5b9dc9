/*
 * Lists session connection states, numbered implicitly from zero in declaration order.
 */
namespace App {

    internal enum WtsConnectState {
        /// <summary>
        /// Value zero; inserting or reordering members changes every following value.
        /// </summary>
        WTSActive,
        WTSConnected,
        WTSConnectQuery,
        WTSShadow,
        WTSDisconnected,
        WTSIdle,
        WTSListen,
        WTSReset,
        WTSDown,
        WTSInit,
    }
}
