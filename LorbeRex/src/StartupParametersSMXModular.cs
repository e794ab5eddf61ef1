/*
 * Carries the six startup settings passed to DoBinaryOperationModular and
 * DoDeviceOperationModular. These match the first six fields of StartupParameters.
 */
using System;
using System.Runtime.InteropServices;

namespace LorbeRex
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public struct StartupParametersSMXModular
    {
        public byte languageID;
        public bool IsLocked;
        public String DocName;
        public byte VendorID;
        public bool ActFunctionBlock;
        public Diagnosis.FunctionBlockEvent BlockEventHandler;
    }
}
