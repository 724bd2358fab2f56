using QM.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QM.Entity.Managers
{
    public class SettingsManager : ManagerBase
    {
        public SettingsManager(DB dB) : base(dB) { }

        /// <summary>
        /// Gets one setting by name, set default to "" to allow for null checks
        /// </summary>
        /// <param name="name">Setting Name</param>
        /// <param name="defaultValue">Optional default value. Set null to get rid of null fail results</param>
        /// <returns></returns>
        public SETTINGS GetSetting(string name, string defaultValue = "")
        {
            // A lookup never returns null, because a missing setting is created on the spot.
            SETTINGS setting = _db.Database.Settings.FirstOrDefault(x => x.NAME == name);
            if (setting == null)
            {
                // The setting is stored with the default value, so a later call returns that value
                // even if a different default is passed.
                setting = new SETTINGS() { SETTINGID = Guid.NewGuid(), NAME = name, VALUE = defaultValue };
                _db.InsertEntity(setting);
            }

            return setting;
        }

        /// <summary>
        /// Gets a list of all settings
        /// </summary>
        /// <returns></returns>
        public List<SETTINGS> GetSettings()
        {
            return _db.Database.Settings.ToList();
        }

        /// <summary>
        /// Saves a setting to the SQLite database
        /// </summary>
        /// <param name="name">Name of the setting</param>
        /// <param name="value">Value of the setting</param>
        public void SaveSetting(string name, string value)
        {
            // GetSetting inserts a missing row first, so this always goes down the update path.
            SETTINGS setting = GetSetting(name);
            if(setting == null)
            {
                setting = new SETTINGS() { SETTINGID = Guid.NewGuid(), NAME = name, VALUE = value };
                _db.InsertEntity(setting);
            }
            else
            {
                setting.VALUE = value;
                _db.UpdateEntity(setting);
            }
        }

        /// <summary>
        /// Physically deletes a setting
        /// </summary>
        /// <param name="name">The setting anme to delete</param>
        public void DeleteSetting(string name)
        {
            SETTINGS setting = GetSetting(name);
            if (setting != null)
            {
                // GetSetting creates the row if it is missing, so a delete of an unknown name
                // still inserts it and then deletes it. The true argument is passed on to
                // DeleteEntity.
                _db.DeleteEntity(setting, true);
            }
        }

        /// <summary>
        /// A shared static instance used as a holder for setting names.
        /// </summary>
        public static SettingNames SettingNames = new SettingNames();
    }

    public class SettingNames
    {

    }
}
