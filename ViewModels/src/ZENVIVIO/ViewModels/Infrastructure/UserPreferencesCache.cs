/*
 * Keeps the user's preferences in memory and stores them as an XML file in a ConfigFiles folder
 * under the user file path. Reading Preferences while the stored object is null calls Initialize,
 * which loads the file, falls back to the backup file, or falls back to defaults. Initialize and
 * Save both hold the same named system mutex while they touch the files, so any process opening
 * that mutex name waits for them. Save writes a new file first, then turns the current file into
 * the backup and moves the new file into its place, so the previous version survives.
 */
using System;
using System.Reflection;
using System.IO;
using System.Threading;
using Product;
using System.Xml.Serialization;
using System.Diagnostics;
using Infrastructure;

namespace ZENVIVIO.ViewModels.Infrastructure
{
    public class UserPreferencesCache : Singleton<UserPreferencesCache>
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private const string ConfigFilesDirName = "ConfigFiles";
        private const string ConfigFileName = "UserPreferencesConfig.xml";

        private static object _syncRoot = new object();
        private static string _configDataFolder = string.Empty;
        /// <summary>
        /// Unlike the other path fields, this one is per instance. It is filled by either the
        /// ConfigFolder or the ConfigFile getter. Save's last move reads it directly; by then it is
        /// set, because Save reads ConfigFile just before the move.
        /// </summary>
        private string _configFile = string.Empty;
        private static string _backupFile = string.Empty;
        private static string _newConfigFile = string.Empty;

        /// <summary>
        /// Save refuses to write, logging an error and returning, while this is false, so each
        /// branch of Initialize sets it before calling Save.
        /// </summary>
        private static bool _initialized = false;
        private static UserPreferencesConfig _preferences = null;

        public string ConfigFolder
        {
            get
            {
                if (string.IsNullOrEmpty(_configDataFolder))
                {
                    // The parent folder is created before the ConfigFiles subfolder.
                    // CreateDirectory does nothing when a folder already exists, so this getter
                    // can run more than once.
                    Directory.CreateDirectory(Utils.UserFilePath);
                    _configDataFolder = Path.Combine(Utils.UserFilePath, ConfigFilesDirName);
                    Directory.CreateDirectory(_configDataFolder);

                    // Setting the file path here means the ConfigFile getter finds it filled and
                    // returns it without combining again.
                    _configFile = Path.Combine(_configDataFolder, ConfigFileName);
                }

                return _configDataFolder;
            }
        }

        public string ConfigFile
        {
            get
            {
                if (string.IsNullOrEmpty(_configFile))
                {
                    _configFile = Path.Combine(ConfigFolder, ConfigFileName);
                }

                return _configFile;
            }
        }

        public string BackupFile
        {
            get
            {
                if (string.IsNullOrEmpty(_backupFile))
                {
                    // For a main file at C:\Users\x\ConfigFiles\UserPreferencesConfig.xml, the
                    // backup is UserPreferencesConfig.xml.old.xml in the same folder.
                    _backupFile = ConfigFile + ".old.xml";
                }

                return _backupFile;
            }
        }

        public string NewConfigFile
        {
            get
            {
                if (string.IsNullOrEmpty(_newConfigFile))
                {
                    _newConfigFile = ConfigFile + ".new.xml";
                }

                return _newConfigFile;
            }
        }

        private UserPreferencesCache()
            : base()
        {
            // _initialized is static, so this resets the flag shared by every use of the cache
            // until Initialize succeeds.
            _initialized = false;
        }

        public UserPreferencesConfig Preferences
        {
            get
            {
                // Loading is lazy: the first read hits the disk. Setting the property to null
                // makes the next read load the file again.
                if (_preferences == null)
                {
                    Initialize();
                }
                return _preferences;
            }

            set
            {
                // Assigning only replaces the object in memory. Call Save afterwards to persist
                // it.
                _preferences = value;
            }
        }

