using Xunit;

namespace Lorvolin.Bus.AdminConsole.AcFileIO.Tests {
    // The two hooks that a deriving handler calls, reached through a subclass as such a handler would.
    public class DeriverHookTests {

        class Gxd400Handler : DataFileGxd400V10x {
            public unsafe ushort Sum(byte* dataPtr, uint uiDataSize) {
                return SETUP_SumValue(dataPtr, uiDataSize);
            }
        }

        class Nv300Handler : DataFileNv300 {
            public uint SetupVersionOf(int len) {
                return CheckSizeBinNv3(len);
            }
        }

        // Copies data to an odd or an even address and sums it there.
        static unsafe ushort SumAt(byte[] data, bool oddStart) {
            byte[] buf = new byte[data.Length + 1];
            fixed (byte* b = buf) {
                byte* p = b + ((((long)b & 1) == 1) == oddStart ? 0 : 1);
                for (int i = 0; i < data.Length; i++) {
                    p[i] = data[i];
                }
                return new Gxd400Handler().Sum(p, (uint)data.Length);
            }
        }

        // Words are little-endian; at an odd start the first byte is a high byte. One block sum is
        // inverted and then inverted again at the end, so it comes back as the plain sum.
        [Theory]
        [InlineData(new byte[] { 0x01, 0x02, 0x03, 0x04 }, false, 0x0604)] // 0x0201 + 0x0403
        [InlineData(new byte[] { 0x01, 0x02, 0x03 }, false, 0x0204)]       // 0x0201 + odd tail 0x03
        [InlineData(new byte[] { 0x01, 0x02, 0x03 }, true, 0x0402)]        // 0x0100 + 0x0302
        public void SetupSumAddsWordsByAlignment(byte[] data, bool oddStart, int expected) {
            Assert.Equal(expected, SumAt(data, oddStart));
        }

        [Fact]
        public void SetupSumInvertsEachBlockOf32KiB() {
            // Block one, 32768 bytes of 0xff, sums to 0xffff and inverts to 0x0000; block two, two
            // zero bytes, inverts to 0xffff. 0x0000 + 0xffff = 0xffff, inverted at the end: 0x0000.
            // Summed as one block the same bytes would give 0xffff.
            byte[] data = new byte[32768 + 2];
            for (int i = 0; i < 32768; i++) {
                data[i] = 0xff;
            }
            Assert.Equal(0x0000, SumAt(data, false));
        }

        [Fact]
        public unsafe void SetupSumOfNullAddressIs0xffff() {
            Assert.Equal(0xffff, new Gxd400Handler().Sum(null, 4));
        }

        [Theory]
        [InlineData(103268, 65533u)]
        [InlineData(103300, 65533u)]
        [InlineData(103256, 65534u)]
        [InlineData(103257, 65535u)]
        public void Nv300LengthMapsToSetupVersion(int len, uint setupVersion) {
            Assert.Equal(setupVersion, new Nv300Handler().SetupVersionOf(len));
        }
    }
}
