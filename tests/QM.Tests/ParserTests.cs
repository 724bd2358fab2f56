using System;
using System.Globalization;
using System.Threading;
using QM.Utils;
using Xunit;

namespace QM.Tests
{
    // Parser's number and date readings, under a month-first (en-US) thread culture.
    public class ParserTests
    {
        static T InUS<T>(Func<T> read)
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try { return read(); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void GetDecimalReadsAPointAndASign()
        {
            Assert.Equal(-1.5m, InUS(() => Parser.GetDecimal("-1.5")));
        }

        [Fact]
        public void GetDateValueExactReadsTheGivenFormatBeforeTheCulturePattern()
        {
            Assert.Equal(new DateTime(2020, 4, 3), InUS(() => Parser.GetDateValueExact("03/04/2020", "dd/MM/yyyy")));
        }

        [Fact]
        public void GetDateValueExactReadsWithTheGivenCulture()
        {
            Assert.Equal(new DateTime(2020, 12, 31), InUS(() => Parser.GetDateValueExact("31 Dezember 2020", "dd MMMM yyyy", new CultureInfo("de-DE"))));
        }

        [Fact]
        public void GetDateValueExactRejectsTextThatIsNoDate()
        {
            Assert.Throws<FormatException>(() => InUS(() => Parser.GetDateValueExact("soon", "dd/MM/yyyy")));
        }
    }
}
