/*
 * Hosts a dock panel that fills the window and, once the window is first shown to a user without a
 * licence, floats a panel saying so with a button that opens a licence request mail in Outlook. A
 * WM_SHOWME message restores the window if it is minimised and brings it forward. The injected
 * form factory builds the licence panel, and the licence flag is read only when the window is
 * first shown, so it must be set before then.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Microsoft.VisualBasic;
using RALNONO.Classes.Docking;
using RALNONO.ModbusBase;
using WeifenLuo.WinFormsUI.Docking;

namespace RALNONO.MB.Slave
{
    public class MainForm : Form
    {
        const string LicenseAddress = "licence@example.com";

        readonly IDockContentFormFactory formFactory;
        readonly DockPanel dockPanel = new DockPanel { Dock = DockStyle.Fill, Theme = new PlainTheme() };

        public MainForm(IDockContentFormFactory formFactory)
        {
            this.formFactory = formFactory;
            // Set in the constructor, before the dock panel is added or anything floats, so every
            // panel floated from this dock panel gets its window from this factory.
            dockPanel.Theme.Extender.FloatWindowFactory = new FloatWindowFactory();
            Text = "ModbusBase";
            Size = new Size(900, 600);
            Controls.Add(dockPanel);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // A licensed user sees only the empty dock panel.
            if (Program.gValidLicense)
                return;
            var licence = formFactory.Create("Licence", DockState.Float, SystemColors.Info);
            licence.Controls.Add(new Label { Dock = DockStyle.Fill, Text = "There is no valid licence for " + Environment.UserName + "." });
            var request = new Button { Dock = DockStyle.Bottom, Text = "Request licence" };
            request.Click += delegate { RequestLicense(); };
            licence.Controls.Add(request);
            // With its float hint, the panel opens in its own floating window that belongs to
            // dockPanel rather than docked inside the form.
            licence.Show(dockPanel);
        }

        /// <summary>
        /// A second copy's WM_SHOWME brings this window forward.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == NativeMethods.WM_SHOWME)
            {
                if (WindowState == FormWindowState.Minimized)
                    WindowState = FormWindowState.Normal;
                Activate();
            }
            // Every message, WM_SHOWME included, still goes on to the base handler.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Composes the licence request in Outlook; where Outlook is missing, the error goes to the
        /// UI-thread error dialog.
        /// </summary>
        void RequestLicense()
        {
            var outlook = Interaction.CreateObject("Outlook.Application");
            // Item type 0 asks Outlook for a mail item; the call is late-bound, so the cast fails
            // only at run time if something else comes back.
            var mail = (_MailItem)Interaction.CallByName(outlook, "CreateItem", CallType.Method, 0);
            mail.To = LicenseAddress;
            mail.Subject = "Licence request";
            mail.Body = "Please send a licence for user " + Environment.UserName + " on machine " + Environment.MachineName + ".";
            mail.Importance = OlImportance.olImportanceHigh;
            // Passing false opens the mail without blocking, so the user still reviews and sends
            // it.
            mail.Display(false);
        }
    }
}
