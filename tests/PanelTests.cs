using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RALNONO.Classes.Docking;
using RALNONO.MB.Slave;
using RALNONO.ModbusBase;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

public class PanelTests : IDisposable
{
    readonly MainForm mainForm = new MainForm(new DockContentFormFactory());
    readonly DockContent licence;

    public PanelTests()
    {
        mainForm.Show();
        Application.DoEvents();
        licence = (DockContent)mainForm.Controls.OfType<DockPanel>().Single().Contents.Single();
    }

    public void Dispose()
    {
        mainForm.Close();
    }

    [Fact]
    public void UnlicensedWindowFloatsTheLicencePanelInASizableWindow()
    {
        Assert.Equal(new[] { "Licence", "Licence", "Licence" }, new[] { licence.Name, licence.TabText, licence.Text });
        Assert.Equal(DockState.Float, licence.ShowHint);
        Assert.Equal(SystemColors.Info, licence.BackColor);
        var floatWindow = Assert.IsType<MyFloatWindow>(licence.FloatPane.FloatWindow);
        Assert.Equal(FormBorderStyle.Sizable, floatWindow.FormBorderStyle);
    }

    [Fact]
    public void RequestLicenceComposesAndDisplaysTheMail()
    {
        licence.Controls.OfType<Button>().Single().PerformClick();
        var mail = Application.OpenForms.Cast<Form>().Single(form => form.Text == "Licence request");
        Assert.Equal("To: licence@example.com\r\nSubject: Licence request\r\nImportance: olImportanceHigh\r\n\r\nPlease send a licence for user "
                     + Environment.UserName + " on machine " + Environment.MachineName + ".", mail.Controls[0].Text);
        mail.Close();
    }
}
