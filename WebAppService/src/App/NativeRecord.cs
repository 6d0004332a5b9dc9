/*
 * Declares a value type with a code, a label and nested details, marked up for interop marshaling
 * to native code.
 */
using Cassia;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Data.OleDb;

namespace App
{
    internal struct NativeRecord
    {
        public int Code;
        /// <summary>
        /// When marshaled, Label is passed as a pointer to a null-terminated ANSI string.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]
        public string Label;
        public NativeDetails Details;
    }
}
