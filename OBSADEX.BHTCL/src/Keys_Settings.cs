/*
 * Exposes the BHT keyboard settings as static properties and methods on a nested Settings class
 * whose private constructor prevents instances; each member reads or writes one system setting
 * through SysSettings.GetSysSettingDW or SysSettings.SetSysSettingDW. The private EN_SETTINGS_INT
 * enum supplies both arguments of every call: its numeric value, cast to uint, is the setting ID,
 * and its member name from ToString() is the string passed with it. Getters cast the returned int
 * straight to the public enum type and setters cast the enum back to int, so no value is
 * range-checked in this class. SetOpeEnabled and GetOpeEnabled first map a key to its setting ID
 * through ConvertKeysToCtrlCode, then make the same call.
 */
using System;
using System.Windows.Forms;

namespace OBSADEX.BHTCL
{
    /// <summary>
    /// Keys クラスは BHT-1100CL のキーボード系クラスを提供します。
    /// </summary>
    public partial class Keys
    {
        /// <summary>
        /// Settings クラスは BHT-1100CL のキーボード系設定クラスを提供します。
        /// </summary>
        public class Settings
        {
            // Constructor
            private Settings()
            {
            }

            /// <summary>
            /// ファンクションモードを列挙したものです。
            /// </summary>
            public enum EN_FUNC_MODE
            {
                /// <summary>ファンクションなし</summary>
                NON_FUNCTION = 0,
                /// <summary>ファンクションあり</summary>
                FUNCTION = 1,
            }
            /// <summary>
            /// キーボードタイプを列挙したものです。
            /// </summary>
            public enum EN_KEYBOARD_TYPE
            {
                /// <summary>クォーディック</summary>
                TYPE1 = 0,
                /// <summary>日本語５段</summary>
                TYPE2 = 1,
            }
            /// <summary>
            /// ハンドルの装着状態を列挙したものです。
            /// </summary>
            public enum EN_HANDLE_STATUS
            {
                /// <summary>ハンドル装着中</summary>
                LOADED = 1,
                /// <summary>ハンドル装着されていない</summary>
                NONE = 0,
            }
            /// <summary>
            /// 演算(機能の提供)の使用状態を列挙したものです。
            /// </summary>
            public enum EN_OPERATION
            {
                /// <summary>無効</summary>
                DISABLED = 0,
                /// <summary>有効</summary>
                ENABLED = 1,
            }
            /// <summary>
            /// 大文字小文字のモードを列挙したものです。
            /// </summary>
            public enum EN_SHIFT_MODE
            {
                /// <summary>各キーの機能は、ディスプレイに表示された大文字が有効になります</summary>
                NON_LOCK = 0,
                /// <summary>各キーの機能は、ディスプレイに表示された小文字が有効になります</summary>
                ONE_TIME = 1,
            }
            /// <summary>
            /// コードモードを列挙したものです。
            /// </summary>
            public enum EN_MX_MODE
            {
                /// <summary>ENTERコードを設定</summary>
                ENTER = 0x1,     //ENTER key
                /// <summary>TRGコードを設定</summary>
                TRG = 0x2,       //TRG key
                /// <summary>SHIFTコードを設定</summary>
                SHIFT = 0x3,     //SHIFT key
                /// <summary>BLコードを設定</summary>
                BACKLIGHT = 0x4, //BACKLIGHT key
                /// <summary>TABコードを設定</summary>
                TAB = 0x5,       //TAB key
                /// <summary>IMコードを設定</summary>
                IM = 0x6,        //IM key
                /// <summary>LASERコードを設定</summary>
                LASER = 0x7,     //LASER key
                /// <summary>CTRLコードを設定</summary>
                CTRL = 0x8,      //CTRL key
                /// <summary>ALTコードを設定</summary>
                ALT = 0x9,       //ALT key
                /// <summary>CLEARコードを設定</summary>
                CLEAR = 0xa,     //CLEAR key
                /// <summary>DISABLEコードを設定</summary>
                DISABLE = 0xb,   //DISABLE key
                /// <summary>利用者定義のコードを設定</summary>
                USER_DEF_CODE = unchecked((int)0x80000000), //User define mode(Integer.MIN_VALUE)
                /// <summary>なにもしない</summary>
                NONE = 0,
            }
            /// <summary>
            /// 入力モードを列挙したものです。
            /// </summary>
            public enum EN_INPUT_METHOD
            {
                /// <summary>数字キー入力モード</summary>
                NUMERIC = 0,
                /// <summary>文字(アルファベット)キー入力モード Type1</summary>
                ALPHABET = 1,
                /// <summary>文字(アルファベット)キー入力モード Type2</summary>
                ALPHABET2 = 2,
            }
            /// <summary>
            /// キーロックモードを列挙したものです。
            /// </summary>
            public enum EN_KEYLOCK
            {
                /// <summary>キー押下 1 回後にロックとなります</summary>
                ONE_TIME = 1,
                /// <summary>特定の機能が実行されるか、再度 [FUNC] キーが押されるとロックとなります</summary>
                ON = 2,
            }
            /// <summary>
            /// デフォルトのキャップモードを列挙したものです。
            /// </summary>
            public enum EN_CAPS
            {
                /// <summary>デフォルトは小文字モード</summary>
                OFF = 0,
                /// <summary>デフォルトは大文字モード</summary>
                ON = 1,
            }
            /// <summary>
            /// 入力モードの使用可否を列挙したものです。
            /// </summary>
            public enum EN_CHANGE_IM
            {
                /// <summary>有効</summary>
                ENABLE = 0,
                /// <summary>無効</summary>
                DISABLE = 1,
            }

