/*
 * Exercises SetSerial's file helpers against the working directory: a setting round trip through
 * set.config, including a missing and a malformed file, and line appends through writeTxtFile.
 */
using System;
using System.IO;
using RemoteDebug.DataSerial;
using RemoteDebug.Entity;
using Xunit;

// Under Mono set.config and writeTxtFile's files land in the working directory. The tests that
// touch them stay in this one class, so they never run in parallel.
public class SetSerialTests
{
    static ComSetting NewSetting(double lon, double lat, int zoom)
    {
        // Passing true lets Activator call ComSetting's non-public constructor, so each test
        // builds its own instance instead of going through SingleSet.
        var setting = (ComSetting)Activator.CreateInstance(typeof(ComSetting), true);
        GC.SuppressFinalize(setting); // the finalizer saves the singleton, which tests leave unset
        setting.Lon = lon;
        setting.Lat = lat;
        setting.Zoom = zoom;
        return setting;
    }

    [Fact]
    public void SettingIsWrittenAndReadBack()
    {
        File.Delete("set.config");
        try
        {
            var read = NewSetting(0, 0, 0);
            // With set.config deleted, readSetting reports false.
            Assert.False(SetSerial.readSetting(ref read));

            SetSerial.writeSetting(NewSetting(116.5, 39.25, 12));
            Assert.True(SetSerial.readSetting(ref read));
            Assert.Equal(new object[] { 116.5, 39.25, 12 }, new object[] { read.Lon, read.Lat, read.Zoom });

            // After a second write the read returns the new values, not the first ones.
            SetSerial.writeSetting(NewSetting(-3.5, 51, 7));
            Assert.True(SetSerial.readSetting(ref read));
            Assert.Equal(new object[] { -3.5, 51.0, 7 }, new object[] { read.Lon, read.Lat, read.Zoom });

            // A Zoom that is not a number makes the read return false rather than throw.
            File.WriteAllText("set.config", "<set><Lon>1</Lon><Lat>2</Lat><Zoom>far</Zoom></set>");
            Assert.False(SetSerial.readSetting(ref read));
        }
        finally
        {
            File.Delete("set.config");
        }
    }

    [Fact]
    public void LinesAreAppendedAndFailedWritesDropped()
    {
        File.Delete("lines.txt");
        try
        {
            SetSerial.writeTxtFile("lines.txt", "first");
            SetSerial.writeTxtFile("lines.txt", "second");
            Assert.Equal(new[] { "first", "second" }, File.ReadAllLines("lines.txt"));

            // writeFile into a folder that does not exist returns without throwing and does not
            // create the folder.
            SetSerial.writeFile(Path.Combine("no-such-folder", "lines.txt"), "lost");
            Assert.False(Directory.Exists("no-such-folder"));
        }
        finally
        {
            File.Delete("lines.txt");
        }
    }
}
