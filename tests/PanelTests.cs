/*
 * Checks the main window of an unlicensed user. Each test gets a fresh window that is shown and
 * pumped once, and takes the single content of its dock panel as the licence panel; Dispose closes
 * the window afterwards. The tests check the panel's names, float state, colour and sizable float
 * window, that its button composes the mail with the user and machine names, and that WM_SHOWME
 * restores a minimised window.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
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
        // The licence panel is added in OnShown, which runs through the message queue, so events
        // are pumped before looking for it; Single throws if the user is licensed and no panel
        // exists.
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

    [Fact]
    public void MinimisedWindowIsRestoredByShowMe()
    {
        mainForm.WindowState = FormWindowState.Minimized;
        LetTheWindowManagerAnswer();
        Assert.Equal(FormWindowState.Minimized, mainForm.WindowState);
        var message = Message.Create(mainForm.Handle, NativeMethods.WM_SHOWME, IntPtr.Zero, IntPtr.Zero);
        // WndProc is protected, so it is called through reflection with the message built above.
        typeof(MainForm).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mainForm, new object[] { message });
        LetTheWindowManagerAnswer();
        Assert.Equal(FormWindowState.Normal, mainForm.WindowState);
    }

    static void LetTheWindowManagerAnswer()
    {
        // Five rounds of 100 ms give the window manager about half a second to apply a state
        // change before the state is read.
        for (var i = 0; i < 5; i++)
        {
            Application.DoEvents();
            Thread.Sleep(100);
        }
    }
}
