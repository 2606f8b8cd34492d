using System.IO;
using System.Reflection;
using TaldeRel.Controller;
using TaldeRel.Model;
using TaldeRel.Service.INI;
using Xunit;

namespace TaldeRel.Tests
{
    /// <summary>
    /// The settings file as the program keeps it: INIService's own path, values encrypted there.
    /// </summary>
    public class SettingsTests
    {
        private readonly INIService iniService = new INIService();

        public SettingsTests()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(iniService.FilePath.Replace('\\', '/')));
            File.Delete(iniService.FilePath.Replace('\\', '/'));
        }

        private string FileText => File.ReadAllText(iniService.FilePath.Replace('\\', '/'));

        [Fact]
        public void SetSettingsThenGetSettingsGivesBackEveryValueEncryptedOnDisk()
        {
            var controller = new SettingsController();
            var settings = new SettingsModel();
            foreach (var field in typeof(SettingsModel).GetFields())
                field.SetValue(settings, "value of " + field.Name);

            controller.SetSettings(settings);
            var read = controller.GetSettings();

            foreach (var field in typeof(SettingsModel).GetFields())
            {
                Assert.Equal("value of " + field.Name, field.GetValue(read));
                Assert.Contains(field.Name + "=", FileText);
            }
            Assert.DoesNotContain("value of", FileText);
        }

        [Fact]
        public void SinglePropSetSettingsChangesOneKeyAndLeavesTheOthers()
        {
            var controller = new SettingsController();
            var settings = controller.GetSettings();
            settings.LocalIP = "127.0.0.1";
            settings.CustomerNo = "100100";
            settings.IsLocal = "true";
            controller.SetSettings(settings);

            controller.SinglePropSetSettings("LocalIP", "127.0.0.2");

            var read = controller.GetSettings();
            Assert.Equal("127.0.0.2", read.LocalIP);
            Assert.Equal("100100", read.CustomerNo);
            Assert.Equal("true", read.IsLocal);
        }

        [Fact]
        public void SignSettingsGoThroughTheSameFile()
        {
            iniService.SetObjectValue_Reflection(new SignModel
            {
                Pin = "1234",
                TimeStampAccount = "hesap",
                TimeStampUrl = "http://127.0.0.1/ts",
                TimeStampPassword = "sifre",
                UseTimeStamp = "True"
            });

            var read = (SignModel)new INIService().GetObjectValue_Reflection(new SignModel());

            Assert.Equal("1234", read.Pin);
            Assert.True(System.Convert.ToBoolean(read.UseTimeStamp));
            Assert.Equal("http://127.0.0.1/ts", read.TimeStampUrl);
        }

        [Fact]
        public void MissingKeysReadAsDefaultsAndNoFieldIsLeftNull()
        {
            Assert.Equal("yok", iniService.GetValue("NoSuchKey", "yok"));

            var read = (SettingsModel)iniService.GetObjectValue_Reflection(new SettingsModel());

            foreach (var field in typeof(SettingsModel).GetFields(BindingFlags.Public | BindingFlags.Instance))
                Assert.Equal("", field.GetValue(read));
        }
    }
}
