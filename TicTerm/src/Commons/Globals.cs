/*
 * Process-wide state and persisted settings for the terminal. Most settings are properties that
 * read and write named values under the registry key held in key, so key must be set, which
 * createTicTermSubKey does, before any of them is touched. Most getters fall back to a default
 * when a value is missing. LoadValuesFromAppSettingsFile can then overwrite several of those
 * values from an XML file. Login data kept in plain static fields, together with the registry
 * values, feeds the cached web service clients and the context objects built for each request.
 * Grid column widths are stored apart from key, directly under the current-user root.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using Microsoft.Win32;
using TicTerm.TicTermLoginService;
using TicTerm.TicTermTaskService;
using TicTerm.Login;
using System.IO;
using System.Xml.Serialization;

namespace TicTerm.Commons
{
    /// <summary>
    /// Globale stvari
    /// </summary>
    public static class Globals
    {
        /// <summary>
        /// This field is separate from the registry-backed UserName property below, and that
        /// property neither reads nor writes it.
        /// </summary>
        public static string Username;

        /// <summary>
        /// Value names used under key. When createTicTermSubKey first creates the subkey, it copies
        /// many of these same names across from the current-user root.
        /// </summary>
        public static readonly string UsernameKey = "TicTermUserName";
        public static readonly string BusinessUnitKey = "TicTermBusinessUnit";
        public static readonly string ServerKey = "TicTermServer";
        public static readonly string TaskBarStatusKey = "TicTermTaskBarStatus";
        public static readonly string BarcodeScannerKey = "TicTermBarcodeScanner";
        public static readonly string TimeOutKey = "TicTermTimeOut";
        public static readonly string LastUserKey = "TicTermLastUser";
        public static readonly string LastLanguageKey = "TicTermLastLanguage";
        public static readonly string IssueOrderColumnKey = "IssueOrderColumn";
        public static readonly string IssueOrderTypeKey = "IssueOrderType";
        public static readonly string WarehouseIdKey = "WarehouseIdKey";
        public static readonly string WarehouseTitleKey = "WarehouseTitleKey";
        public static readonly string tidyUpOrderColumnKey = "tidyUpOrderColumn";
        public static readonly string tidyUpOrderTypeKey = "tidyUpOrderType";
        public static readonly string WorkModeKey = "WorkMode";
        public static readonly string CloudUserKey = "CloudUser";
        public static readonly string CloudPwdKey = "CloudPwd";
        public static readonly string PrinterNameKey = "TicTermPrinterName";
        public static readonly string searchType = "SearchType";
        public static readonly string lastSelectedBusUnit = "LastSelectedBusUnit";
        public static readonly string lastSelectedUser = "LastSelectedUser";
        public static readonly string registersMovedFromRoot = "TicTermRegistersMoved";
        public static readonly string DensoScannerKey = "TicTermDensoScanner";
        public static readonly string PrintEnabledKey = "PrintEnabled";
        public static readonly string LockTaskBarKey = "LockTaskBarKey";
        public static readonly string CanLoginToAllStoresKey = "CanLoginToAllStores";

        public static System.Drawing.Font m_FontLabel;
        public static System.Drawing.Font m_FontTextBox;
        public static System.Drawing.Font m_FontButton;
        public static System.Drawing.Font m_FontGrid;

        /// <summary>
        /// Opened for writing by createTicTermSubKey. Every registry-backed property in this class
        /// dereferences it, so reading or setting one while key is null throws
        /// NullReferenceException.
        /// </summary>
        public static RegistryKey key;

        public static bool checkForNewTasks;

        /// <summary>
        /// Defaults to "1" when nothing is stored. The getter casts the stored value to string, and
        /// LoadValuesFromAppSettingsFile writes it from the file's text.
        /// </summary>
        public static string PrintEnabled
        {
            get
            {
                if (key.GetValue(PrintEnabledKey) != null)
                    return (string)key.GetValue(PrintEnabledKey);
                else
                    return "1";
            }
            set
            {
                key.SetValue(PrintEnabledKey, value);
            }
        }


        /// <summary>
        /// Verzija OS-ja
        /// </summary>
        public enum OSVersion { Ce = 0, Wm = 1 };
        /// <summary>
        /// Verzija OS-ja
        /// </summary>
        public static OSVersion OsVersion
        {
            get
            {
                // Only major version 5 is told apart: 5.1 and 5.2 give Wm and 5.0 gives Ce. Every
                // other version, such as 5.3 or 6.0, keeps this initial Ce.
                OSVersion ret = OSVersion.Ce;
                switch (System.Environment.OSVersion.Version.Major)
                    {
                    case 5:
                        switch (System.Environment.OSVersion.Version.Minor)
                        {
                            case 0:
                                ret = OSVersion.Ce;
                                break;
                            case 1:
                            case 2:
                                ret = OSVersion.Wm;
                                break;
                        }
                        break;
                    }
                return ret;
            }
        }

        /// <summary>
        /// Shrani v registry
        /// </summary>
        public static short SearchType
        {
            get
            {
                // The value is read back as text and parsed. Missing or empty gives 0, while text
                // that is not a whole number within short range makes short.Parse throw out of the
                // getter.
                String val = (string)key.GetValue(searchType);
                if (val == null || String.IsNullOrEmpty(val))
                {
                    return 0;
                }
                else
                {
                    return short.Parse(val);
                }
            }
            set
            {
                key.SetValue(searchType, value);
            }
        }

        /// <summary>
        /// Zadnji stolpec po katerem smo nardili sortiranje knjiznice
        /// </summary>
        public static string IssueOrderColumn
        {
            get
            {
                // Falls back to "SupplierArticleID" when the value is missing or empty.
                // IssueOrderType below falls back the same way to "DESC".
                String ret = (String)key.GetValue(IssueOrderColumnKey);
                if(String.IsNullOrEmpty(ret))
                {
                    ret = "SupplierArticleID";
                }
                return ret;
            }
            set
            {
                key.SetValue(IssueOrderColumnKey, value);
            }
        }
        /// <summary>
        /// Zadnji tip po katerem smo nardili sortiranje knjiznice
        /// </summary>
        public static string IssueOrderType
        {
            get
            {
                String ret = (string)key.GetValue(IssueOrderTypeKey);
                if (String.IsNullOrEmpty(ret))
                {
                    ret = "DESC";
                }
                return ret;
            }
            set
            {
                key.SetValue(IssueOrderTypeKey, value);
            }
        }
        /// <summary>
        /// Zadenji nastavljen stolpec v preurejanju regala
        /// </summary>
        public static string TidyUpOrderColumn
        {
            get
            {
                // Uses the same "SupplierArticleID" fallback as IssueOrderColumn.
                String ret = (String)key.GetValue(tidyUpOrderColumnKey);
                if (String.IsNullOrEmpty(ret))
                {
                    ret = "SupplierArticleID";
                }
                return ret;
            }
            set
            {
                key.SetValue(tidyUpOrderColumnKey, value);
            }
        }
        /// <summary>
        /// Zadenji nastavljen način sortiranja v preurejanju regala
        /// </summary>
        public static string TidyUpOrderType
        {
            // Unlike IssueOrderType there is no fallback here: a missing value comes back as null
            // and an empty one as an empty string.
            get { return (string)key.GetValue(tidyUpOrderTypeKey); }
            set { key.SetValue(tidyUpOrderTypeKey, value); }
        }
        /// <summary>
        /// Zadenja nastavljena skladišča v preurejanju regala
        /// </summary>
        public static Selected TidyUpWarehouse
        {
            get
            {
                // -1 marks a missing or unusable warehouse id. A missing value makes ToString
                // throw and non-numeric text makes int.Parse throw; the catch ignores both, so -1
                // stays. The title is read on its own and can be null even when the id is valid.
                int warehouseId = -1;
                try
                {
                    String strVal = key.GetValue(WarehouseIdKey).ToString();
                    warehouseId = int.Parse(strVal);
                }
                catch (Exception ex)
                {
                }

                Selected ret = new Selected();
                ret.id = warehouseId;
                ret.value = (string)key.GetValue(WarehouseTitleKey);
                return ret;
            }
            set
            {
                // The id is stored as text, which matches the getter's int.Parse. A null value, or
                // a null title, throws here before anything is written for that part.
                key.SetValue(WarehouseIdKey, value.id.ToString());
                key.SetValue(WarehouseTitleKey, value.value.ToString());
            }
        }

        /// <summary>
        /// Tabela hranjenjih člankov ob preurejanju regala
        /// </summary>
        public static TicTermTaskService.TidyUpDataSet.TidyUpArticleDataTable TidyUpArticles = new TicTermTaskService.TidyUpDataSet.TidyUpArticleDataTable();

        /// <summary>
        /// UserName zadnjega time
        /// </summary>
        public static string LastUser
        {
            get
            {
                // An empty string, not null, stands for "no last user". Callers can test it with a
                // length or IsNullOrEmpty check.
                if (((string)key.GetValue(LastUserKey)) != null)
                {
                    return (string)key.GetValue(LastUserKey);
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                key.SetValue(LastUserKey, value);
            }
        }

        /// <summary>
        /// Username Login userja
        /// </summary>
        public static string UserName
        {
            get
            {
                // This is the name that CtxLoginData and CtxTaskData send as UserName; it is empty
                // when unset.
                if (((string)key.GetValue(UsernameKey)) != null)
                {
                    return (string)key.GetValue(UsernameKey);
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                key.SetValue(UsernameKey, value);
            }
        }

        /// <summary>
        /// Chooses the resource set that Transalte.get reads from. Only SLOVENIAN (1) and CROATIAN
        /// (2) are handled there; with any other value, every lookup returns the key prefixed with
        /// "!!!".
        /// </summary>
        public static int LANGUAGE;
        public static readonly int SLOVENIAN = 1;
        public static readonly int CROATIAN = 2;

        public static TicTermLoginService.dcLoginRequest LoginRequest;
        public static string StoreName;
        /// <summary>
        /// Stays null until it is assigned after a login. CtxLoginData and CtxTaskData leave
        /// SessionId unset while it is null, and SupplierOrderCheck reads through it without a
        /// check.
        /// </summary>
        public static TicTermLoginService.LoginReply LoginReply;

        /// <summary>
        /// Poslovna enota Login userja
        /// </summary>
        public static string BusinessUnit
        {
            get
            {
                // An empty string when unset, the same as LastUser and UserName.
                if (((string)key.GetValue(BusinessUnitKey)) != null)
                {
                    return (string)key.GetValue(BusinessUnitKey);
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                key.SetValue(BusinessUnitKey, value);
            }
        }

        public static int FirmId;
        public static string ExpansePalceId;
        public static int StoreId;

        /// <summary>
        /// Server Login servica
        /// </summary>
        public static string Server
        {
            // Empty when unset, and both service getters then leave the client's built-in Url in
            // place. The value is joined directly to "Login.asmx" or "Task.asmx", so it must
            // already end with the path separator.
            get
            {
                if (key.GetValue(ServerKey) != null)
                {
                    return (string)key.GetValue(ServerKey);
                }
                else
                {
                    return "";
                }
            }
            set
            {
                key.SetValue(ServerKey, value);
            }
        }
        
        /// <summary>
        /// Printer name
        /// </summary>
        public static string PrinterName
        {
            get
            {
                // Empty when unset. LoadValuesFromAppSettingsFile overwrites it with whatever the
                // file holds.
                if (key.GetValue(PrinterNameKey) != null)
                {
                    return (string)key.GetValue(PrinterNameKey);
                }
                else
                {
                    return "";
                }
            }
            set
            {
                key.SetValue(PrinterNameKey, value);
            }
        }

        /// <summary>
        /// Jezik v katerem je bil uporabimk nazadne prijavljen v TicTerm
        /// </summary>
        public static int LastLanguage
        {
            get
            {
                if (key.GetValue(LastLanguageKey) != null)
                {
                    // The stored value is cast straight to int, so it has to be held as an
                    // integer; the setter passes an int. When nothing is stored, the getter
                    // returns SLOVENIAN.
                    return (int)key.GetValue(LastLanguageKey);
                }
                else
                {
                    return SLOVENIAN;
                }
            }
            set
            {
                key.SetValue(LastLanguageKey, value);
            }
        }

        /// <summary>
        /// Time out web-service
        /// </summary>
        public static int TimeOut
        {
            get
            {
                if (key.GetValue(TimeOutKey) != null)
                {
                    // Returns 0 when missing, and both service getters treat 0 as "keep the
                    // client's default timeout". Like LastLanguage, it is cast to int, so it must
                    // be stored as an integer.
                    return (int)key.GetValue(TimeOutKey);
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                key.SetValue(TimeOutKey, value);
            }
        }

        /// <summary>
        /// Lokacija windows taskbar-ja
        /// </summary>
        public static bool TaskBarStatus
        {
            get
            {
                if (key.GetValue(TaskBarStatusKey) != null)
                {
                    // The raw stored object goes to toBool, so a stored bool and the exact text
                    // "True" both read as true.
                    return Common.toBool(key.GetValue(TaskBarStatusKey));
                }
                else
                {
                    return false;
                }
            }
            set
            {
                key.SetValue(TaskBarStatusKey, value);
            }
        }
        /// <summary>
        /// Ali imamo podporo za HL barcode scanner
        /// </summary>
        public static bool BarcodeScanner
        {
            get
            {
                if (key.GetValue(BarcodeScannerKey) != null)
                {
                    // Stored as the text of bool.ToString(), "True" or "False", which toBool reads
                    // back; missing means false. DensoScanner below follows the same rule.
                    return Common.toBool((string)key.GetValue(BarcodeScannerKey));
                }
                else
                {
                    return false;
                }
            }
            set
            {
                key.SetValue(BarcodeScannerKey, value.ToString());
            }
        }

        /// <summary>
        /// Ali imamo podporo za Denso barcode scanner
        /// </summary>
        public static bool DensoScanner
        {
            get
            {
                if (key.GetValue(DensoScannerKey) != null)
                {
                    return Common.toBool((string)key.GetValue(DensoScannerKey));
                }
                else
                {
                    return false;
                }
            }
            set
            {
                key.SetValue(DensoScannerKey, value.ToString());
            }
        }

        /// <summary>
        /// Lock the taskBar
        /// </summary>
        public static bool LockTaskbar
        {
            get
            {
                if (key.GetValue(LockTaskBarKey) != null)
                {
                    // Reads true when nothing is stored, unlike the scanner flags, which read
                    // false.
                    return Common.toBool((string)key.GetValue(LockTaskBarKey));
                }
                else
                {
                    return true;
                }
            }
            set
            {
                key.SetValue(LockTaskBarKey, value.ToString());
            }
        }

        /// <summary>
        /// Created on first access to LoginService and reused after that. It is set back to null
        /// when building the client or setting its Url fails, so the next access tries again from
        /// scratch.
        /// </summary>
        private static ILoginService _loginService = null;
        /// <summary>
        /// Login Service
        /// </summary>
        public static ILoginService LoginService
        {
            get
            {
                try
                {
                    if (_loginService != null)
                    {
                        // The Url is re-set on every access while a Server is set, so a changed
                        // Server takes effect on the cached client. Timeout is not re-applied here.
                        if (Server.Length > 0)
                            _loginService.Url = Server + "Login.asmx";
                        return _loginService;
                    }
                    else
                        _loginService = new ILoginService();

                    // If building the client or setting its Url throws UriFormatException, the
                    // catch below drops the client, shows the message and returns null. Callers
                    // therefore have to cope with a null service.
                    if (Server.Length > 0)
                        _loginService.Url = Server + "Login.asmx";

                    // Applied only when TimeOut is positive; the value is given to the client's
                    // Timeout property, which counts milliseconds.
                    if (TimeOut > 0)
                        _loginService.Timeout = TimeOut;

                    return _loginService;
                }
                catch (System.UriFormatException ex)
                {
                    _loginService = null;
                    Common.ExceptionHandler(ex);
                    return null;
                }
            }
        }

        private static ITaskService _taskService = null;
        /// <summary>
        /// Task Service
        /// </summary>
        public static ITaskService TaskService
        {
            get
            {
                try
                {
                    // A cached client is returned unchanged: it keeps the Url and Timeout it got
                    // when created, so a later change to Server or TimeOut does not reach it.
                    if (_taskService != null)
                    {
                        return _taskService;
                    }
                    else
                        _taskService = new ITaskService();

                    if (Server.Length > 0)
                        _taskService.Url = Server + "Task.asmx";

                    if (TimeOut > 0)
                        _taskService.Timeout = TimeOut;

                    return _taskService;
                }
                catch (System.UriFormatException ex)
                {
                    // Same recovery as LoginService: the cache is cleared so the next access
                    // builds a new client, the message is shown and null is returned.
                    _taskService = null;
                    Common.ExceptionHandler(ex);
                    return null;
                }
            }
        }

        public static TicTermLoginService.dsBusUnit.BusUnitsRow CurrentBusUnit;

        public static int WindowWidth;

        /// <summary>
        /// Gallavo uporabjamo v QuickModa sal je to nastavljen ni potrebnjin obkladk v uporabi zalog
        /// </summary>
        public static bool QuickMode;

        public static TicTermLoginService.UserSettings Settings;

        public static bool SupplierOrderCheck
        {
            get
            {
                // Valid only after LoginReply has been assigned; before that, this getter throws
                // NullReferenceException.
                return LoginReply.userSettings.SupplierOrderCheck;
            }
        }

        /// <summary>
        /// Damo kursor wait
        /// </summary>
        public static void BusyYes()
        {
            // Cursor.Current switches the cursor shown for the application to the wait cursor; it
            // stays that way until BusyNo sets it back to the default.
            Cursor.Current = Cursors.WaitCursor;
            Cursor.Show();
        }

        /// <summary>
        /// Damo kursor za normalenb
        /// </summary>
        public static void BusyNo()
        {
            Cursor.Current = Cursors.Default;
            Cursor.Show();
        }

        /// <summary>
        /// No member has the value 2. The number itself is sent as WorkContext in CtxLoginData and
        /// CtxTaskData, so the numeric values matter, not only the names.
        /// </summary>
        public enum WorkMode { TIC = 0, TRONPOS = 1, TRONPOS_Eracuni=3 };
        /// <summary>
        /// Current workMode
        /// </summary>
        /// 
        public static WorkMode CurrentWorkMode
        {

            get
            {
                // The stored value is read as a string and matched against the enum names. A
                // missing value, or any text other than the three names, yields TIC.
                if (((string)key.GetValue(WorkModeKey)) == null)
                {
                    return WorkMode.TIC;
                }
                string workModeStr = (string)key.GetValue(WorkModeKey);
                WorkMode mode = WorkMode.TIC;
                switch(workModeStr)
                {
                    case "TIC": mode = WorkMode.TIC; break;
                    case "TRONPOS": mode = WorkMode.TRONPOS; break;
                    case "TRONPOS_Eracuni": mode = WorkMode.TRONPOS_Eracuni; break;
                }
                return mode;
            }
            set
            {
                key.SetValue(WorkModeKey, value);
            }
        }

        /// <summary>
        /// Clod user
        /// </summary>
        public static string CloudUser
        {
            get
            {
                // An empty string when missing. CloudUser and CloudPwd both go into every context
                // object built below.
                if ((string)key.GetValue(CloudUserKey) != null)
                {
                    return (string)key.GetValue(CloudUserKey);
                }
                else
                {
                    return "";
                }
            }
            set
            {
                key.SetValue(CloudUserKey, value);
            }
        }

        /// <summary>
        /// Cloud user pwd
        /// </summary>
        public static string CloudPwd
        {
            get
            {
                if ((string)key.GetValue(CloudPwdKey) != null)
                {
                    return (string)key.GetValue(CloudPwdKey);
                }
                else
                {
                    return "";
                }
            }
            set
            {
                key.SetValue(CloudPwdKey, value);
            }
        }

        /// <summary>
        /// Context data definition
        /// </summary>
        public static TicTermLoginService.UserContextData CtxLoginData
        {
            get
            {
                // A new object is built from the current values on every access, so a change made
                // through the setters shows up in the next request. SessionId is filled in only
                // once LoginReply exists.
                TicTermLoginService.UserContextData ctxData = new TicTermLoginService.UserContextData();
                ctxData.CloudUserName = CloudUser;
                ctxData.CloudPassword = CloudPwd;
                ctxData.UserName = UserName;
                ctxData.WorkContext = (int)CurrentWorkMode;
                if (LoginReply != null)
                {
                    ctxData.SessionId = LoginReply.SessionId;
                }
                return ctxData;
            }
        }


        public static TicTermTaskService.UserContextData CtxTaskData
        {
            get
            {
                // Holds the same fields as CtxLoginData, but uses the task service's own
                // UserContextData type, which is a different type from the login service's.
                TicTermTaskService.UserContextData ctxData = new TicTermTaskService.UserContextData();
                ctxData.CloudUserName = CloudUser;
                ctxData.CloudPassword = CloudPwd;
                ctxData.UserName = UserName;
                ctxData.WorkContext = (int)CurrentWorkMode;
                if (LoginReply != null)
                {
                    ctxData.SessionId = LoginReply.SessionId;
                }
                return ctxData;
            }
        }

        public static int LastSelectedBusUnit
        {
            get
            {
                int ret = 0;
                // Returns 0 when missing. Like LastLanguage, the value is stored as an int and
                // cast back.
                if (key.GetValue(lastSelectedBusUnit) != null)
                {
                    return (int)key.GetValue(lastSelectedBusUnit);
                }
                else
                {
                    return ret;
                }
            }
            set
            {
                key.SetValue(lastSelectedBusUnit, value);
            }
        }

        public static int LastSelectedUser
        {
            get
            {
                int ret = 0;
                if (key.GetValue(lastSelectedUser) != null)
                {
                    return (int)key.GetValue(lastSelectedUser);
                }
                else
                {
                    return ret;
                }
            }
            set
            {
                key.SetValue(lastSelectedUser, value);
            }
        }

        /// <summary>
        /// Ali se lahko logira vse enote
        /// </summary>
        public static bool CanLoginToAllStores
        {
            get
            {
                // Only the exact text "True" reads as true; a missing value reads as false.
                if (key.GetValue(CanLoginToAllStoresKey) != null)
                {
                    return Common.toBool((string)key.GetValue(CanLoginToAllStoresKey));
                }
                else
                {
                    return false;
                }
            }
            set
            {
                key.SetValue(CanLoginToAllStoresKey, value);
            }
        }

        public static void createTicTermSubKey()
        {
            // Opens HKEY_CURRENT_USER\TicTerm for writing. Only when that subkey does not exist is
            // it created and filled. Each listed value found directly under the current-user root
            // is copied across, and values that are absent are left unset so the getters' defaults
            // apply. An existing subkey is used as it is, and nothing is copied into it.
            key = Registry.CurrentUser.OpenSubKey("TicTerm", true);
            if (key == null)
            {
                key = Registry.CurrentUser.CreateSubKey("TicTerm");
                // DensoScannerKey, LockTaskBarKey, CanLoginToAllStoresKey and
                // registersMovedFromRoot are not among the names copied here.
                if (Registry.CurrentUser.GetValue(UsernameKey) != null)
                {
                    key.SetValue(UsernameKey, Registry.CurrentUser.GetValue(UsernameKey));
                }
                if (Registry.CurrentUser.GetValue(BusinessUnitKey) != null)
                {
                    key.SetValue(BusinessUnitKey, Registry.CurrentUser.GetValue(BusinessUnitKey));
                }
                if (Registry.CurrentUser.GetValue(ServerKey) != null)
                {
                    key.SetValue(ServerKey, Registry.CurrentUser.GetValue(ServerKey));
                }
                if (Registry.CurrentUser.GetValue(TaskBarStatusKey) != null)
                {
                    key.SetValue(TaskBarStatusKey, Registry.CurrentUser.GetValue(TaskBarStatusKey));
                }
                if (Registry.CurrentUser.GetValue(BarcodeScannerKey) != null)
                {
                    key.SetValue(BarcodeScannerKey, Registry.CurrentUser.GetValue(BarcodeScannerKey));
                }
                if (Registry.CurrentUser.GetValue(TimeOutKey) != null)
                {
                    key.SetValue(TimeOutKey, Registry.CurrentUser.GetValue(TimeOutKey));
                }
                if (Registry.CurrentUser.GetValue(LastUserKey) != null)
                {
                    key.SetValue(LastUserKey, Registry.CurrentUser.GetValue(LastUserKey));
                }
                if (Registry.CurrentUser.GetValue(LastLanguageKey) != null)
                {
                    key.SetValue(LastLanguageKey, Registry.CurrentUser.GetValue(LastLanguageKey));
                }
                if (Registry.CurrentUser.GetValue(IssueOrderColumnKey) != null)
                {
                    key.SetValue(IssueOrderColumnKey, Registry.CurrentUser.GetValue(IssueOrderColumnKey));
                }
                if (Registry.CurrentUser.GetValue(IssueOrderTypeKey) != null)
                {
                    key.SetValue(IssueOrderTypeKey, Registry.CurrentUser.GetValue(IssueOrderTypeKey));
                }
                if (Registry.CurrentUser.GetValue(WarehouseIdKey) != null)
                {
                    key.SetValue(WarehouseIdKey, Registry.CurrentUser.GetValue(WarehouseIdKey));
                }
                if (Registry.CurrentUser.GetValue(WarehouseTitleKey) != null)
                {
                    key.SetValue(WarehouseTitleKey, Registry.CurrentUser.GetValue(WarehouseTitleKey));
                }
                if (Registry.CurrentUser.GetValue(tidyUpOrderColumnKey) != null)
                {
                    key.SetValue(tidyUpOrderColumnKey, Registry.CurrentUser.GetValue(tidyUpOrderColumnKey));
                }
                if (Registry.CurrentUser.GetValue(tidyUpOrderTypeKey) != null)
                {
                    key.SetValue(tidyUpOrderTypeKey, Registry.CurrentUser.GetValue(tidyUpOrderTypeKey));
                }
                if (Registry.CurrentUser.GetValue(WorkModeKey) != null)
                {
                    key.SetValue(WorkModeKey, Registry.CurrentUser.GetValue(WorkModeKey));
                }
                if (Registry.CurrentUser.GetValue(CloudUserKey) != null)
                {
                    key.SetValue(CloudUserKey, Registry.CurrentUser.GetValue(CloudUserKey));
                }
                if (Registry.CurrentUser.GetValue(CloudPwdKey) != null)
                {
                    key.SetValue(CloudPwdKey, Registry.CurrentUser.GetValue(CloudPwdKey));
                }
                if (Registry.CurrentUser.GetValue(PrinterNameKey) != null)
                {
                    key.SetValue(PrinterNameKey, Registry.CurrentUser.GetValue(PrinterNameKey));
                }
                if (Registry.CurrentUser.GetValue(PrintEnabledKey) != null)
                {
                    key.SetValue(PrintEnabledKey, Registry.CurrentUser.GetValue(PrintEnabledKey));
                }
                if (Registry.CurrentUser.GetValue(searchType) != null)
                {
                    key.SetValue(searchType, Registry.CurrentUser.GetValue(searchType));
                }
                if (Registry.CurrentUser.GetValue(lastSelectedBusUnit) != null)
                {
                    key.SetValue(lastSelectedBusUnit, Registry.CurrentUser.GetValue(lastSelectedBusUnit));
                }
                if (Registry.CurrentUser.GetValue(lastSelectedUser) != null)
                {
                    key.SetValue(lastSelectedUser, Registry.CurrentUser.GetValue(lastSelectedUser));
                }
            }
        }

        /// <summary>
        /// Load values from file
        /// </summary>
        public static void LoadValuesFromAppSettingsFile()
        {
            try
            {
                // The settings file is read from a fixed device path,
                // \Application\StartUp\TicTermAppSettings.xml. When that file does not exist,
                // nothing in the registry changes.
                String appDir = "\\Application\\StartUp";

                if (System.IO.File.Exists(Path.Combine(appDir, "TicTermAppSettings.xml")))
                {
                    XmlAppSettings settings = null;
                    XmlSerializer serializer = new XmlSerializer(typeof(XmlAppSettings));

                    // If Deserialize throws, the using block closes the file, and the outer
                    // catch shows the error.
                    using (StreamReader reader =
                       new StreamReader(Path.Combine(appDir, "TicTermAppSettings.xml")))
                    {
                        settings = (XmlAppSettings)serializer.Deserialize(reader);
                        reader.Close();
                    }

                    // save to Registry
                    if (settings != null)
                    {
                        // Values from the file overwrite what is in the registry. Server and the
                        // six assignments after the inner try are written whatever the file holds.
                        // If one of them is null, SetValue throws, the outer catch shows the
                        // message, and the assignments after it are skipped.
                        Server = settings.TicTermServer;

                        // A bad value here (for example "yes" for a bool) throws and is shown, and
                        // the assignments after it in this block are skipped.
                        try
                        {
                            if(!string.IsNullOrEmpty(settings.TicTermBarcodeScanner))
                                BarcodeScanner = bool.Parse(settings.TicTermBarcodeScanner);
                            if(!string.IsNullOrEmpty(settings.TicTermDensoScanner))
                                DensoScanner = bool.Parse(settings.TicTermDensoScanner);
                            // TimeOut is parsed to an int, so it is stored as an integer, which
                            // the TimeOut getter's cast needs. An empty entry leaves the stored
                            // value untouched.
                            if(!string.IsNullOrEmpty(settings.TicTermTimeOut))
                                TimeOut = int.Parse(settings.TicTermTimeOut);
                            if (!string.IsNullOrEmpty(settings.SearchType))
                                SearchType = short.Parse(settings.SearchType);
                        }
                        catch(Exception ex)
                        {
                            MessageBox.Show("Can't load setting values from file. Error: " + ex.Message);
                        }

                        PrinterName = settings.TicTermPrinterName;
                        IssueOrderColumn = settings.IssueOrderColumn;
                        IssueOrderType = settings.IssueOrderType;
                        TidyUpOrderColumn = settings.tidyUpOrderColumn;
                        TidyUpOrderType = settings.tidyUpOrderType;
                        PrintEnabled = settings.PrintEnabled;
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("Can't load setting values from file. Error: " + ex.Message);
            }
        }

        public static void SaveGridColumnsWidthToRegistry(String gridName, List<int> values)
        {
            try
            {
                // Each width is followed by ";", so a list of 120 and 80 becomes "120;80;". The
                // value is written directly under the current-user root, named gridName +
                // "_columnsW", not under key. Any failure, a null list included, is swallowed and
                // nothing is reported.
                String concatedValues = String.Empty;
                foreach (int value in values)
                {
                    concatedValues += value.ToString()+";";
                }

                Registry.CurrentUser.SetValue(gridName + "_columnsW", concatedValues);
            }
            catch (Exception ex)
            {
            }
        }

        public static List<int> GetGridColumnsWidthFromRegistry(String gridName)
        {
            try
            {
                List<int> ret = new List<int>();
                // A missing value, or any piece that is not a number, ends in the catch, which
                // returns an empty list. Splitting "120;80;" gives "120", "80" and a trailing
                // empty piece; the empty piece is skipped, so the result is 120 and 80.
                String concatedValues = Registry.CurrentUser.GetValue(gridName + "_columnsW", null).ToString();
                if(concatedValues == null)
                {
                    return null;
                }

                String[] values = concatedValues.Split(';');
                foreach (String value in values)
                {
                    if (!String.IsNullOrEmpty(value))
                    {
                        int intVal = Int32.Parse(value);
                        ret.Add(intVal);
                    }
                }
                return ret;
            }
            catch (Exception ex)
            {
                return new List<int>();
            }
        }
    }
}
