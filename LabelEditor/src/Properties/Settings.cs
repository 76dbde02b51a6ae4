using System.Configuration;

namespace LabelEditor.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono's settings provider writes only the values changed in this instance and leaves the others empty in
        /// user.config, so every value is marked changed before saving.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsProperty property in Properties)
                this[property.Name] = this[property.Name];
            base.Save();
        }
    }
}
