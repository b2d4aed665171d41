/*
 * Builds, once per instance, the full path of a DockPanel.config file beside the running
 * executable.
 */
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Layout;

using WeifenLuo.WinFormsUI.Docking;
namespace VisionEdit
{
    public class DockPanelOperate
    {
        private string m_DockPath { get; set; } = string.Empty;
        public DockPanelOperate()
        {
            // Uses the executable's directory rather than the working directory, so the path holds
            // however the process was launched.
            m_DockPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "DockPanel.config");
        }
    }
}
