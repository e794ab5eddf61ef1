// Written for gaps of this part: the owner of the diagnosis form (holds the connection it reads
// from), and the EnDat/I2C service namespace that DiagnosisControl.ModularTexts.cs imports.
using ConnectionClassLibrary;

namespace Diagnosis
{
    public class DiagnosisClass
    {
        public ConnectClass ConnectClass { get; set; }

        public DiagnosisClass(ConnectClass connectClass)
        {
            ConnectClass = connectClass;
        }
    }
}

namespace AlneZo.Service_I2C_EnDat
{
    /// <summary>Imported by DiagnosisControl.ModularTexts.cs; nothing of it is used there.</summary>
    public static class SI2C
    {
    }
}
