using System.Data;
using DataServer;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The T-SQL rules the program's SQL rests on, as the configured database answers them through
    /// SqlBase: amounts as Spanish text ('N2'), '+' joining text, and the '0,00' test of a paid balance.
    /// </summary>
    public class SqlDialectTests
    {
        [Fact]
        public void AmountsFormatInSpanishAndPlusJoinsText()
        {
            TestDatabase.Fresh();
            DataTable dt = new SqlBase().SqlSelect("Reglas", @"
                SELECT FORMAT((CONVERT(DECIMAL(12,2),(1234.5))),'N2')+' €' Total,
                       '00'+'/'+ISNULL(NULL,'')+'/'+'A' Num, 2+3 Suma,
                       CASE WHEN format((CONVERT(DECIMAL(12,2),(121.5))-121.5),'N2')='0,00' THEN 1 ELSE 0 END Pagado");
            Assert.Equal("1.234,50 €", dt.Rows[0]["Total"]);
            Assert.Equal("00//A", dt.Rows[0]["Num"]);
            Assert.Equal(5m, dt.Rows[0]["Suma"]);
            Assert.Equal(1m, dt.Rows[0]["Pagado"]);
        }
    }
}
