/*
 * Contract for creating a named, coloured dockable panel with a docking hint.
 */
using System.Drawing;
using WeifenLuo.WinFormsUI.Docking;

namespace RALNONO.ModbusBase 
{
    public interface IDockContentFormFactory
    {
        DockContent Create(string name, DockState showHint, Color backColour);
    }
}
