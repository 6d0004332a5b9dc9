/*
 * Holds two static lists, one of session records and one of application records, shared
 * process-wide by any code that uses them.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Web;
using Cassia;

namespace WebAppService
{
    public static class cls_AlmeDex
    {
        /// <summary>
        /// Static, so every caller reads and changes this same list.
        /// </summary>
        public static List<userSessionDetail> userSession = new List<userSessionDetail>();
        public static List<userAppDetail> userApp = new List<userAppDetail>();
    }
    public class userSessionDetail
    {
        internal string Description = "";
        /// <summary>
        /// Starts at -1 until code assigns a position.
        /// </summary>
        internal int Position = -1;
        internal string SessionToken;
        internal int UserId;
    }
    public class userAppDetail
    {
        internal string Description = "";
        internal int Position = -1;
        internal double Duration;
        internal string Name = "";
    }
}