            // Keysの設定を表すintが必要なとき用
            private enum EN_SETTINGS_INT
            {
                /// <summary>
                /// Each value is both the system setting ID and, through ToString(), the name
                /// passed with it.
                /// </summary>
                SHIFT_MODE = 0x0600,
                /// <summary>
                /// M1_MODE through ALLOW_CHANGE_IM run contiguously from 0x601 to 0x60c; each
                /// property below uses exactly one member, so changing a value here silently points
                /// that property at a different system setting.
                /// </summary>
                M1_MODE = 0x601,
                M2_MODE = 0x602,
                M3_MODE = 0x603,
                M4_MODE = 0x604,
                M5_MODE = 0x605,
                /// <summary>
                /// INPUT_METHOD sits numerically between M5_MODE and M3H_MODE, so reordering
                /// members by name must keep every explicit value as written.
                /// </summary>
                INPUT_METHOD = 0x606,
                PWRDOWN_TIME = 0x607,
                M3H_MODE = 0x608,
                M4H_MODE = 0x609,
                M5H_MODE = 0x60a,
                SCAN_MODE = 0x60b,
                ALLOW_CHANGE_IM = 0x60c,
                // ファンクションモード
                FUNC_MODE = 0x60d,
                /// <summary>
                /// KEYBOARD_TYPE and HANDLE_STATUS are only read: the KeyboardType and HandleStatus
                /// properties have no setter.
                /// </summary>
                KEYBOARD_TYPE = 0x60e,
                HANDLE_STATUS = 0x60f,
                /// <summary>
                /// The numbering skips 0x610, 0x613, 0x615 and 0x616, so these are fixed IDs rather
                /// than a sequence and any new member needs its own explicit value; FN_OPERATION
                /// and TAB_OPERATION are reached only through ConvertKeysToCtrlCode, not through a
                /// property.
                /// </summary>
                FN_OPERATION = 0x611,
                TAB_OPERATION = 0x612,
                DEF_CAPS = 0x614,
                FUNC_LOCK = 0x617,
                /// <summary>
                /// KEY_SIP backs SIPControlKey, which passes a raw int instead of an enum.
                /// </summary>
                KEY_SIP = 0x618,
            }

