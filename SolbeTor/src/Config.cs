/*
 * Keeps the application's settings in one in-memory XML document and exposes each one as a static
 * typed property, along with the data-folder paths and the serial scanner state. Init must run
 * first. It sets the paths, picks the scanner mode from the serial ports found through WMI, then
 * loads the config file or builds and saves defaults. Connection values are attributes of the
 * connection element. Other settings are setting elements with name and value attributes under the
 * settings element. Many getters write a default back when a value is missing or unparsable, so
 * reading can change the document, and nothing reaches disk until Save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using System.Management;
using System.IO.Ports;

namespace SolbeTor
{
    static class Config
    {
        public enum ScannerModes
        {
            Keyboard,
            RS232,
        }

        /// <summary>
        /// Language codes that the Language property accepts, mapped to their display names; any
        /// other stored code reads back as null.
        /// </summary>
        public static Dictionary<string, string> _LANGUAGES = new Dictionary<string, string> { { "ru", "Русский" }, { "en", "English" } };

        /// <summary>
        /// Set only by SetScannerMode: RS232 when a serial port was chosen, Keyboard otherwise.
        /// </summary>
        internal static ScannerModes ScanMode { get; private set; }

        /// <summary>
        /// Listener on ScannerPort in RS232 mode and null in Keyboard mode; SetScannerMode closes
        /// the old one before replacing it.
        /// </summary>
        internal static RS232Listener ScannerListener { get; private set; }

        internal static string ScannerPort { get; private set; }

        
        internal static bool RestartNeeded { get; set; } = false;

        /// <summary>
        /// A connection string rather than a bare path, built in Init from the data folder with a
        /// shared connection mode.
        /// </summary>
        internal static string DbFile { get; set; }
        internal static string ConfigFilePath { get; set; }
        internal static string AppDataFolder { get; set; }

        /// <summary>
        /// The document that every setting property reads and writes; it is null until Init loads
        /// the file or calls LoadDefaults, and edits stay in memory until Save.
        /// </summary>
        static XmlDocument _configFile { get; set; }

        private const string _rootName = "configuration";
        private const string _connectionNodeName = "connection";
        private const string _dbNodeName = "db";
        private const string _settingsNodeName = "settings";
        private const string _settingElementName = "setting";
        private const string _nameAtt = "name";
        private const string _valueAtt = "value";
        private const string _userAtt = "user";
        private const string _passAtt = "pass";
        private const string _serverAtt = "server";
        private const string _portAtt = "port";
        private const string _commandAtt = "command";
        private const string _settingLastMenuItem = "lastmenuitem";
        private const string _settingLastOpenedFolder = "lastopenedfolder";
        private const string _settingRememberPassword = "rememberpassword";
        private const string _defaultServer = "https://www.labelhub.example";
        private const string _defaultAction = "api/Client/ApiCommand";
        private const int _defaultPort = 80;
        private const int _defaultMaxConsignmentSize = 5000;
        private const string _defaultNewStampPattern = @"^[0-9]{14}[0-9A-Z]{136}$";
        private const string _defaultPDFPattern = @"^[A-Z0-9]{68}$";
        private const string _defaultDatamatrixPattern = @"^\d{3}-\d{29,30}$";
        private const string _settingUseDefaultServer = "usedefaultserver";
        private const string _settingUseProxy = "useproxy";
        private const string _settingLang = "language";
        private const string _settingProxyServer = "proxyserver";
        private const string _settingProxyPort = "proxyport";
        private const string _settingProxyLogin = "proxylogin";
        private const string _settingProxyPassword = "proxypassword";
        private const string _settingPatternNewStamp = "newstamppattern";
        private const string _settingPatternPDF = "pdfpattern";
        private const string _settingPatternDM = "dmpattern";
        private const string _settingOrgCode = "orgcode";
        private const string _settingPalletViewIndex = "palletviewindex";
        private const string _settingCheckForContinuousStamps = "requirecontinuousstamps";
        private const string _settingMaxConsignmentSize = "maxconsignmentsize";
        private const string _settingPalletCapLimit = "palletcaplimit";
        private const string _useStampGroups = "usegroupedstamps";

        /// <summary>
        /// Finds the top configuration element, or creates and appends it when the document has
        /// none, so even a brand-new empty document yields an element.
        /// </summary>
        private static XmlElement RootNode
        {
            get
            {
                var root = _configFile.SelectSingleNode(_rootName);
                if (root == null)
                {
                    root = _configFile.CreateElement(_rootName);
                    _configFile.AppendChild(root);
                }
                return root as XmlElement;
            }
        }

        /// <summary>
        /// The same find-or-create pattern one level down; this element carries the server, port,
        /// command, user and pass attributes.
        /// </summary>
        private static XmlElement ConnectionNode
        {
            get
            {
                var conn = RootNode.SelectSingleNode(_connectionNodeName);
                if (conn == null)
                {
                    conn = _configFile.CreateElement(_connectionNodeName);
                    RootNode.AppendChild(conn);
                }
                return conn as XmlElement;
            }
        }

        /// <summary>
        /// Find-or-create for the element that holds the named setting elements read by GetValue
        /// and written by SetValue.
        /// </summary>
        private static XmlElement SettingsNode
        {
            get
            {
                var settings = RootNode.SelectSingleNode(_settingsNodeName);
                if (settings == null)
                {
                    settings = _configFile.CreateElement(_settingsNodeName);
                    RootNode.AppendChild(settings);
                }
                return settings as XmlElement;
            }
        }

        /// <summary>
        /// Stored as plain attributes on the connection element; assigning null removes the
        /// attribute through SetAtt.
        /// </summary>
        internal static string Username { get { return GetAtt(ConnectionNode, _userAtt); } set { SetAtt(ConnectionNode, _userAtt, value); } }

        internal static string Password { get { return GetAtt(ConnectionNode, _passAtt); } set { SetAtt(ConnectionNode, _passAtt, value); } }

        /// <summary>
        /// A missing or unknown code reads back as null. The setter stores an empty string for null
        /// or an unknown code instead of removing the setting, e.g. setting "de" stores "" and the
        /// getter then returns null.
        /// </summary>
        internal static string Language
        {
            get
            {
                string langCode = GetValue(_settingLang);
                return (langCode != null && _LANGUAGES.ContainsKey(langCode) ? langCode : null);
            }
            set
            {
                if (value == null)
                {
                    value = string.Empty;
                }
                SetValue(_settingLang, _LANGUAGES.ContainsKey(value) ? value : string.Empty);
            }
        }

        /// <summary>
        /// Stored as "1" or "0", and only "1" reads as true, so "2" is false; a missing or
        /// non-numeric value is written back as "0". Turning the flag on also resets Server and
        /// Port to the built-in defaults, while turning it off leaves them unchanged.
        /// </summary>
        internal static bool UseDefaultServer
        {
            get
            {
                string valStr = GetValue(_settingUseDefaultServer);
                int val;
                if (valStr == null || !int.TryParse(valStr, out val))
                {
                    SetValue(_settingUseDefaultServer, "0");
                    val = 0;
                }
                return (val == 1);
            }
            set
            {
                SetValue(_settingUseDefaultServer, value ? "1" : "0");
                if (value)
                {
                    Server = _defaultServer;
                    Port = _defaultPort;
                }
            }
        }

        /// <summary>
        /// Same "1"/"0" scheme and write-back as UseDefaultServer, but with no side effects.
        /// </summary>
        internal static bool UseProxy
        {
            get
            {
                string valStr = GetValue(_settingUseProxy);
                int val;
                if (valStr == null || !int.TryParse(valStr, out val))
                {
                    SetValue(_settingUseProxy, "0");
                    val = 0;
                }
                return (val == 1);
            }
            set
            {
                SetValue(_settingUseProxy, value ? "1" : "0");
            }
        }

        internal static string ProxyAddress { get { return GetValue(_settingProxyServer); } set { SetValue(_settingProxyServer, value); } }

        /// <summary>
        /// A missing or non-numeric value reads as 0 and is not written back.
        /// </summary>
        internal static int ProxyPort
        {
            get
            {
                if (!int.TryParse(GetValue(_settingProxyPort), out int val)) val = 0;
                return (val);
            }
            set
            {
                SetValue(_settingProxyPort, value.ToString());
            }
        }

        internal static string ProxyLogin { get { return GetValue(_settingProxyLogin); } set { SetValue(_settingProxyLogin, value); } }

        internal static string ProxyPass { get { return GetValue(_settingProxyPassword); } set { SetValue(_settingProxyPassword, value); } }

        /// <summary>
        /// When the setting is absent, the built-in default pattern is returned and saved into the
        /// document; an empty stored string is returned as is. PDFPattern and DataMatrixPattern
        /// below work the same way.
        /// </summary>
        internal static string NewStampPattern
        {
            get
            {
                string val = GetValue(_settingPatternNewStamp);
                if (val == null)
                {
                    val = _defaultNewStampPattern;
                    SetValue(_settingPatternNewStamp, val);
                }
                return val;
            }
            set
            {
                SetValue(_settingPatternNewStamp, value);
            }
        }

        internal static string PDFPattern
        {
            get
            {
                string val = GetValue(_settingPatternPDF);
                if (val == null)
                {
                    val = _defaultPDFPattern;
                    SetValue(_settingPatternPDF, val);
                }
                return val;
            }
            set
            {
                SetValue(_settingPatternPDF, value);
            }
        }

        internal static string DataMatrixPattern
        {
            get
            {
                string val = GetValue(_settingPatternDM);
                if (val == null)
                {
                    val = _defaultDatamatrixPattern;
                    SetValue(_settingPatternDM, val);
                }
                return val;
            }
            set
            {
                SetValue(_settingPatternDM, value);
            }
        }

        /// <summary>
        /// A missing or unparsable value falls back to 5000, which is also written back; any number
        /// that parses, zero or negative included, is returned unchanged.
        /// </summary>
        internal static int MaxConsignmentSize
        {
            get
            {
                string valStr = GetValue(_settingMaxConsignmentSize);
                int val;
                if (valStr == null || !int.TryParse(valStr, out val))
                {
                    val = _defaultMaxConsignmentSize;
                    SetValue(_settingMaxConsignmentSize, val.ToString());
                }
                return val;
            }
            set
            {
                SetValue(_settingMaxConsignmentSize, value.ToString());
            }
        }

        /// <summary>
        /// Empty and missing both read as null. The setter turns null into an empty string so the
        /// setting element stays, because SetValue would delete it for null.
        /// </summary>
        internal static string OrgCode
        {
            get
            {
                string code = GetValue(_settingOrgCode);
                return (string.IsNullOrEmpty(code) ? null : code);
            }
            set
            {
                if (value == null) value = string.Empty;
                SetValue(_settingOrgCode, value);
            }
        }

        /// <summary>
        /// если пользователь выбрал не сохранять пароль в конфиге, то здесь будем хранить пароль на время сессии
        /// </summary>
        internal static string TempPass { get; set; }

        /// <summary>
        /// An empty or missing server attribute switches UseDefaultServer on, which writes the
        /// default server and port, and then sets the default server again before the attribute is
        /// read back.
        /// </summary>
        internal static string Server
        {
            get
            {
                if (string.IsNullOrEmpty(GetAtt(ConnectionNode, _serverAtt)))
                {
                    UseDefaultServer = true;
                    Server = _defaultServer;
                }
                return GetAtt(ConnectionNode, _serverAtt);
            }
            set
            {
                if (value == null) value = _defaultServer;
                if (value.EndsWith("/")) value = value.Substring(0, value.Length - 1);
                SetAtt(ConnectionNode, _serverAtt, value);
            }
        }


        /// <summary>
        /// A missing or non-numeric port is replaced by 80 in the document. The setter treats 0 as
        /// the default 80 and stores any other value unchecked.
        /// </summary>
        internal static int Port
        {
            get
            {
                string val = GetAtt(ConnectionNode, _portAtt);
                int port = _defaultPort;
                if (val == null || !int.TryParse(val, out port))
                {
                    port = _defaultPort;
                    SetAtt(ConnectionNode, _portAtt, _defaultPort.ToString());
                }
                return port;
            }
            set
            {
                if (value == 0) value = _defaultPort;
                SetAtt(ConnectionNode, _portAtt, value.ToString());
            }
        }


        /// <summary>
        /// The command path used together with the server; Init fills it with the default action
        /// when it is empty.
        /// </summary>
        internal static string Action { get { return GetAtt(ConnectionNode, _commandAtt); } set { SetAtt(ConnectionNode, _commandAtt, value); } }

        /// <summary>
        /// A missing or non-numeric value reads as 0 and is written back as "0".
        /// </summary>
        internal static int LastMenuItem
        {
            get
            {
                string val = GetValue(_settingLastMenuItem);
                int mi;
                if (val == null || !int.TryParse(val, out mi))
                {
                    SetValue(_settingLastMenuItem, "0");
                    mi = 0;
                }
                return mi;
            }
            set { SetValue(_settingLastMenuItem, value.ToString()); }
        }

        /// <summary>
        /// Defaults to the user's Personal (Documents) folder, which is saved into the document on
        /// first read.
        /// </summary>
        internal static string LastOpenedFolder
        {
            get
            {
                string dir = GetValue(_settingLastOpenedFolder);
                if (dir == null)
                {
                    dir = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    SetValue(_settingLastOpenedFolder, dir);
                }
                return dir;
            }
            set
            {
                SetValue(_settingLastOpenedFolder, value);
            }
        }

        /// <summary>
        /// Unlike LastMenuItem, a missing or bad value reads as 0 and is not written back.
        /// </summary>
        internal static int PalletViewIndex
        {
            get
            {
                string val = GetValue(_settingPalletViewIndex);
                int index;
                if (val == null || !int.TryParse(val, out index))
                {
                    index = 0;
                }
                return index;
            }
            set
            {
                SetValue(_settingPalletViewIndex, value.ToString());
            }
        }

        /// <summary>
        /// Same "1"/"0" scheme and write-back as UseDefaultServer.
        /// </summary>
        internal static bool RememberPassword
        {
            get
            {
                string valStr = GetValue(_settingRememberPassword);
                int val;
                if (valStr == null || !int.TryParse(valStr, out val))
                {
                    SetValue(_settingRememberPassword, "0");
                    val = 0;
                }
                return (val == 1);
            }
            set
            {
                SetValue(_settingRememberPassword, value ? "1" : "0");
            }
        }

        internal static bool CheckStampContinuity
        {
            get
            {
                string valStr = GetValue(_settingCheckForContinuousStamps);
                int val;
                if (valStr == null || !int.TryParse(valStr, out val))
                {
                    SetValue(_settingCheckForContinuousStamps, "0");
                    val = 0;
                }
                return (val == 1);
            }
            set
            {
                SetValue(_settingCheckForContinuousStamps, value ? "1" : "0");
            }
        }

        /// <summary>
        /// The accepted range is 0 to 300. A missing, empty or non-numeric value is saved and
        /// returned as 133. A stored number outside the range reads as 133 but stays in the
        /// document. The setter stores 0, not 133, for out-of-range input, e.g. 500 is saved as "0"
        /// and then reads back as 0.
        /// </summary>
        internal static int PalletCapLimit
        {
            get
            {
                string valStr = GetValue(_settingPalletCapLimit);
                int val;
                if (string.IsNullOrEmpty(valStr) || !int.TryParse(valStr, out val))
                {
                    SetValue(_settingPalletCapLimit, "133");
                    val = 133;
                }
                if (val < 0 || val > 300) val = 133;
                return val;
            }
            set
            {
                if (value < 0 || value > 300)
                {
                    value = 0;
                }
                SetValue(_settingPalletCapLimit, value.ToString());
            }
        }

        /// <summary>
        /// Unlike the "1"/"0" flags, this one is stored with bool.ToString as "True" or "False".
        /// bool.TryParse ignores case, so the "false" written for a missing value also parses.
        /// </summary>
        internal static bool UseStampGroups
        {
            get
            {
                string val = GetValue(_useStampGroups);
                bool result;
                if (string.IsNullOrEmpty(val) || !bool.TryParse(val, out result))
                {
                    SetValue(_useStampGroups, "false");
                    result = false;
                }
                return result;
            }
            set
            {
                SetValue(_useStampGroups, value.ToString());
            }
        }

        /// <summary>
        /// Returns the value attribute of the first setting element whose name attribute equals
        /// name (ordinal, case-sensitive). Later duplicates are ignored. Null means either that no
        /// such element exists or that it has no value attribute, and callers cannot tell the two
        /// apart.
        /// </summary>
        private static string GetValue(string name)
        {
            XmlElement setting = SettingsNode.SelectNodes(_settingElementName).OfType<XmlElement>().Where(n => n.Attributes[_nameAtt].Value.Equals(name)).FirstOrDefault();
            if (setting != null)
            {
                if (setting.HasAttribute(_valueAtt))
                {
                    return setting.Attributes[_valueAtt].Value;
                }
            }
            return null;
        }

        /// <summary>
        /// Inserts or updates a named setting. A null value deletes the existing element, or does
        /// nothing when there is none, which is how callers clear a setting. Only the first element
        /// with the name is touched, so duplicates further down keep their old values.
        /// </summary>
        private static void SetValue(string name, string value)
        {
            XmlElement setting = SettingsNode.SelectNodes(_settingElementName).OfType<XmlElement>().Where(n => n.Attributes[_nameAtt].Value.Equals(name)).FirstOrDefault();
            XmlAttribute attName, attValue;
            if (setting == null)
            {
                if (value == null) return;
                setting = _configFile.CreateElement(_settingElementName);
                attName = _configFile.CreateAttribute(_nameAtt);
                attValue = _configFile.CreateAttribute(_valueAtt);
                setting.Attributes.Append(attName);
                setting.Attributes.Append(attValue);
                SettingsNode.AppendChild(setting);
            }
            else
            {
                if (value == null)
                {
                    SettingsNode.RemoveChild(setting);
                    return;
                }
                // An existing element may lack either attribute, so each one is created and
                // attached here before both are assigned below.
                if (setting.HasAttribute(_nameAtt))
                {
                    attName = setting.Attributes[_nameAtt];
                }
                else
                {
                    attName = _configFile.CreateAttribute(_nameAtt);
                    setting.Attributes.Append(attName);
                }
                if (setting.HasAttribute(_valueAtt))
                {
                    attValue = setting.Attributes[_valueAtt];
                }
                else
                {
                    attValue = _configFile.CreateAttribute(_valueAtt);
                    setting.Attributes.Append(attValue);
                }
            }
            // Both branches reach here with attName and attValue attached to the element; for a
            // new element, this is where its name is first filled in.
            attName.Value = name;
            attValue.Value = value;
        }

        /// <summary>
        /// Returns null when the attribute is absent, which the getters treat as an unset value.
        /// </summary>
        private static string GetAtt(XmlElement elem, string attName)
        {
            if (elem.HasAttribute(attName))
            {
                return elem.Attributes[attName].Value;
            }
            return null;
        }

        /// <summary>
        /// Null removes the attribute; any other value updates it in place, or creates and appends
        /// it.
        /// </summary>
        private static void SetAtt(XmlElement elem, string attName, string value)
        {
            if (value == null)
            {
                if (elem.HasAttribute(attName))
                {
                    elem.RemoveAttribute(attName);
                }
            }
            else
            {
                if (elem.HasAttribute(attName))
                {
                    elem.Attributes[attName].Value = value;
                }
                else
                {
                    XmlAttribute a = _configFile.CreateAttribute(attName);
                    a.Value = value;
                    elem.Attributes.Append(a);
                }
            }
        }

        /// <summary>
        /// Must run before any setting is read, since the properties use the document it loads. It
        /// must also run before Logger is first used, since the log path is taken from
        /// AppDataFolder.
        /// </summary>
        internal static void Init()
        {
            AppDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "LabelHub");
            ConfigFilePath = Path.Combine(AppDataFolder, "esconfig.xml");
            DbFile = "Filename=" + Path.Combine(AppDataFolder, "solbetor.ldb") + ";Connection=shared";
            // The folder must exist before anything is logged (SetScannerMode may log).
            Directory.CreateDirectory(AppDataFolder);
            // Scanner detection runs before the config file is loaded and does not depend on any
            // setting.
            SetScannerMode();
            if (File.Exists(ConfigFilePath))
            {
                // err is 0 on a successful load and -1 when reading or parsing the file failed.
                int err = LoadConfig();
                bool saveNeeded = false;
                if (string.IsNullOrEmpty(Server))
                {
                    Server = _defaultServer;
                    saveNeeded = true;
                }
                // An empty Action gets the default action, and the document is saved right away.
                if (string.IsNullOrEmpty(Action))
                {
                    Action = _defaultAction;
                    saveNeeded = true;
                }
                if (saveNeeded) Save();

                // Only a successful load returns here. A failed load falls through, so the
                // unreadable file is overwritten with defaults.
                if (err == 0) return;
            }
            // Reached when no config file exists or when it failed to load.
            LoadDefaults();
            Save();
        }

        /// <summary>
        /// Maps each serial port name to the first WMI Win32_PnPEntity whose Caption contains that
        /// name; ports with no match are left out. If any query fails, the error is logged and
        /// every port name is mapped to null, overwriting matches already found, so callers must
        /// allow null values.
        /// </summary>
        public static Dictionary<string, ManagementBaseObject> EnumerateComPorts()
        {
            var result = new Dictionary<string, ManagementBaseObject>();
            string[] comPorts = SerialPort.GetPortNames();
            try
            {
                foreach (string comPort in comPorts)
                {
                    // Backslashes and single quotes are escaped so the port name stays inside the
                    // quoted WQL LIKE literal.
                    string escapedPort = comPort.Replace("\\", "\\\\").Replace("'", "\\'");
                    using (ManagementObjectSearcher ms = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_PnPEntity WHERE Caption LIKE '%" + escapedPort + "%'"))
                    {
                        var item = ms.Get().Cast<ManagementBaseObject>().FirstOrDefault();
                        if (item != null) result.Add(comPort, item);
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                Logger.LogError("Config.EnumerateComPorts", e?.Message, e);
                foreach (string comPort in comPorts)
                {
                    result[comPort] = null;
                }
            }
            return result;
        }

        /// <summary>
        /// With no port given, picks the first enumerated port whose device caption contains
        /// "scanner" in any letter case; null entries from a failed WMI query are skipped. An
        /// existing listener is closed before a new one is made for the chosen port.
        /// </summary>
        public static void SetScannerMode(string foundPort = null)
        {
            if (foundPort == null)
            {
                Dictionary<string, ManagementBaseObject> ports = EnumerateComPorts();
                foreach (var port in ports.Keys)
                {
                    if (ports[port] != null && ports[port]["Caption"].ToString().ToLower().Contains("scanner"))
                    {
                        foundPort = port;
                        break;
                    }
                }
            }
            if (foundPort != null)
            {
                ScanMode = ScannerModes.RS232;
                ScannerPort = foundPort;
                if (ScannerListener != null)
                {
                    // In this branch sending is suspended before closing; the Keyboard branch
                    // below only closes.
                    ScannerListener.SuspendSendingData();
                    ScannerListener.Close();
                }
                ScannerListener = new RS232Listener(foundPort);
            }
            else
            {
                ScanMode = ScannerModes.Keyboard;
                ScannerPort = null;
                ScannerListener?.Close();
                ScannerListener = null;
            }

        }

        /// <summary>
        /// Replaces the document with the file's contents. On any failure it logs the error and
        /// returns -1, leaving _configFile as a fresh document that may hold nothing usable.
        /// </summary>
        private static int LoadConfig()
        {
            try
            {
                _configFile = new XmlDocument();
                _configFile.Load(ConfigFilePath);
                return 0;
            }
            catch (Exception e)
            {
                Logger.LogError("Settings.LoadConfig", Properties.Globalizer.ID_Config_Error_Initializing, e);
                return -1;
            }
        }

        /// <summary>
        /// Writes the whole document to ConfigFilePath, recreating the data folder if it was
        /// removed. Failures are logged, not thrown, so callers get no signal that nothing was
        /// written.
        /// </summary>
        internal static void Save()
        {
            try
            {
                if (!Directory.Exists(AppDataFolder))
                {
                    Directory.CreateDirectory(AppDataFolder);
                }
                _configFile.Save(ConfigFilePath);
            }
            catch (Exception e)
            {
                Logger.LogError("Settings.Save", Properties.Globalizer.ID_Config_Error_Saving_Config, e);
            }
        }

        /// <summary>
        /// Starts from an empty document and sets defaults through the property setters, which
        /// create the root, connection and settings elements as needed. Username, Password,
        /// ProxyAddress and OrgCode are left unset, and Language = null stores an empty code. The
        /// caller must call Save to persist the result.
        /// </summary>
        internal static void LoadDefaults()
        {
            _configFile = new XmlDocument();
            Server = _defaultServer;
            Action = _defaultAction;
            Port = _defaultPort;
            UseDefaultServer = true;
            UseProxy = false;
            ProxyLogin = string.Empty;
            ProxyPass = string.Empty;
            ProxyPort = 0;
            NewStampPattern = _defaultNewStampPattern;
            PDFPattern = _defaultPDFPattern;
            DataMatrixPattern = _defaultDatamatrixPattern;
            CheckStampContinuity = false;
            Language = null;
            PalletCapLimit = 133;
            UseStampGroups = false;
        }

        /// <summary>
        /// Closes the listener without clearing the property, so ScannerListener still refers to
        /// the closed object afterwards.
        /// </summary>
        internal static void ReleaseAll()
        {
            if (ScannerListener != null)
            {
                ScannerListener.Close();
            }
        }
    }
}
