/*
 * Checks SettingsDataHandler from outside. Values saved to xml load back unchanged. The full
 * settings block and the display-only block have the expected bytes. The eeprom image has one
 * display block per listed xml-file. Every test writes only into its own random temporary folder,
 * which Dispose deletes with everything in it.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace LantaLor.Tests
{
    public class SettingsDataHandlerTests : IDisposable
    {
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private string TempFile(string name)
        {
            return Path.Combine(dir, name);
        }

        // A settings set in which every field differs from the constructor's default and from its neighbours.
        private static SettingsDataHandler Filled(byte displayId)
        {
            // Each field gets a distinct non-default value, so a field written to the wrong offset
            // or left out shows up as a byte mismatch.
            SettingsDataHandler h = new SettingsDataHandler();
            h.settingsData.DisplayID = displayId;
            h.settingsData.xResolution = 800;
            h.settingsData.yResolution = 480;
            h.settingsData.PixelClock = 33000;
            h.settingsData.HorizontalSyncWidth = 1;
            h.settingsData.VerticalSyncWidth = 2;
            h.settingsData.HorizontalFrontPorch = 3;
            h.settingsData.HorizontalBackPorch = 4;
            h.settingsData.VerticalFrontPorch = 5;
            h.settingsData.VerticalBackPorch = 6;
            h.settingsData.Datalines = 24;
            h.settingsData.acb = 9;
            h.settingsData.acbi = 10;
            h.settingsData.LcdConfigFlags.InvertVerticalSync = true;
            h.settingsData.LcdConfigFlags.InvertPixelClock = true;
            h.settingsData.LcdConfigFlags.ActivePassiveMatrix = true;
            h.settingsData.LcdConfigFlags.BacklightEnableGPIO = "C";
            h.settingsData.LcdConfigFlags.InvertBacklightEnable = true;
            h.settingsData.gpioDirection.gpioA = true;
            h.settingsData.gpioDirection.gpioC = true;
            h.settingsData.gpioDirection.gpioI = true;
            h.settingsData.gpioState.gpioB = true;
            h.settingsData.gpioState.gpioH = true;
            h.settingsData.hardwareConfigFlags.SilentMode = true;
            h.settingsData.hardwareConfigFlags.UpdateViaSDMMC = true;
            h.settingsData.hardwareConfigFlags.LcdMode = true;
            h.settingsData.hardwareConfigFlags.LockConsole = true;
            // The quote, angle brackets and ampersand are characters that xml must escape, so the
            // round trip also checks escaping.
            h.settingsData.commentText = "7\" panel <test> & more";
            return h;
        }

        [Fact]
        public void SaveConfigThenLoadConfigGivesBackEveryField()
        {
            SettingsDataHandler saved = Filled(7);
            string xml = TempFile("config.xml");
            saved.SaveDataToXml(xml);

            SettingsDataHandler loaded = new SettingsDataHandler();
            loaded.LoadDataFromXml(xml);

            // One comparison covers the whole settings structure, including the nested flag and
            // GPIO groups.
            Assert.Equal(saved.settingsData, loaded.settingsData);
        }

        [Fact]
        public void GenerateSettingsblockWritesTheFull44ByteLayout()
        {
            SettingsDataHandler h = Filled(7);
            // Length is written as the first byte of the block, so the expected data starts with
            // 44.
            h.settingsData.Length = 44;
            string bin = TempFile("settings.bin");
            h.GenerateSettingsBin(false, bin);

            // Values wider than a byte are written low byte first. For example 480 is 0x01E0 and
            // appears as 0xE0, 0x01, and 33000 is 0x80E8 and appears as 0xE8, 0x80.
            byte[] expected =
            {
                44, 7, (byte)'D', (byte)'H',
                0xE0, 0x01,             // Y 480
                0x20, 0x03,             // X 800
                0xA5, 0x09,             // IVS, IPC, ActPas, backlight 'C' (3 << 7), IBL (bit 11)
                0xE8, 0x80,             // PixelClock 33000
                2, 0, 1, 0,             // VSW, HSW
                4, 0, 3, 0,             // HBP, HFP
                6, 0, 5, 0,             // VBP, VFP
                10, 9,                  // acbi, acb
                24, 0,                  // Datalines
                0, 0, 0, 0,             // reserved
                0x05, 0x01, 0, 0,       // GPIO direction A, C, I
                0x82, 0x00, 0, 0,       // GPIO state B, H
                0x85, 0x01, 0, 0,       // SilentMode, SDMMC, LcdMode, LockConsole
            };
            Assert.Equal(expected, File.ReadAllBytes(bin));
        }

        [Fact]
        public void GenerateOnlyDisplaySettingsblockWritesTheFirst32BytesAndNothingMore()
        {
            SettingsDataHandler h = Filled(7);
            string bin = TempFile("settings.bin");
            h.GenerateSettingsBin(false, bin);
            byte[] full = File.ReadAllBytes(bin);

            // Same file again: the shorter block replaces the longer one.
            h.GenerateSettingsBin(true, bin);

            // If the second write only overwrote the start of the file, the last 12 bytes of the
            // 44-byte block would remain. Equality with the first 32 bytes shows the file was cut
            // to the shorter length.
            Assert.Equal(full.Take(32).ToArray(), File.ReadAllBytes(bin));
        }

        [Fact]
        public void BlankBacklightLetterSetsNoBacklightBits()
        {
            SettingsDataHandler h = Filled(7);
            h.settingsData.LcdConfigFlags.BacklightEnableGPIO = String.Empty;

            // The expected value is the 0x09A5 flags word of the full-layout test with the 3 << 7
            // backlight bits (0x180) removed: 0x09A5 − 0x0180 = 0x0825, leaving the other flags as
            // they were.
            Assert.Equal(0x0825, h.GetUShortLCDflags());
        }

        [Fact]
        public void EepromImageHoldsOneDisplayBlockPerFileInListOrder()
        {
            string first = TempFile("first.xml");
            string second = TempFile("second.xml");
            // The first file has DisplayID 2 and the second has 1, so blocks sorted by ID would
            // come out in the wrong order; only list order passes.
            Filled(2).SaveDataToXml(first);
            SettingsDataHandler other = Filled(1);
            other.settingsData.xResolution = 1024;
            other.settingsData.LcdConfigFlags.BacklightEnableGPIO = "H";
            other.SaveDataToXml(second);

            string eeprom = TempFile("eeprom.bin");
            // The empty entry between the two paths must be skipped, because the expected image
            // holds only two blocks.
            new SettingsDataHandler().GenerateSettingsEeprom(eeprom, new[] { first, String.Empty, second });

            // Each expected block comes from loading the same xml-file and writing a display-only
            // block, so the image is checked against the handler's own 32-byte output.
            byte[] expected = DisplayBlock(first).Concat(DisplayBlock(second)).ToArray();
            // Two files of 32 bytes each give 64 bytes, which confirms that nothing was written
            // for the empty path.
            Assert.Equal(64, expected.Length);
            Assert.Equal(expected, File.ReadAllBytes(eeprom));
        }

        private byte[] DisplayBlock(string xml)
        {
            SettingsDataHandler h = new SettingsDataHandler();
            h.LoadDataFromXml(xml);
            // The bin name is built from the xml name, so the two reference blocks go to separate
            // files and the second does not overwrite the first.
            string bin = TempFile(Path.GetFileName(xml) + ".bin");
            h.GenerateSettingsBin(true, bin);
            return File.ReadAllBytes(bin);
        }
    }
}