        private void Initialize()
        {
            _initialized = false;

            if (!File.Exists(ConfigFile))    // if normal file doesn't exist, we'll use the default values. nothing to worry about.
            {
                _preferences = new UserPreferencesConfig();
                _initialized = true;
                // This branch takes no mutex itself; Save acquires it while writing the new file.
                Save();
                return;
            }

            bool acquiredLock = false;
            Mutex configurationCacheMutex = null;
            
            try
            {
                // Ownership is granted here only when this call creates the mutex. If the mutex
                // already exists, acquiredLock comes back false and the loop below waits for it.
                configurationCacheMutex = new Mutex(true, "UserPreferencesConfigCacheMutex", out acquiredLock);
                if (!acquiredLock)
                {
                    // The loop waits up to 100 times 500 ms, about 50 seconds, before giving up.
                    // Save uses 600 ms waits, about 60 seconds.
                    for(int retry = 0; retry < 100; retry++)
                    {
                        log.Debug("UserPreferencesCache waiting for the mutex 'UserPreferencesConfigCacheMutex'");
                        acquiredLock = configurationCacheMutex.WaitOne(500,true);    
                        if (acquiredLock)
                        {
                            break;
                        }
                    }
                 }

                if(!acquiredLock)
                {
                    log.Error("UserPreferencesCache unable to obtain 'UserPreferencesConfigCacheMutex'");
                    // The exception leaves Initialize and the Preferences getter. The finally
                    // block still closes the handle, and _preferences stays null, so the next read
                    // tries again.
                    throw new Exception("UserPreferencesCache unable to obtain 'UserPreferencesConfigCacheMutex'");
                }
            
                try
                {
                    // Any deserialization failure, whether a bad file or a read error, falls
                    // through to the backup handling below.
                    _preferences = XmlUtils.DeserializeFromFile<UserPreferencesConfig>(ConfigFile);
                    _initialized = true;
                }
                catch (Exception xmlEx)
                {
                    log.Error("Failed to load console config XML.", xmlEx);

                    // if we still have the backup, use it
                    if (File.Exists(BackupFile))
                    {
                        try
                        {
                            _preferences = XmlUtils.DeserializeFromFile<UserPreferencesConfig>(BackupFile);
                            // Overwriting the main file with the backup means the next start loads
                            // a valid file without falling back again.
                            File.Copy(BackupFile, ConfigFile, true);    // if we still have the backup, but the normal one was invalid, fix it!
                            _initialized = true;
                        }
                        catch (Exception ex)
                        {
                            // okay, neither the regular config nor the backup works, create a new file.
                            _preferences = new UserPreferencesConfig();
                            _initialized = true;
                            // This thread still owns the mutex here. Save's WaitOne succeeds at
                            // once because a Mutex may be re-acquired by its owner, and Save's
                            // single release leaves this method's hold in place.
                            Save();
                            log.Error("Failed to load console config backup. Will create a new config file with default settings.", ex);
                        }
                    }
                    else
                    {
                        // looks like we have to create a new file here. no idea why the file was messed up in this case.
                        _preferences = new UserPreferencesConfig();
                        _initialized = true;
                        Save();
                    }
                }
            }
            finally
            {
                if (configurationCacheMutex != null)
                {
                    // ReleaseMutex throws when the calling thread does not own the mutex, so it is
                    // skipped when the wait failed.
                    if (acquiredLock)
                    {
                        configurationCacheMutex.ReleaseMutex();
                    }
                    configurationCacheMutex.Close();
                    log.Debug("UserPreferencesCache released 'UserPreferencesConfigCacheMutex'");
                }
            }               
        }

        public void Save()
        {
            if (!_initialized)
            {
                log.Error("UserPreferencesCache has not been initialized");
                return;
            }
            
            bool acquiredLock = false;
            Mutex configurationCacheMutex = null;
            
            try
            {
                configurationCacheMutex = new Mutex(true, "UserPreferencesConfigCacheMutex", out acquiredLock);
                if (!acquiredLock)
                {
                    for(int retry = 0; retry < 100; retry++)
                    {
                        log.Debug("UserPreferencesCache waiting for the mutex 'UserPreferencesConfigCacheMutex'");
                        acquiredLock = configurationCacheMutex.WaitOne(600,true);    
                        if (acquiredLock)
                        {
                            break;
                        }
                    }
                 }

                if(!acquiredLock)
                {
                    log.Error("UserPreferencesCache unable to obtain 'UserPreferencesConfigCacheMutex'");
                    throw new Exception("UserPreferencesCache unable to obtain 'UserPreferencesConfigCacheMutex'");
                }

                // Serializing into a separate file first means a failure here leaves the current
                // file and the backup untouched.
                XmlUtils.SaveDocument(_preferences, NewConfigFile, false);

                // the config file is critical, so write the new file first and keep the previous one as a backup.
                try
                {
                    // File.Delete does not throw for a missing file. Other errors are ignored, but
                    // if the old backup remains, the move below fails because File.Move does not
                    // overwrite.
                    File.Delete(BackupFile);
                }
                catch
                {
                    // swallow this error
                }
                
                if (File.Exists(ConfigFile))
                {
                    // The just-replaced main file becomes the backup that Initialize falls back on
                    // when the next load fails.
                    File.Move(ConfigFile, BackupFile);
                }
                
                File.Move(NewConfigFile, _configFile);
            }
            finally
            {
                if (configurationCacheMutex != null)
                {
                    if (acquiredLock)
                    {
                        configurationCacheMutex.ReleaseMutex();
                    }
                    configurationCacheMutex.Close();
                    log.Debug("UserPreferencesCache released 'UserPreferencesConfigCacheMutex'");
                }
            }    
        } 
    }

    /// <summary>
    /// XmlSerializer needs the public parameterless constructor and public read/write properties;
    /// each property maps to an element of the XML file.
    /// </summary>
    [Serializable]
    public class UserPreferencesConfig
    {
        public string CurrentTheme { get; set; }
        public bool WebAnalyticsEnabled { get; set; }
        public bool ShowNewsItems { get; set; }
        public bool IsSetDuringHighContrast { get; set; }

        /// <summary>
        /// These values are used for a missing or unreadable file. Elements absent from a loaded
        /// file keep these values, because the serializer sets only the properties it finds.
        /// </summary>
        public UserPreferencesConfig()
        {
            CurrentTheme = "Light";
            WebAnalyticsEnabled = true;
            ShowNewsItems = true;
            IsSetDuringHighContrast = false; 
        }
    }
}
