/*
 * Static handlers for control and form events: gaining focus calls SIP.Show and losing it calls
 * SIP.Hide, and a form resize may call TaskBar.ResizeWindow.
 */
using System;
using System.Windows.Forms;
using TicTerm.Commons.Services;
using System.Drawing;

namespace TicTerm.Util
{
    public class Events
    {

        #region events
        public static void LostFocus(object sender, EventArgs e) { SIP.Hide(); }

        public static void GotFocus(object sender, EventArgs e)
        {
            SIP.Show();
            // This is an exact type match, so controls derived from TextBox don't get their text
            // selected.
            if (sender.GetType() == typeof(TextBox))
            {
                TextBox txt = (TextBox)sender;
                txt.SelectAll();
            }
        }


        public static void Resize(object sender, EventArgs e)
        {
            // The sender must be a Form, or the cast throws before the try block.
            Form frm = (Form)sender;
            Rectangle rect = Screen.PrimaryScreen.Bounds;
            try
            {
                // This runs only while Globals.LockTaskbar is true, and passes the primary
                // screen's full width and height.
                if (Commons.Globals.LockTaskbar) TaskBar.ResizeWindow(frm.Handle, rect.Width, rect.Height);
            }
            catch (System.Exception)
            {
            }
        }

        #endregion //events
    }
}
