/*
 * Checks three static helpers by their results: ConvertColor on an R;G;B triple and a colour name,
 * the Encriptar2/DesEncriptar2 round trip, and ReadSetting on absent and present keys.
 */
using System.Drawing;
using Common.Cache;
using Xunit;

namespace Tests
{
    public class CacheTests
    {
        [Fact]
        public void ConvertColorReadsRgbAndNames()
        {
            // Compared through ToArgb, because a named colour and an equal FromArgb colour are not
            // Equal as Color values.
            Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), ConfigurarApp.ConvertColor("10;20;30").ToArgb());
            Assert.Equal(Color.Red.ToArgb(), ConfigurarApp.ConvertColor("Red").ToArgb());
        }

        [Fact]
        public void Encriptar2GivesBackTheText()
        {
            var hidden = Seguridad.Encriptar2("clave secreta");
            Assert.NotEqual("clave secreta", hidden);
            Assert.Equal("clave secreta", Seguridad.DesEncriptar2(hidden));
        }

        [Fact]
        public void ReadSettingOfAnAbsentKeyIsNotFound()
        {
            Assert.Equal("Not Found", ConfigurarApp.ReadSetting("no-such-key"));
            Assert.Equal("ERP", ConfigurarApp.ReadSetting("AppCode"));
        }
    }
}
