/*
 * Holds one shared Settings object whose properties read and write the ApplicationSettingsBase
 * store by name, each returning its attribute default until a value is stored.
 */
using System.Configuration;

namespace LiveTranslator.Properties
{
    /// <summary>
    /// The user's settings, kept between runs by the settings provider.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the new instance so its indexer can be used from several threads, and
        /// every caller of GetInstance gets this same object.
        /// </summary>
        private static readonly Settings instance = (Settings)Synchronized(new Settings());

        public static Settings GetInstance()
        {
            return instance;
        }

        [UserScopedSetting, DefaultSettingValue("en")]
        public string AppLanguage
        {
            get { return (string)this[nameof(AppLanguage)]; }
            set { this[nameof(AppLanguage)] = value; }
        }

        /// <summary>
        /// Application-scoped and without a setter, so the value comes from the application's
        /// configuration rather than from anything the user saves.
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string creem_product_id
        {
            get { return (string)this[nameof(creem_product_id)]; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UserName
        {
            get { return (string)this[nameof(UserName)]; }
            set { this[nameof(UserName)] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Mobile
        {
            get { return (string)this[nameof(Mobile)]; }
            set { this[nameof(Mobile)] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Email
        {
            get { return (string)this[nameof(Email)]; }
            set { this[nameof(Email)] = value; }
        }
    }
}
