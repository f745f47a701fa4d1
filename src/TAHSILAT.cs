/*
 * Shapes an XML document for XmlSerializer: a TAHSILATLAR root holding repeated TAHSILAT elements.
 * Each element carries collection fields as child elements named exactly like the properties.
 */
using Alpata.Model.General;
using System;
using System.Collections.Generic;

using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalbeLor.Finance.Model
{
    [XmlRoot("TAHSILATLAR")]
    public class TAHSILATLAR
    {
        /// <summary>
        /// XmlElement makes each list item a direct TAHSILAT child of the root with no wrapper
        /// element. An empty list writes no children.
        /// </summary>
        [XmlElement("TAHSILAT")]
        public List<TAHSILAT> TAHSILAT { get; set; }
    }

    public class TAHSILAT
    {
        /// <summary>
        /// Elements missing on read leave defaults: 0 for numbers, null for strings and
        /// DateTime.MinValue for dates. Date text must be in the xsd:dateTime form that
        /// XmlSerializer expects.
        /// </summary>
        public int LNGDISTKOD { get; set; }
        public int LNGYIL { get; set; }
        public int LNGKOD { get; set; }
        public int BYTTIP { get; set; }
        public int LNGISLEMTIP { get; set; }
        public int BYTACIKKAPALI { get; set; }
        public int LNGMUSTERIKOD { get; set; }
        public string TXTMUSTERIKOD { get; set; }
        public string TXTSTKOD { get; set; }
        public int LNGSTKOD { get; set; }

        public int LNGTAHSILATSTKOD { get; set; }
        public string TXTMAKBUZNO { get; set; }
        public string TXTBELGENO { get; set; }
        public string TXTACIKLAMA { get; set; }
        public double DBLTUTAR { get; set; }
        public int BYTBAKIYEKOD { get; set; }
        public int BYTGIRISTIP { get; set; }
        public int BYTBASIMDURUM { get; set; }
        public int BYTDURUM { get; set; }
        public int BYTODENDI { get; set; }
        public string TXTBANKA { get; set; }
        public string TXTBANKASUBE { get; set; }
        public string TXTESASBORCLU { get; set; }
        public string TXTKESIDEYERI { get; set; }
        public string TXTCEKNO { get; set; }
        public string TXTKARTNO { get; set; }
        public DateTime TRHSONISLEMTARIHI { get; set; }
        public int LNGSONKULLANICIKOD { get; set; }
        public DateTime TRHILKISLEMTARIHI { get; set; }
        public int LNGILKKULLANICIKOD { get; set; }
        public string TXTREFERANS { get; set; }
        /// <summary>
        /// LNGFATURAKOD is a string, so its text is read as is and not parsed as a number.
        /// </summary>
        public string LNGFATURAKOD { get; set; }
        public string TXTHESAPNO { get; set; }
        public double DBLBELGEDOVIZKUR { get; set; }
        public string TXTBELGEPARABIRIMI { get; set; }
        public DateTime TRHISLEMTARIHI { get; set; }
        public DateTime TRHVADETARIHI { get; set; }
        public DateTime TRHODEMETARIHI { get; set; }
    }

}
