/*
 * Maps a role table and a role-to-menu link table. Each RolePermissions row pairs one RoleId with
 * one MenuId, so a role's menus are all the rows that share its id. Roles uses a database identity
 * key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SqlSugar;

namespace DataAccess.Core.Entities.Airtickets
{
    public class RolePermissions
    {
        /// <summary>
        /// This Guid key has only the EF Core Key attribute and no SugarColumn primary-key flag,
        /// unlike Roles.
        /// </summary>
        [Key]
        public Guid RolePermissionsId { get; set; }
        /// <summary>
        /// 角色ID
        /// </summary>
        public int RoleId { get; set; }
        /// <summary>
        /// 菜单ID
        /// </summary>
        public int MenuId { get; set; }
    }

    /// <summary>
    /// 角色
    /// </summary>
    public class Roles
    {
        /// <summary>
        /// 角色ID
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int RoleId { get; set; }
        /// <summary>
        /// 角色名称
        /// </summary>
        [MaxLength(30)]
        public string RoleName { get; set; }
        public bool IsEnable { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        [MaxLength(120)]
        public string Description { get; set; }
        public DateTime UpdateTime { get; set; }
        public DateTime CreateTime { get; set; }
    }
}
