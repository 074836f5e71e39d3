/*
 * Maps one menu entry in a tree. ParentId refers to another entry's Id, and each row carries a
 * link, icons, titles, hide and active flags, a target and timestamps.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SqlSugar;

namespace DataAccess.Core.Entities.Airtickets
{
    public class AirticketsMenu
    {
        /// <summary>
        /// EF and SqlSugar both treat this key as database-generated.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        /// <summary>
        /// Holds another row's Id; no navigation property is declared, so walking the tree means
        /// matching ParentId to Id in queries.
        /// </summary>
        public int ParentId { get; set; }

        [MaxLength(100)]
        public string Href { get; set; }

        [MaxLength(30)]
        public string Icon { get; set; }

        [MaxLength(30)]
        public string ParentIcon { get; set; }

        [MaxLength(30)]
        public string Title { get; set; }

        [MaxLength(30)]
        public string FullTitle { get; set; }

        public bool Hide { get; set; }

        public bool Active { get; set; }

        /// <summary>
        /// The explicit null initializer matches the default value of a string.
        /// </summary>
        [MaxLength(30)]
        public string Target { get; set; } = null;

        public DateTime CreateTime { get; set; }

        public DateTime? UpdateTime { get; set; }
    }
}
