/*
 * Runs the licence check on files in the temp folder and follows the splash screen through to the
 * main window. Parallel runs are turned off for the assembly, so these tests and the panel tests,
 * which also open forms, never overlap.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RALNONO.MB.Slave;
using RALNONO.ModbusBase;
using RALNONO_License;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
    [Fact]
    public void LicenceCheckRefusesMissingMalformedAndWronglySignedFiles()
    {
        Program._LicenseDir = Path.GetTempPath();
        var licence = Path.Combine(Program._LicenseDir, System.Environment.UserName + "_user.lic");
        File.Delete(licence);
        Assert.False(CheckLicense.validateLicenseFile());
        // One text fails to decode as Base64 and the other decodes but is not a vendor signature,
        // so both must give false.
        foreach (var content in new[] { "not a licence", System.Convert.ToBase64String(new byte[256]) })
        {
            File.WriteAllText(licence, content);
            Assert.False(CheckLicense.validateLicenseFile());
        }
        File.Delete(licence);
    }

    [Fact]
    public void SplashLeadsToTheMainWindow()
    {
        var splash = new SplashScreen();
        splash.Show();
        // Waits up to 50 rounds of 100 ms, about five seconds, for the splash's two-second timer
        // to hide it.
        for (var i = 0; i < 50 && splash.Visible; i++)
        {
            Application.DoEvents();
            Thread.Sleep(100);
        }
        Assert.False(splash.Visible);
        var mainForm = Application.OpenForms.OfType<MainForm>().Last();
        mainForm.Close();
        // Closing the main window closes the splash as well, and closing a form shown without a
        // modal loop disposes it.
        Assert.True(splash.IsDisposed);
    }
}