            /// <summary>
            /// シフトモードを取得・設定します。
            /// </summary>
            public static EN_SHIFT_MODE ShiftMode
            {
                // The getter sends the ID 0x600 together with the string "SHIFT_MODE" taken from
                // the member name, so renaming the enum member changes the name sent even though
                // the number stays the same.
                get
                {
                    // Casting an int to an enum does not validate it, so a stored value other than
                    // 0 or 1 comes back as an undefined EN_SHIFT_MODE that matches neither named
                    // member.
                    return (EN_SHIFT_MODE)SysSettings.GetSysSettingDW((uint)EN_SETTINGS_INT.SHIFT_MODE, EN_SETTINGS_INT.SHIFT_MODE.ToString());
                }
                set
                {
                    // NON_LOCK is sent as 0 and ONE_TIME as 1; an undefined enum value supplied by
                    // the caller is passed on unchecked.
                    SysSettings.SetSysSettingDW((uint)EN_SETTINGS_INT.SHIFT_MODE, (int)value, EN_SETTINGS_INT.SHIFT_MODE.ToString());
                }
            }

            /// <summary>
            /// M1モードを取得・設定します。
            /// </summary>
            public static EN_MX_MODE M1Mode
            {
                get
                {
                    // Reads setting 0x601 with the name "M1_MODE"; EN_MX_MODE values 0 to 0xb map
                    // to named members, and any other stored number returns as an unnamed
                    // EN_MX_MODE.
                    return (EN_MX_MODE)SysSettings.GetSysSettingDW((uint)EN_SETTINGS_INT.M1_MODE, EN_SETTINGS_INT.M1_MODE.ToString());
                }
                set
                {
                    // USER_DEF_CODE is cast to int as int.MinValue (-2147483648), so that is the
                    // number written for it.
                    SysSettings.SetSysSettingDW((uint)EN_SETTINGS_INT.M1_MODE, (int)value, EN_SETTINGS_INT.M1_MODE.ToString());
                }
            }

            /// <summary>
            /// M2モードを取得・設定します。
            /// </summary>
            public static EN_MX_MODE M2Mode
            {
                get
                {
                    // Same pattern as M1Mode with ID 0x602 and name "M2_MODE".
                    return (EN_MX_MODE)SysSettings.GetSysSettingDW((uint)EN_SETTINGS_INT.M2_MODE, EN_SETTINGS_INT.M2_MODE.ToString());
                }
                set
                {
                    SysSettings.SetSysSettingDW((uint)EN_SETTINGS_INT.M2_MODE, (int)value, EN_SETTINGS_INT.M2_MODE.ToString());
                }
            }

            /// <summary>
            /// M3モードを取得・設定します。
            /// </summary>
            public static EN_MX_MODE M3Mode
            {
                get
                {
                    // M3Mode uses 0x603; the held-key variant M3HMode further down uses the
                    // separate ID 0x608, so the two are stored independently.
                    return (EN_MX_MODE)SysSettings.GetSysSettingDW((uint)EN_SETTINGS_INT.M3_MODE, EN_SETTINGS_INT.M3_MODE.ToString());
                }
                set
                {
                    SysSettings.SetSysSettingDW((uint)EN_SETTINGS_INT.M3_MODE, (int)value, EN_SETTINGS_INT.M3_MODE.ToString());
                }
            }

            /// <summary>
            /// M4モードを取得・設定します。
            /// </summary>
            public static EN_MX_MODE M4Mode
            {
                get
                {
                    // Reads ID 0x604 under the name "M4_MODE".
                    return (EN_MX_MODE)SysSettings.GetSysSettingDW((uint)EN_SETTINGS_INT.M4_MODE, EN_SETTINGS_INT.M4_MODE.ToString());
                }
                set
                {
                    SysSettings.SetSysSettingDW((uint)EN_SETTINGS_INT.M4_MODE, (int)value, EN_SETTINGS_INT.M4_MODE.ToString());
                }
            }

            /// <summary>
            /// M5モードを取得・設定します。
            /// </summary>
            public static EN_MX_MODE M5Mode
            {
                get
                {
                    // Reads ID 0x605 under the name "M5_MODE".
                    return (EN_MX_MODE)SysSettings.GetSysSettingDW((uint)EN_SETTINGS_INT.M5_MODE, EN_SETTINGS_INT.M5_MODE.ToString());
                }
                set
                {
                    SysSettings.SetSysSettingDW((uint)EN_SETTINGS_INT.M5_MODE, (int)value, EN_SETTINGS_INT.M5_MODE.ToString());
                }
            }

