/*
 * Maps rows of the prePay_Menu table in SqlSugar, with the camel-case property names used as the
 * column names. No key attribute is declared, and enabled and sysMenu are Int16 rather than bool.
 */
using System;
using SqlSugar;

namespace DataAccess.Core.Entities.BrireVio
{
    [SugarTable("prePay_Menu")]
    public class PrepayMenu
    {
        public int mId { get; set; }
        public string menuName { get; set; }
        public int parentId { get; set; }
        public string url { get; set; }
        public Int16 enabled { get; set; }
        public int orderby { get; set; }
        public string modifier { get; set; }
        public DateTime createTime { get; set; }
        public DateTime modifiedTime { get; set; }
        public Int16 sysMenu { get; set; }
        public string icon { get; set; }
    }
}
