/*
 * Maps a plain key/value row whose string Key is the primary key for both EF and SqlSugar, so each
 * key can appear only once.
 */
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace DataAccess.Core.Entities.Airtickets
{
    public class AirticketsDictionary
    {
        [Key]
        [SugarColumn(IsPrimaryKey = true)]
        public string Key { get; set; }


        public string Value { get; set; }
    }
}
