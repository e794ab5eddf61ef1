// Written for the gaps of 045: the two edit controls that 021's external-inputs view names in its
// using lines (ZENROVEX_ExternalInputs.cs) and places nowhere. SubParaPwEdit is the parameter text box
// for a password parameter (the entry is not shown); SubParaWEdit is the plain parameter text box.
namespace Vendor.DriveServiceTool.ParaControlLibrary
{
    public class SubParaPwEdit : SubParaTextBox
    {
        public SubParaPwEdit()
        {
            textBox1.UseSystemPasswordChar = true;
        }
    }

    public class SubParaWEdit : SubParaTextBox
    {
    }
}
