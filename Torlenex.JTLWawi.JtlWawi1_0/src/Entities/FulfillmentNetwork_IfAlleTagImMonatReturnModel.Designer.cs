using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class FulfillmentNetwork_IfAlleTagImMonatReturnModel
    {
        public System.Nullable<System.DateTime> Datum { get; set; }

    }
}
