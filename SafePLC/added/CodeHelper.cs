// Constants of the library code (the XML instructions) that SetInstruction uses and no
// first-commit file declares.
namespace SafePLC.MVVM.Model
{
    internal static class CodeHelper
    {
        /// <summary>
        /// Fill sign of a context string; an empty String set is written as four of them, i.e.
        /// as zero bytes in the configuration.
        /// </summary>
        public const char CTXVariableSign = '\0';
    }
}
