/*
 * Supplies the application-scoped QLTDHConnectionString that the table adapters open, through one
 * synchronized shared instance; when configuration gives no value it is an empty string.
 */
using System.Configuration;

namespace CTDT_CN_CapNhatCTDT.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.ConnectionString)]
        [DefaultSettingValue("")]
        public string QLTDHConnectionString
        {
            get { return (string)this["QLTDHConnectionString"]; }
        }
    }
}
