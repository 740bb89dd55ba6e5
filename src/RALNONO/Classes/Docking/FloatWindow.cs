/*
 * Gives the docking library floating windows with a resizable border, through a factory whose two
 * methods each build the subclass below.
 */
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace RALNONO.Classes.Docking
{
    internal class MyFloatWindow : FloatWindow
    {

        internal MyFloatWindow(DockPanel dockPanel, DockPane pane)
            : base(dockPanel, pane)
        {
            // This runs after the base constructor, so it replaces whatever border style the base
            // window set.
            FormBorderStyle = FormBorderStyle.Sizable;
        }

        internal MyFloatWindow(DockPanel dockPanel, DockPane pane, Rectangle bounds)
            : base(dockPanel, pane, bounds)
        {
            FormBorderStyle = FormBorderStyle.Sizable;
        }
    }

    internal class FloatWindowFactory : DockPanelExtender.IFloatWindowFactory
    {
        public FloatWindow CreateFloatWindow(DockPanel dockPanel, DockPane pane)
        {
            return new MyFloatWindow(dockPanel, pane);
        }

        public FloatWindow CreateFloatWindow(DockPanel dockPanel, DockPane pane, Rectangle bounds)
        {
            // Passes the caller's bounds straight to the base window.
            return new MyFloatWindow(dockPanel, pane, bounds);
        }
    }
}
