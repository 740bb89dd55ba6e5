using System.Drawing;
using System.Windows.Forms;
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
            Text = "ModbusBase";
            Size = new Size(900, 600);
            Controls.Add(dockPanel);
        }
    }
}
