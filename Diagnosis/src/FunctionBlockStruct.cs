/*
 * COM-visible value type holding one function block's ID, current and old symbol address,
 * description, pCnctr and 16-bit value.
 */
using System;
using System.Runtime.InteropServices;

namespace Diagnosis
{
    /// <summary>
    /// FunctionBlock structure with defined fields
    /// </summary>
    [ComVisible(true)]
    public struct FunctionBlockStruct
    {
        public int BlockID;
        public string SymbolAddress;
        public string Description;
        public UInt32 pCnctr;
        public Int16 Value;
        public string OldSymbolAddress;
    }
}
