/*
 * Extends the WinForms tooltip so that each control given a non-empty caption restarts the tooltip
 * whenever the mouse enters it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace LantaLor
{
    public class ToolTip : System.Windows.Forms.ToolTip
    {
        public ToolTip() : base()
        {
        }
        public ToolTip(IContainer components)
            : base(components)
        {
        }
        public void SetToolTip(Control ctl, string caption)
        {
            // Unhooking first keeps repeated calls from attaching the handler twice; an empty
            // caption leaves it unhooked.
            ctl.MouseEnter -=
                new System.EventHandler(toolTip_MouseEnter);
            base.SetToolTip(ctl, caption);
            if (caption != string.Empty)
            {
                ctl.MouseEnter +=
                    new System.EventHandler(toolTip_MouseEnter);
            }
        }
        void toolTip_MouseEnter(object sender, EventArgs e)
        {
            Active = false;
            Active = true;
        }
    }
}
