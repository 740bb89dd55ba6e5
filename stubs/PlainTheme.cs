// Stand-in for a DockPanelSuite theme package (none is served): a plain theme that hands on to
// the parts of the package's own internal DefaultTheme.
using System;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class PlainTheme : ThemeBase
    {
        public PlainTheme()
        {
            var theme = (ThemeBase)Activator.CreateInstance(typeof(ThemeBase).Assembly.GetType("WeifenLuo.WinFormsUI.Docking.DefaultTheme"), true);
            foreach (var factory in typeof(DockPanelExtender).GetProperties())
                factory.SetValue(Extender, factory.GetValue(theme.Extender));
        }
    }
}
