/*
 * Maps one app record: a Guid key, a name, an access key, an AppType value, an enable flag, a
 * description capped at 50 characters, and create and update times.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace DataAccess.Core.Entities.Airtickets
{
    public class AirticketsApp
    {
        [Key]
        [SugarColumn(IsPrimaryKey = true)]
        public Guid AppId { get; set; }


        [MaxLength(50)]
        public string AppName { get; set; }



        public string AccessKey { get; set; }


        public AppType AppType { get; set; }


        public bool IsEnable { get; set; }


        [MaxLength(50)]
        public string Description { get; set; }


        public DateTime CreateTime { get; set; }

        public DateTime UpdateTime { get; set; }

    }
}
