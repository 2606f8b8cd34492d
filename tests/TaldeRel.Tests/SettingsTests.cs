/*
 * Exercises the settings file through SettingsController and INIService's reflection-based object
 * methods. Each test starts with no file: the constructor uses INIService's FilePath with '\'
 * turned into '/', creates its folder, keeps any existing text and deletes the file. Dispose
 * writes the kept text back, so the program's own settings survive the run.
 */
using System;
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
    public class SettingsTests : IDisposable
    {
        private readonly INIService iniService = new INIService();

        private readonly string path, saved;

        public SettingsTests()
        {
            // Turning '\' into '/' lets File and Directory calls use the path on a system where
            // '/' separates folders.
            path = iniService.FilePath.Replace('\\', '/');
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            saved = File.Exists(path) ? File.ReadAllText(path) : null;
            // With the file gone, every test begins from missing keys.
            File.Delete(path);
        }

        // The file is the program's own: what a run had in it is put back.
        public void Dispose()
        {
            // When there was no file before, the one the test wrote is left in place.
            if (saved != null)
                File.WriteAllText(path, saved);
        }

        private string FileText => File.ReadAllText(path);

        [Fact]
        public void SetSettingsThenGetSettingsGivesBackEveryValueEncryptedOnDisk()
        {
            var controller = new SettingsController();
            var settings = new SettingsModel();
            // Each field gets a distinct text, so a swapped, dropped or misnamed key shows up in
            // the round trip.
            foreach (var field in typeof(SettingsModel).GetFields())
                field.SetValue(settings, "value of " + field.Name);

            controller.SetSettings(settings);
            var read = controller.GetSettings();

            foreach (var field in typeof(SettingsModel).GetFields())
            {
                Assert.Equal("value of " + field.Name, field.GetValue(read));
                Assert.Contains(field.Name + "=", FileText);
            }
            // Key names appear on disk but no value text does, which shows that the values are
            // stored encrypted.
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

            // The other two keys are checked afterwards to show that only LocalIP was rewritten.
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

            // A new INIService reads the values back, so the result comes from the file and not
            // from iniService's state.
            var read = (SignModel)new INIService().GetObjectValue_Reflection(new SignModel());

            Assert.Equal("1234", read.Pin);
            // UseTimeStamp is kept as text, and "True" must survive the round trip as a parsable
            // boolean.
            Assert.True(System.Convert.ToBoolean(read.UseTimeStamp));
            Assert.Equal("http://127.0.0.1/ts", read.TimeStampUrl);
        }

        [Fact]
        public void MissingKeysReadAsDefaultsAndNoFieldIsLeftNull()
        {
            Assert.Equal("yok", iniService.GetValue("NoSuchKey", "yok"));

            var read = (SettingsModel)iniService.GetObjectValue_Reflection(new SettingsModel());

            // With the file deleted in the constructor, every field must read as "" and not as
            // null.
            foreach (var field in typeof(SettingsModel).GetFields(BindingFlags.Public | BindingFlags.Instance))
                Assert.Equal("", field.GetValue(read));
        }
    }
}
