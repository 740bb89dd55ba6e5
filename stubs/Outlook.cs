// Stand-in for Outlook's COM server, which is not on this machine: CreateItem(0) gives a mail
// item, and Display shows the composed mail in a plain window.
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;

namespace Outlook
{
    [ProgId("Outlook.Application")]
    public class Application
    {
        public object CreateItem(int itemType)
        {
            return new MailItem();
        }
    }

    public class MailItem : _MailItem
    {
        public string To { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public OlImportance Importance { get; set; }

        public void Display(object Modal)
        {
            var text = "To: " + To + "\r\nSubject: " + Subject + "\r\nImportance: " + Importance + "\r\n\r\n" + Body;
            new Form { Text = Subject, Size = new Size(500, 300), Controls = { new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, Text = text } } }.Show();
        }
    }
}
