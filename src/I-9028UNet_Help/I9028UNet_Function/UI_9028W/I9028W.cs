/*
 * Plugin entry point that shows a modal form for the given I/O module and then disposes it;
 * exceptions are reported through EventCenter rather than rethrown.
 */
using System;
using System.Windows.Forms;

namespace LANNOTRA
{
    public class I9028W :IPlugin
    {
        public void Execute(CIO io, bool ifOffline)
        {
            try
            {
                frmI9028W frm = new frmI9028W(io);
                DialogResult rst = frm.ShowDialog();
                if (rst == DialogResult.OK)
                {
                    frm.Text = io.module.ID + "====Slot[" + io.slotLocate + "]";
                }
                frm.Dispose();

            }
            catch (Exception err)
            {
                // The event title carries the module ID, so it shows which module's form failed.
                EventCenter.Raise(io.module.ID + " Load Form Failed", err.Message);
            }
        }
    }
}
