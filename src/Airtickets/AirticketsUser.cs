/*
 * Plain user record with a staff number, names, a password, an avatar and timestamps. No key is
 * declared by attribute, and EF Core's naming convention would not pick UserId as the key, because
 * it is neither Id nor AirticketsUserId.
 */
using System;

namespace DataAccess.Core.Entities.Airtickets
{
    /// <summary>
    /// /航票系统用户，需要和com_auth用户同步数据，新后台使用会服系统的userid，所以这个功能可能需要废弃
    /// </summary>
    public class AirticketsUser
    {
        /// <summary>
        /// 员工工号
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// 员工姓名
        /// </summary>
        public string UserName { get; set; }
        public string EnglishName { get; set; }
        public string Password { get; set; }
        public string HeadImage { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime ModifyTime { get; set; }
    }
}
