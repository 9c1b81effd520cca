/*
 * Carries ten result sets, each in its own public list field with a nested row type. The lists are
 * fields without initializers, so each stays null until it is assigned. Sets 1, 3, 4, 6, 8 and 9
 * hold a single string Column1. Sets 2 and 7 share one column layout and sets 5 and 10 share
 * another, yet each set has its own class, so rows must be copied to move between lists.
 */
using System;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_SpHoleDailyWmsTestServerAuswertungReturnModel
    {
        public List<ResultSetModel1> ResultSet1;
        public class ResultSetModel1
        {
            public string Column1 { get; set; }
        }

        /// <summary>
        /// Its rows pair kPicklisteVorlage and cName with dStartZeit, dEndZeit, nAnzahlAuftraege,
        /// dSekunden and dMilliSec, and every column is nullable.
        /// </summary>
        public List<ResultSetModel2> ResultSet2;
        public class ResultSetModel2
        {
            public DateTime? dTimeStamp { get; set; }
            public string cName { get; set; }
            public int? kPicklisteVorlage { get; set; }
            public DateTime? dStartZeit { get; set; }
            public DateTime? dEndZeit { get; set; }
            public int? nAnzahlAuftraege { get; set; }
            /// <summary>
            /// Despite the d prefix, dSekunden and dMilliSec are int?, not DateTime.
            /// </summary>
            public int? dSekunden { get; set; }
            public int? dMilliSec { get; set; }
            /// <summary>
            /// This byte array is an ordinary column of a plain row class that has no EfBaseEntity
            /// base.
            /// </summary>
            public byte[] bRowversion { get; set; }
        }

        public List<ResultSetModel3> ResultSet3;
        public class ResultSetModel3
        {
            public string Column1 { get; set; }
        }

        public List<ResultSetModel4> ResultSet4;
        public class ResultSetModel4
        {
            public string Column1 { get; set; }
        }

        /// <summary>
        /// Its rows carry kBestellung, three nullable counts (nAnzahlWMSPackItem,
        /// nAnzahlWMSPackItemData, nAnzahlWarenlagerAusgaenge) and the same time and duration
        /// columns as ResultSet2.
        /// </summary>
        public List<ResultSetModel5> ResultSet5;
        public class ResultSetModel5
        {
            public DateTime? dTimeStamp { get; set; }
            public int? kBestellung { get; set; }
            public DateTime? dStartZeit { get; set; }
            public DateTime? dEndZeit { get; set; }
            public int? nAnzahlWMSPackItem { get; set; }
            public int? nAnzahlWMSPackItemData { get; set; }
            public int? nAnzahlWarenlagerAusgaenge { get; set; }
            public int? dSekunden { get; set; }
            public int? dMilliSec { get; set; }
            public byte[] bRowversion { get; set; }
        }

        public List<ResultSetModel6> ResultSet6;
        public class ResultSetModel6
        {
            public string Column1 { get; set; }
        }

        /// <summary>
        /// It has the same columns as ResultSetModel2 but is a separate type.
        /// </summary>
        public List<ResultSetModel7> ResultSet7;
        public class ResultSetModel7
        {
            public DateTime? dTimeStamp { get; set; }
            public string cName { get; set; }
            public int? kPicklisteVorlage { get; set; }
            public DateTime? dStartZeit { get; set; }
            public DateTime? dEndZeit { get; set; }
            public int? nAnzahlAuftraege { get; set; }
            public int? dSekunden { get; set; }
            public int? dMilliSec { get; set; }
            public byte[] bRowversion { get; set; }
        }

        public List<ResultSetModel8> ResultSet8;
        public class ResultSetModel8
        {
            public string Column1 { get; set; }
        }

        public List<ResultSetModel9> ResultSet9;
        public class ResultSetModel9
        {
            public string Column1 { get; set; }
        }

        /// <summary>
        /// It has the same columns as ResultSetModel5 but is a separate type.
        /// </summary>
        public List<ResultSetModel10> ResultSet10;
        public class ResultSetModel10
        {
            public DateTime? dTimeStamp { get; set; }
            public int? kBestellung { get; set; }
            public DateTime? dStartZeit { get; set; }
            public DateTime? dEndZeit { get; set; }
            public int? nAnzahlWMSPackItem { get; set; }
            public int? nAnzahlWMSPackItemData { get; set; }
            public int? nAnzahlWarenlagerAusgaenge { get; set; }
            public int? dSekunden { get; set; }
            public int? dMilliSec { get; set; }
            public byte[] bRowversion { get; set; }
        }
    }
}