            /// <summary>
            /// M3Hモードを取得・設定します。
            /// </summary>
            public static EN_MX_MODE M3HMode
            {
                get
                {
                    // Reads ID 0x608 under the name "M3H_MODE", separate from M3Mode's 0x603.
                    return (EN_MX_MODE)SysSettings.GetSysSettingDW((uint)EN_SETTINGS_INT.M3H_MODE, EN_SETTINGS_INT.M3H_MODE.ToString());
                }
                set
                {
                    SysSettings.SetSysSettingDW((uint)EN_SETTINGS_INT.M3H_MODE, (int)value, EN_SETTINGS_INT.M3H_MODE.ToString());
                }
            }
            
            /// <summary>
            /// M4Hモードを取得・設定します。
            /// </summary>
            public static EN_MX_MODE M4HMode
            {
                get
                {
                    // Reads ID 0x609 under the name "M4H_MODE".
                    return (EN_MX_MODE)SysSettings.GetSysSettingDW((uint)EN_SETTINGS_INT.M4H_MODE, EN_SETTINGS_INT.M4H_MODE.ToString());
                }
                set
                {
                    SysSettings.SetSysSettingDW((uint)EN_SETTINGS_INT.M4H_MODE, (int)value, EN_SETTINGS_INT.M4H_MODE.ToString());
                }
            }

            /// <summary>
            /// M5Hモードを取得・設定します。
            /// </summary>
            public static EN_MX_MODE M5HMode
            {
                get
                {
                    // Reads ID 0x60a under the name "M5H_MODE".
                    return (EN_MX_MODE)SysSettings.GetSysSettingDW((uint)EN_SETTINGS_INT.M5H_MODE, EN_SETTINGS_INT.M5H_MODE.ToString());
                }
                set
                {
                    SysSettings.SetSysSettingDW((uint)EN_SETTINGS_INT.M5H_MODE, (int)value, EN_SETTINGS_INT.M5H_MODE.ToString());
                }
            }

            /// <summary>
            /// Scanモードを取得・設定します。
            /// </summary>
            public static EN_MX_MODE ScanMode
            {
                get
                {
                    // ScanMode shares the EN_MX_MODE type with the M keys, so the same code values
                    // and the same unchecked cast apply.
                    return (EN_MX_MODE)SysSettings.GetSysSettingDW((uint)EN_SETTINGS_INT.SCAN_MODE, EN_SETTINGS_INT.SCAN_MODE.ToString());
                }
                set
                {
                    SysSettings.SetSysSettingDW((uint)EN_SETTINGS_INT.SCAN_MODE, (int)value, EN_SETTINGS_INT.SCAN_MODE.ToString());
                }
            }

            /// <summary>
            /// InputMethodモードを取得・設定します。
            /// </summary>
            public static EN_INPUT_METHOD InputMethod
            {
                get
                {
                    // EN_INPUT_METHOD defines only 0, 1 and 2; any other stored value comes back
                    // as an unnamed enum value.
                    return (EN_INPUT_METHOD)SysSettings.GetSysSettingDW((uint)EN_SETTINGS_INT.INPUT_METHOD, EN_SETTINGS_INT.INPUT_METHOD.ToString());
                 }
                set
                {
                    SysSettings.SetSysSettingDW((uint)EN_SETTINGS_INT.INPUT_METHOD, (int)value, EN_SETTINGS_INT.INPUT_METHOD.ToString());
                }
            }

            /// <summary>
            /// ファンクションモードを取得・設定します。
            /// </summary>
            public static EN_FUNC_MODE FuncMode
            {
                get
                {
                    // NON_FUNCTION is 0 and FUNCTION is 1 under setting 0x60d.
                    return (EN_FUNC_MODE)SysSettings.GetSysSettingDW((uint)EN_SETTINGS_INT.FUNC_MODE, EN_SETTINGS_INT.FUNC_MODE.ToString());
                 }
                set
                {
                    SysSettings.SetSysSettingDW((uint)EN_SETTINGS_INT.FUNC_MODE, (int)value, EN_SETTINGS_INT.FUNC_MODE.ToString());
                }
            }

