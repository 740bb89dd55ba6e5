using System;
using System.Drawing;
using System.Windows.Forms;
using RALNONO.Classes.Docking;
using RALNONO.ModbusBase;
using WeifenLuo.WinFormsUI.Docking;

namespace RALNONO.MB.Slave
{
    public class MainForm : Form
    {
        readonly IDockContentFormFactory formFactory;
        readonly DockPanel dockPanel = new DockPanel { Dock = DockStyle.Fill, Theme = new PlainTheme() };

        public MainForm(IDockContentFormFactory formFactory)
        {
            this.formFactory = formFactory;
            dockPanel.Theme.Extender.FloatWindowFactory = new FloatWindowFactory();
            Text = "ModbusBase";
            Size = new Size(900, 600);
            Controls.Add(dockPanel);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (Program.gValidLicense)
                return;
            var licence = formFactory.Create("Licence", DockState.Float, SystemColors.Info);
            licence.Controls.Add(new Label { Dock = DockStyle.Fill, Text = "There is no valid licence for " + Environment.UserName + "." });
            licence.Show(dockPanel);
        }
    }
}
