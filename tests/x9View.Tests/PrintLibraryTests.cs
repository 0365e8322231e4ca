/*
 * Checks that ampERR turns a known engine code into its message and an unknown code into a
 * fallback text that carries the number.
 */
using Xunit;

namespace x9View.Tests
{
    public class PrintLibraryTests
    {
        [Fact]
        public void EngineCodeBecomesItsMessage()
        {
            Assert.Equal("IRD Print not installed or configured for printer", new MelsaRia.IRDPrint.ampERR(MelsaRia.IRDPrint.ampERR.NOXIP).ToString());
            Assert.Equal("unrecognized error, 99999", new MelsaRia.IRDPrint.ampERR(99999).ToString());
        }
    }
}
