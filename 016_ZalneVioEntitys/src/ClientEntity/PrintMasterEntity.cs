/*
 * Maps a PrintMaster table row for Dapper.Contrib, with ID as the key column, a template name, a
 * byte stream and style settings.
 */
using System;
using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [Table("PrintMaster")]
    public class PrintMasterEntity
    {
        [Key]
        public Int32 ID { get; set; }
        public String TemplateName { get; set; }
        public Byte[] PreStream { get; set; }
        public Int32 CurStyleIndex { get; set; }
        public string StyleContent { get; set; }
    }
}
