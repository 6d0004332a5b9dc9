/*
 * Declares an attribute whose string constructor argument is discarded, so it stores nothing.
 */
using System;
using System.Runtime.CompilerServices;

namespace App
{
    class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
