using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RALNONO.Classes.Docking;
using RALNONO.MB.Slave;
using RALNONO.ModbusBase;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

public class PanelTests
{
    [Fact]
    public void UnlicensedWindowFloatsTheLicencePanelInASizableWindow()
    {
        var mainForm = new MainForm(new DockContentFormFactory());
        mainForm.Show();
        Application.DoEvents();
        var licence = (DockContent)mainForm.Controls.OfType<DockPanel>().Single().Contents.Single();
        Assert.Equal(new[] { "Licence", "Licence", "Licence" }, new[] { licence.Name, licence.TabText, licence.Text });
        Assert.Equal(DockState.Float, licence.ShowHint);
        Assert.Equal(SystemColors.Info, licence.BackColor);
        var floatWindow = Assert.IsType<MyFloatWindow>(licence.FloatPane.FloatWindow);
        Assert.Equal(FormBorderStyle.Sizable, floatWindow.FormBorderStyle);
        mainForm.Close();
    }
}