            /// <summary>
            /// キーボードのロック方法を取得、設定します。
            /// </summary>
            public static EN_KEYLOCK FuncLockMode
            {
                get
                {
                    // EN_KEYLOCK has no member for 0, so a stored 0 returns as (EN_KEYLOCK)0,
                    // which matches neither ONE_TIME (1) nor ON (2).
                    return (EN_KEYLOCK)SysSettings.GetSysSettingDW((uint)EN_SETTINGS_INT.FUNC_LOCK, EN_SETTINGS_INT.FUNC_LOCK.ToString());
                }
                set
                {
                    SysSettings.SetSysSettingDW((uint)EN_SETTINGS_INT.FUNC_LOCK, (int)value, EN_SETTINGS_INT.FUNC_LOCK.ToString());
                }
            }

            /// <summary>
            /// パワダウンまでの時間を秒単位で取得、設定します。
            /// </summary>
            public static int PwrDownTime
            {
                get
                {
                    // No cast and no conversion: the int from SysSettings is returned as is and
                    // read as seconds according to the summary.
                    return SysSettings.GetSysSettingDW((uint)EN_SETTINGS_INT.PWRDOWN_TIME, EN_SETTINGS_INT.PWRDOWN_TIME.ToString());
                 }
                set
                {
                    // The value is passed unchanged, so 0 or a negative number reaches SysSettings
                    // without any check here.
                    SysSettings.SetSysSettingDW((uint)EN_SETTINGS_INT.PWRDOWN_TIME, value, EN_SETTINGS_INT.PWRDOWN_TIME.ToString());
                }
            }

            /// <summary>
            /// 入力モード変更の使用可否を設定します。
            /// </summary>
            public static EN_CHANGE_IM AllowChangeIM
            {
                get
                {
                    // EN_CHANGE_IM is inverted relative to EN_OPERATION: here 0 means ENABLE and 1
                    // means DISABLE, so the two enums must not be cast into each other.
                    return (EN_CHANGE_IM)SysSettings.GetSysSettingDW((uint)EN_SETTINGS_INT.ALLOW_CHANGE_IM, EN_SETTINGS_INT.ALLOW_CHANGE_IM.ToString());
                }
                set
                {
                    SysSettings.SetSysSettingDW((uint)EN_SETTINGS_INT.ALLOW_CHANGE_IM, (int)value, EN_SETTINGS_INT.ALLOW_CHANGE_IM.ToString());
                }
            }

            /// <summary>
            /// デフォルトのキャップモードを設定します。
            /// </summary>
            public static EN_CAPS DefCaps
            {
                get
                {
                    // OFF (0) selects lowercase and ON (1) uppercase as the default.
                    return (EN_CAPS)SysSettings.GetSysSettingDW((uint)EN_SETTINGS_INT.DEF_CAPS, EN_SETTINGS_INT.DEF_CAPS.ToString());
                }
                set
                {
                    SysSettings.SetSysSettingDW((uint)EN_SETTINGS_INT.DEF_CAPS, (int)value, EN_SETTINGS_INT.DEF_CAPS.ToString());
                }
            }

            /// <summary>
            /// BHTのキーボードタイプを取得します。
            /// </summary>
            public static EN_KEYBOARD_TYPE KeyboardType
            {
                get
                {
                    // Read-only, because the keyboard type is only reported: 0 is TYPE1 and 1 is
                    // TYPE2.
                    return (EN_KEYBOARD_TYPE)SysSettings.GetSysSettingDW((uint)EN_SETTINGS_INT.KEYBOARD_TYPE, EN_SETTINGS_INT.KEYBOARD_TYPE.ToString());
                }
            }

