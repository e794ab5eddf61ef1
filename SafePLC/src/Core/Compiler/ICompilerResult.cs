namespace SafePLC.Core.Compiler
{
    /*
     * Define what kind of information the Compiler class
     * must send to the output
     */
    interface ICompilerResult
    {
        // Normal Text
        void Add(string text);

        // Hyperlink
        void Add(string text, object hyperlinkReference);

        // Normal text with new line
        void AddLine(string text);

        // Hyperlink with new line
        void AddLine(string text, object hyperlinkReference);

        // Error flag
        void SetErrorFlag();
    }
}
