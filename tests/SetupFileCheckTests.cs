/*
 * Writes files of a chosen length, version word and optional marker into a fresh folder under the
 * temp path, then checks the code that IsValidSetupFile returns for each handler: 3000 for OK,
 * 3028 for a bad version, 3026 for a bad size, and 3019 or 3021 for a missing folder or file.
 * xUnit makes a new instance for each test, so each test gets its own folder from the constructor
 * and loses it, with its contents, in Dispose.
 */
using System;
using System.IO;
using Xunit;

namespace Lorvolin.Bus.AdminConsole.AcFileIO.Tests {
    // Setup files checked through DataFileCtrl.IsValidSetupFile, on files written to a temporary folder.
    public class SetupFileCheckTests : IDisposable {
        /// <summary>
        /// A random name keeps one test's files apart from another's, even when tests run in
        /// parallel.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public SetupFileCheckTests() {
            Directory.CreateDirectory(dir);
        }

        public void Dispose() {
            // The true argument also deletes the files that Write left in the folder.
            Directory.Delete(dir, true);
        }

        // A file of len bytes: the version word big-endian at offset 4, the GXD400 marker 0xfc01
        // little-endian at offset 6.
        string Write(int len, int version, bool marker = false) {
            // Bytes other than the version and the marker stay zero.
            byte[] data = new byte[len];
            // The cast to byte keeps only the low eight bits, so version 65533 (0xFFFD) gives 0xFF
            // at offset 4 and 0xFD at offset 5.
            data[4] = (byte)(version >> 8);
            data[5] = (byte)version;
            if (marker) {
                data[6] = 0x01;
                data[7] = 0xfc;
            }
            // Each call gets a new file name, so files written in one test never overwrite each
            // other.
            string path = Path.Combine(dir, Path.GetRandomFileName());
            File.WriteAllBytes(path, data);
            return path;
        }

        [Fact]
        public void Gxd400V10xAcceptsItsSetupFile() {
            DataFileGxd400V10x gxd400 = new DataFileGxd400V10x();
            // Version 0 is written here, so the result rests on the marker and the length alone.
            Assert.Equal(3000, gxd400.IsValidSetupFile(Write(113512, 0, true)));
        }

        [Theory]
        [InlineData(113512, false, 3028)] // no marker
        [InlineData(113511, true, 3026)]  // one byte short
        public void Gxd400V10xChecksMarkerAndLength(int len, bool marker, int expected) {
            DataFileCtrl dataFile = new DataFileGxd400V10x();
            Assert.Equal(expected, dataFile.IsValidSetupFile(Write(len, 0, marker)));
        }

        // For each handler: its own version and length, an earlier generation's, a later version
        // with an unknown length (the version is checked first), and its own version with a
        // length that it does not know.
        [Theory]
        [InlineData(typeof(DataFileNv2V12x), 65533, 30268, 3000)]
        [InlineData(typeof(DataFileNv2V12x), 65534, 27920, 3000)]
        [InlineData(typeof(DataFileNv2V12x), 65532, 35144, 3028)]
        [InlineData(typeof(DataFileNv2V12x), 65533, 35144, 3026)]
        [InlineData(typeof(DataFileNv2V13x), 65532, 35144, 3000)]
        [InlineData(typeof(DataFileNv2V13x), 65534, 27920, 3000)]
        [InlineData(typeof(DataFileNv2V13x), 65531, 35168, 3028)]
        [InlineData(typeof(DataFileNv2V13x), 65532, 35168, 3026)]
        [InlineData(typeof(DataFileNv2V15x), 65531, 35168, 3000)]
        [InlineData(typeof(DataFileNv2V15x), 65534, 30268, 3000)]
        [InlineData(typeof(DataFileNv2V15x), 65530, 100000, 3028)]
        [InlineData(typeof(DataFileNv2V15x), 65531, 100000, 3026)]
        [InlineData(typeof(DataFileNd4V31x), 65531, 96160, 3000)]
        [InlineData(typeof(DataFileNd4V31x), 65534, 93820, 3000)]
        [InlineData(typeof(DataFileNd4V31x), 65530, 96424, 3028)]
        [InlineData(typeof(DataFileNd4V31x), 65531, 96424, 3026)]
        [InlineData(typeof(DataFileNd4V32x), 65530, 96424, 3000)]
        [InlineData(typeof(DataFileNd4V32x), 65532, 93820, 3000)]
        [InlineData(typeof(DataFileNd4V32x), 65528, 97776, 3028)]
        [InlineData(typeof(DataFileNd4V32x), 65530, 97776, 3026)]
        [InlineData(typeof(DataFileNd4V33x), 65528, 97776, 3000)]
        [InlineData(typeof(DataFileNd4V33x), 65533, 96160, 3000)]
        [InlineData(typeof(DataFileNd4V33x), 65529, 97776, 3000)] // both of V3.3x's versions
        [InlineData(typeof(DataFileNd4V33x), 65527, 100000, 3028)]
        [InlineData(typeof(DataFileNd4V33x), 65528, 100000, 3026)]
        [InlineData(typeof(DataFileNd4V41x), 65527, 97776, 3000)]
        [InlineData(typeof(DataFileNd4V41x), 65534, 96424, 3000)]
        [InlineData(typeof(DataFileNd4V41x), 65526, 100000, 3028)]
        [InlineData(typeof(DataFileNd4V41x), 65527, 100000, 3026)]
        public void HandlerChecksVersionThenLength(Type handler, int version, int len, int expected) {
            // Activator needs a public parameterless constructor on each handler, and the cast
            // calls the check through the base class.
            DataFileCtrl dataFile = (DataFileCtrl)Activator.CreateInstance(handler);
            Assert.Equal(expected, dataFile.IsValidSetupFile(Write(len, version)));
        }

        [Fact]
        public void EntryReportsMissingFolderMissingFileAndShortFile() {
            DataFileCtrl dataFile = new DataFileNv2V12x();
            // The folder named none does not exist, so the directory check answers 3019 before the
            // file is looked for.
            Assert.Equal(3019, dataFile.IsValidSetupFile(Path.Combine(dir, "none", "setup.bin")));
            // The folder exists but holds no setup.bin, so the file check answers 3021.
            Assert.Equal(3021, dataFile.IsValidSetupFile(Path.Combine(dir, "setup.bin")));
            // Seven zero bytes: the handler would read version 0 and answer 3028.
            Assert.Equal(3026, dataFile.IsValidSetupFile(Write(7, 0)));
        }
    }
}
