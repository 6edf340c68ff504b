/*
 * Checks that Crc16Ccitt seeded with zeros gives 0x31C3 over the nine ASCII digits 1 to 9.
 */
using System.Text;
using Xunit;

namespace NW.Tests
{
    public class CrcTests
    {
        [Fact]
        public void ZeroStartGivesTheCheckValue()
        {
            byte[] data = Encoding.ASCII.GetBytes("123456789");
            Assert.Equal(0x31C3, new Crc16Ccitt(InitialCrcValue.Zeros).ComputeChecksum(data, data.Length));
        }
    }
}
