using System;
using System.Drawing;
using System.Windows.Forms;
using RALNONO.ModbusBase;

namespace RALNONO.MB.Slave
{
    /// <summary>
    /// Shows the program's name and the licence state, then hands over to the main window; it
    /// closes, and so ends the program, when the main window closes.
    /// </summary>
    public class SplashScreen : Form
    {
        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(400, 150);
            Controls.Add(new Label
                             {
                                 Dock = DockStyle.Fill,
                                 TextAlign = ContentAlignment.MiddleCenter,
                                 Font = new Font(Font.FontFamily, 14),
                                 Text = "ModbusBase\n\n" + (Program.gValidLicense ? "Licensed to " + Environment.UserName : "No valid licence"),
                             });
            var timer = new Timer { Interval = 2000 };
            timer.Tick += delegate
                              {
                                  timer.Stop();
                                  Hide();
                                  var mainForm = new MainForm(new DockContentFormFactory());
                                  mainForm.FormClosed += delegate { Close(); };
                                  mainForm.Show();
                              };
            timer.Start();
        }
    }
}
