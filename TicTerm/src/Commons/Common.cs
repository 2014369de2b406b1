/*
 * Static helpers shared by the forms: showing an exception's message or a Yes/No question in a
 * message box, turning a registry-style value into a bool, finding the MAC address of the first
 * active adapter that is not loopback, and searching a control tree for the focused control. None
 * of them keeps state; each call works only on its arguments and on what the system reports.
 */
using System;
using System.Windows.Forms;


using System.Net.NetworkInformation;

namespace TicTerm.Commons
{
    /// <summary>
    /// Skupne zadeve
    /// </summary>
    public class Common
    {
        public static void ExceptionHandler(Exception ex)
        {
            MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// A bool is returned as it is, and a string counts as true only when it is exactly "True".
        /// So "true", "1", any other text, null or any other type all give false.
        /// </summary>
        public static bool toBool(object a)
        {
            if (a == null)
            {
                return false;
            }
            else if (a is string)
            {
                if (a.Equals("False")) return false;
                else if (a.Equals("True")) return true;
                else return false;
            }
            else if (a is bool)
            {
                return ((bool)a);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Prkaze eno vprašanje r Yes z detault Yes
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static bool Message(string msg)
        {
            // Returns true only when the user answers Yes; Yes is also the default button.
            return MessageBox.Show(msg, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes;
        }

        /// <summary>
        /// MAC naslov prvega delujočega omrežnega vmesnika, ki ni loopback; prazen niz, če ga ni
        /// </summary>
        public static string MacAddress
        {
            get
            {
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (nic.NetworkInterfaceType == NetworkInterfaceType.Loopback || nic.OperationalStatus != OperationalStatus.Up)
                        continue;
                    // An adapter that is up but has an empty physical address is skipped, and the
                    // loop moves on to the next one instead of returning it.
                    string mac = nic.GetPhysicalAddress().ToString();
                    if (mac.Length > 0)
                        return mac;
                }
                return "";
            }
        }

        /// <summary>
        /// Ddobi se fokusiran objekt
        /// </summary>
        /// <param name="Ctrls"></param>
        /// <returns></returns>
        public static Control getFocusedControl(Control.ControlCollection Ctrls)
        {
            Control ret = null;
            // Depth-first search: a focused control ends the search at once, and otherwise its
            // children are searched before the next sibling. The first hit anywhere below is
            // returned, and null means nothing in the tree has focus.
            foreach (Control ctrl in Ctrls)
            {
                if (ctrl.Focused)
                {
                    ret = ctrl;
                    break;
                }
                {
                    ret = getFocusedControl(ctrl.Controls);
                    if (ret != null)
                        break;
                }
            }
            return ret;
        }
    }
}
