using System.Globalization;
using System.Threading;
using CommonRanges;
using CommonSettings;
using QUAVIVEL.Eva;
using Xunit;

namespace Suite.Tests
{
    public class CommonTests
    {
        [Fact]
        public void CustomerCodeIsCheckedAgainstItsRange()
        {
            Assert.True(Ranges.CheckCustomerCode("65535"));
            Assert.False(Ranges.CheckCustomerCode("65536"));
            Assert.False(Ranges.CheckCustomerCode("-3"));
            Assert.False(Ranges.CheckCustomerCode("12a"));
        }

        [Fact]
        public void SettingsKeepAValueThroughSaveAndReloadAndScaleMoney()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            SuiteSettings.CurrencyDecimalDigits = 3;
            SuiteSettings.ComName = "/dev/ttyUSB7";
            SuiteSettings.Save();
            SuiteSettings.ComName = "COM9";
            SuiteSettings.Load();
            Assert.Equal("/dev/ttyUSB7", SuiteSettings.ComName);
            Assert.Equal("1.500", SuiteSettings.Valuta(1500));
            SuiteSettings.CurrencyDecimalDigits = 2;
            Assert.Equal(12.34, SuiteSettings.IntToDouble(1234));
        }

        [Fact]
        public void EvaDtsBlockLinesAreRecognisedInOrder()
        {
            Assert.Equal(EvaDTSParser.LineType.ltEva5First, EvaDTSParser.LineCheck("ID1*123*ABC"));
            Assert.Equal(EvaDTSParser.LineType.ltEva5_CA11, EvaDTSParser.LineCheck("CA11*1*2"));
            Assert.Equal(EvaDTSParser.LineType.ltEva5_LA1_0_11, EvaDTSParser.LineCheck("LA1*0*11*5"));
            Assert.Equal(EvaDTSParser.LineType.ltEva5Middle, EvaDTSParser.LineCheck("VA1*100*10"));
            Assert.Equal(EvaDTSParser.LineType.ltEva5Last, EvaDTSParser.LineCheck("EA7*1*2"));
            Assert.Equal(EvaDTSParser.LineType.ltError, EvaDTSParser.LineCheck("CA11*1*2"));
            Assert.Equal(EvaDTSParser.LineType.ltEva6First, EvaDTSParser.LineCheck("DXS*NIS0001*VA"));
            Assert.Equal(EvaDTSParser.LineType.ltEva6Middle, EvaDTSParser.LineCheck("ID1*1"));
            Assert.Equal(EvaDTSParser.LineType.ltEva6Last, EvaDTSParser.LineCheck("DXE*1*1"));
        }
    }
}
