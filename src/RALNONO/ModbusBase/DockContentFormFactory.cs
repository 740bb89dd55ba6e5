/*
 * Makes docking-library panels through an interface, so another factory can stand in.
 */
using System.Drawing;
using WeifenLuo.WinFormsUI.Docking;

namespace RALNONO.ModbusBase
{
    public class DockContentFormFactory : IDockContentFormFactory 
    {
        public DockContent Create(string name, DockState showHint, Color backColour)
        {
                // One name fills control name, tab caption and title; ShowHint picks the panel's
                // first dock position.
                return new DockContent
                           {
                                Name = name,
                                TabText = name,
                                Text = name,
                                ShowHint = showHint,
                                BackColor = backColour,
                           };
        }
    }
}
