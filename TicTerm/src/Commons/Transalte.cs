/*
 * Translates a resource key into the language chosen by Globals.LANGUAGE, using the Slovenian or
 * Croatian resource set. A missing or empty translation, or any other language value, returns the
 * key prefixed with "!!!".
 */
using System;
using System.Text;

using TicTerm.Internationalization;

namespace TicTerm.Commons
{
    /// <summary>
    /// Prevajanje
    /// </summary>
    public class Transalte
    {
        public static Transalte INSTANCE = new Transalte();

        public static string get(string key)
        {
            String ret = null;
            if (Globals.LANGUAGE == Globals.SLOVENIAN)
            {
                ret = Internationalization.sl_si.ResourceManager.GetString(key);
            }
            else if (Globals.LANGUAGE == Globals.CROATIAN)
            {
                ret = Internationalization.hr_hr.ResourceManager.GetString(key);
            }
            // For example, key "Save" with no entry returns "!!!Save", which marks the
            // untranslated text on screen.
            if (ret == null || ret == "") // nahten prevod
                return "!!!" + key;
            else
                return ret;
        }
    }
}
