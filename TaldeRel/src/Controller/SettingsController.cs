/*
 * Passes settings between callers and a single INIService held for the controller's lifetime,
 * either as whole SettingsModel objects in both directions or as one key and value at a time.
 */
using TaldeRel.Interface;
using TaldeRel.Model;
using TaldeRel.Service.INI;

namespace TaldeRel.Controller
{
    public class SettingsController
    {
        INIService iniService = new INIService();
        public SettingsModel GetSettings()
        {
            return (SettingsModel)iniService.GetObjectValue_Reflection(new SettingsModel());
        }

        public void SetSettings(SettingsModel settModel)
        {
            iniService.SetObjectValue_Reflection(settModel);
        }

        public void SinglePropSetSettings(string key, object value)
        {
            iniService.SetValue(key, value);
        }
    }
}
