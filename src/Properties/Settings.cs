using System.Configuration;

namespace ScanHelper.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            // Mono saves an empty value for each setting still at its default, which the next
            // start then reads back; assigning every value to itself makes it save the real one.
            this.SettingsSaving += (sender, e) =>
            {
                foreach (SettingsProperty property in this.Properties)
                    this[property.Name] = this[property.Name];
            };
        }
    }
}