            /// <summary>
            /// ハンドルアダプタの装着状態を取得します。
            /// </summary>
            public static EN_HANDLE_STATUS HandleStatus
            {
                get
                {
                    // LOADED is 1 and NONE is 0, the reverse of the order in which the enum
                    // declares them.
                    return (EN_HANDLE_STATUS)SysSettings.GetSysSettingDW((uint)EN_SETTINGS_INT.HANDLE_STATUS, EN_SETTINGS_INT.HANDLE_STATUS.ToString());
                }
            }

            /// <summary>
            /// [SIP]キーを使用するか設定します。
            /// </summary>
            public static int SIPControlKey
            {
                get
                {
                    // Returned as a raw int, so callers interpret the number themselves.
                    return SysSettings.GetSysSettingDW((uint)EN_SETTINGS_INT.KEY_SIP, EN_SETTINGS_INT.KEY_SIP.ToString());
                }
                set
                {
                    SysSettings.SetSysSettingDW((uint)EN_SETTINGS_INT.KEY_SIP, value, EN_SETTINGS_INT.KEY_SIP.ToString());
                }
            }

            /// <summary>
            /// [FUNC]または[TAB]キーの演算(機能の提供)の使用状態を設定します。[ALP],[SCAN],[NUM],[SEND]および[M1]～[M5],[M1H]～[M5H]のキーには利用できません。
            /// </summary>
            /// <param name="key">[FUNC]または[TAB]を指定します。</param>
            /// <param name="ope">EN_OPERATION 演算(機能の提供)の使用状態</param>
            public static void SetOpeEnabled(System.Windows.Forms.Keys key, EN_OPERATION ope)
            {
                // The key is converted first, so an unsupported key throws before anything is
                // written; for example, SetOpeEnabled(Keys.Tab, EN_OPERATION.ENABLED) ends as
                // SetSysSettingDW(0x612, 1, "TAB_OPERATION").
                EN_SETTINGS_INT ctrlCode = ConvertKeysToCtrlCode(key);
                SysSettings.SetSysSettingDW((uint)ctrlCode, (int)ope, ctrlCode.ToString());
            }

            /// <summary>
            /// [FUNC]または[TAB]キーの演算(機能の提供)の使用状態を取得します。[ALP],[SCAN],[NUM],[SEND]および[M1]～[M5],[M1H]～[M5H]のキーには利用できません。
            /// </summary>
            /// <param name="key">[FUNC]または[TAB]を指定します。</param>
            /// <returns>EN_OPERATION 演算(機能の提供)の使用状態</returns>
            public static EN_OPERATION GetOpeEnabled(System.Windows.Forms.Keys key)
            {
                // For example, GetOpeEnabled(Keys.FUNC) maps to FN_OPERATION and reads setting
                // 0x611 under the name "FN_OPERATION".
                EN_SETTINGS_INT ctrlCode = ConvertKeysToCtrlCode(key);
                // The result is cast without validation, so values other than 0 and 1 return as
                // unnamed EN_OPERATION values.
                return (EN_OPERATION)SysSettings.GetSysSettingDW((uint)ctrlCode, ctrlCode.ToString());
            }

            /// <summary>
            /// 指定のKeys列挙体を制御コードにして返します。
            /// </summary>
            /// <param name="key">Keys列挙体</param>
            static private EN_SETTINGS_INT ConvertKeysToCtrlCode(System.Windows.Forms.Keys key)
            {
                // Inside this namespace Keys resolves to the enclosing OBSADEX.BHTCL.Keys, so
                // Keys.FUNC is the constant 0xD2; both case labels are compile-time constants,
                // which a switch requires.
                switch (key){
                case System.Windows.Forms.Keys.Tab:
                    return EN_SETTINGS_INT.TAB_OPERATION;
                case Keys.FUNC:
                    return EN_SETTINGS_INT.FN_OPERATION;
                // Every other key, including ALP, SCAN, NUM, SEND and the M keys, falls through to
                // the throw.
                default:
                    break;
                }
                // The type is fully qualified because, with using System in scope, a bare
                // ArgumentException would resolve to System.ArgumentException.
                throw new OBSADEX.Exception.ArgumentException("Can not enable/disable operation of specified key");
               
            }
        }
    }
}
