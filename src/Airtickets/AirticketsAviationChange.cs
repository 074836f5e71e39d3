/*
 * Holds one aviation change row tied to a supplier order. It records the change type, the
 * departure and arrival airports, terminals, flight number and times, and the same set of fields
 * again under the Fol prefix, with the operating user and a creation time.
 */
using Air.Supplier.Common.Domain.Enums;
using Microsoft.EntityFrameworkCore;
using SqlSugar;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataAccess.Core.Entities.Airtickets
{
    /// <summary>
    /// The index names are fixed strings, so renaming SupplierId or SupplierOrderId moves the index
    /// to the renamed column but keeps its name.
    /// </summary>
    [Index(nameof(SupplierId), Name = "IX_AirticketsAviationChange_SupplierId")]
    [Index(nameof(SupplierOrderId), Name = "IX_AirticketsAviationChange_SupplierOrderId")]
    public class AirticketsAviationChange
    {

        [Key]
        [SugarColumn(IsPrimaryKey = true)]
        public Guid AirticketsAviationChangeId { get; set; }


        public AviationChangeType AviationChangeType { get; set; }



        public int SupplierId { get; set; }


        public string SupplierOrderId { get; set; }


        public string DepAirportCode { get; set; }


        public string ArrAirportCode { get; set; }


        public string DepTerminal { get; set; }


        public string ArrTerminal { get; set; }


        public string FlightNum { get; set; }


        public DateTime DepTime { get; set; }


        public DateTime ArrTime { get; set; }



        public string FolDepAirportCode { get; set; }


        public string FolArrAirportCode { get; set; }

        public string FolDepTerminal { get; set; }


        public string FolArrTerminal { get; set; }


        public string FolFlightNum { get; set; }


        /// <summary>
        /// Non-nullable like DepTime, so a row with no Fol times stores DateTime's default rather
        /// than null.
        /// </summary>
        public DateTime FolDepTime { get; set; }


        public DateTime FolArrTime { get; set; }


        public string OprationUser { get; set; }

        public DateTime CreateTime { get; set; }

    }
}
