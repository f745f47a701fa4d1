/*
 * Checks that XmlSerializer turns a TAHSILATLAR document into one TAHSILAT object per element,
 * with numbers, text and dates parsed into their typed fields.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace GalbeLor.Finance.Model.Tests
{
    public class ImportTests
    {
        [Fact]
        public void TahsilatlarReadsEachRow()
        {
            const string xml = @"<TAHSILATLAR>
  <TAHSILAT><LNGKOD>7</LNGKOD><TXTMUSTERIKOD>M001</TXTMUSTERIKOD><DBLTUTAR>1250.75</DBLTUTAR><TRHISLEMTARIHI>2026-11-02T00:00:00</TRHISLEMTARIHI></TAHSILAT>
  <TAHSILAT><LNGKOD>8</LNGKOD><TXTMUSTERIKOD>M002</TXTMUSTERIKOD><DBLTUTAR>300</DBLTUTAR><TRHISLEMTARIHI>2026-11-03T00:00:00</TRHISLEMTARIHI></TAHSILAT>
</TAHSILATLAR>";

            // StringReader feeds the inline XML to the serializer without a file.
            var doc = (TAHSILATLAR)new XmlSerializer(typeof(TAHSILATLAR)).Deserialize(new StringReader(xml));

            Assert.Equal(2, doc.TAHSILAT.Count);
            Assert.Equal(7, doc.TAHSILAT[0].LNGKOD);
            Assert.Equal("M001", doc.TAHSILAT[0].TXTMUSTERIKOD);
            // XML number text always uses a decimal point, so 1250.75 parses the same under any
            // culture.
            Assert.Equal(1250.75, doc.TAHSILAT[0].DBLTUTAR);
            Assert.Equal(new DateTime(2026, 11, 2), doc.TAHSILAT[0].TRHISLEMTARIHI);
            Assert.Equal(8, doc.TAHSILAT[1].LNGKOD);
            Assert.Equal("M002", doc.TAHSILAT[1].TXTMUSTERIKOD);
        }
    }
}
