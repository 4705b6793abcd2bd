/*
 * Holds one card's ID and source text, either empty or filled from a data row's CardID and Source
 * columns.
 */
using System;

namespace Selnotec.XmlDll.DatasInfo.DataLayer.DataClasses
{
    public class UnionCardSource
    {
        public string CardID;
        public string Source;

        public UnionCardSource()
        {
        }

        public UnionCardSource(System.Data.DataRow dr)
        {
            this.CardID = Convert.ToString(dr["CardID"]);
            this.Source = Convert.ToString(dr["Source"]);
        }
    }
}
