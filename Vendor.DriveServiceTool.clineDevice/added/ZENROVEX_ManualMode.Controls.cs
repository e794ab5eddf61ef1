// The twelve controls that ZENROVEX_ManualMode's InitializeComponent lays out (ApplyResources, a timer interval)
// but that the file neither declares nor creates; nothing else in the view uses them and no container holds them.
// They are declared and created here so the layout code finds them.
namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class ZENROVEX_ManualMode
    {
        private System.Windows.Forms.Button redo_button = new System.Windows.Forms.Button();
        private System.Windows.Forms.Button undo_button = new System.Windows.Forms.Button();
        private System.Windows.Forms.Button clear_button = new System.Windows.Forms.Button();
        private System.Windows.Forms.Timer timer_ShowStatus = new System.Windows.Forms.Timer();
        private System.Windows.Forms.Button ShowSettings_button = new System.Windows.Forms.Button();
        private System.Windows.Forms.Button checkState_button = new System.Windows.Forms.Button();
        private System.Windows.Forms.Button write_button = new System.Windows.Forms.Button();
        private System.Windows.Forms.Button mapping_button = new System.Windows.Forms.Button();
        private System.Windows.Forms.Button getCurrentValues_button = new System.Windows.Forms.Button();
        private System.Windows.Forms.TableLayoutPanel grid_layout1 = new System.Windows.Forms.TableLayoutPanel();
        private System.Windows.Forms.FlowLayoutPanel buttonRow1 = new System.Windows.Forms.FlowLayoutPanel();
        private System.Windows.Forms.Button readFile_button = new System.Windows.Forms.Button();
    }
}
