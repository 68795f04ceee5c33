namespace symeTra.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            // Mono's settings provider saves a setting that still holds its default value as an empty value, so the
            // next start would read "" (or no number) instead of the default: every value is set again before saving.
            this.SettingsSaving += (sender, e) =>
            {
                foreach (global::System.Configuration.SettingsProperty property in this.Properties)
                    this[property.Name] = this[property.Name];
            };
        }
    }
}
