// Added: the Cancel button handler that ExceptionDialog's designer code wires and no file held.
// It carries out what DetermineCancelAction wrote on the button, in the same order of precedence.
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.GuiServices
{
  public partial class ExceptionDialog
  {
    /// <summary>
    /// Carries out the action whose caption DetermineCancelAction put on the button, found by
    /// comparing Button_Cancel.Text with the resource captions; a caption matching none, such as
    /// DoNothing, only closes the dialog.
    /// </summary>
    private void Button_Cancel_Click(object sender, System.EventArgs e)
    {
      try
      {
        string action = Button_Cancel.Text;
        if (action == Properties.Resources.Button_CloseDocument)
        {
          // A register found by the parent walk takes precedence over a document.
          if (register != null)
            register.Close();
          else if (document != null)
            document.CloseRegister();
        }
        else if (action == Properties.Resources.Button_CloseDialog)
        {
          if (form != null)
            form.Close();
        }
        else if (action == Properties.Resources.Button_RemoveComObject)
        {
          // The communication object that carries the error goes offline.
          IDmObject com = exception.ErrorObject is ICom || exception.ErrorObject is IComManager ? exception.ErrorObject : exception.ErrorObject.SearchBackward<ICom>();
          // A null ErrorObject throws above and ends in the catch; with no com found, nothing goes
          // offline.
          if (com != null)
            com.Online = false;
        }
        else if (action == Properties.Resources.Button_ExitProgram)
          Application.Exit();
        else if (action == Properties.Resources.Button_CloseAll)
        {
          foreach (IRegister reg in (BService.Instance as IRegisterService).RegisterHandler.Registers)
            reg.Close();
        }
        else if (action == Properties.Resources.Button_CloseProject)
        {
          // Without a service host the project is left open.
          if ((BService.Instance as IRegisterService).ServiceHost != null)
            (BService.Instance as IRegisterService).ServiceHost.CloseProject();
        }
      }
      catch (System.Exception eCancel)
      {
        // Failures of the chosen action are logged as warnings and not passed on.
        BService.Instance.MessageCollection.AddWarning(eCancel);
      }
      finally
      {
        // Runs after every branch, failures included, so the dialog always closes with Cancel.
        DialogResult = DialogResult.Cancel;
        Close();
      }
    }
  }
}
