/*
 * Keeps keyboard shortcuts in the KeyboardShortcut table, reading them all or per user and
 * rewriting them. The two bulk writers each delete rows and then insert new ones inside one
 * ExecuteTransaction, using the insert SQL built for KeyboardShortcutEntity. Each reports true if
 * either step changed any row.
 */
using System.Collections.Generic;
using System.Linq;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;

namespace ZalneVio.DatabaseCore
{
    /// <summary>
    ///  描述：快捷键操作业务实现
    /// </summary>
    [BusinessInterface(typeof(IKeyboardBLL))]
    public class KeyboardImp : DatabaseBase<KeyboardShortcutEntity>, IKeyboardBLL
    {
        public KeyboardImp(bool initTable)
            : base(initTable)
        { }

        /// <summary>
        /// 获得所有快捷键
        /// </summary>
        /// <returns></returns>
        public List<KeyboardShortcutEntity> GetAllKeyboardShorts()
        {
            var sql = "select * from KeyboardShortcut";
           return CommonQuery<KeyboardShortcutEntity>(sql).ToList();
        }

        /// <summary>
        /// 获得用户快捷键
        /// </summary>
        /// <returns></returns>
        public List<KeyboardShortcutEntity> GetKeyboardShorts(long userId)
        {
            // userId is a long, so it goes into the SQL as a plain number.
            var sql = string.Format("select * from KeyboardShortcut where UserId = {0}", userId);
            return CommonQuery<KeyboardShortcutEntity>( sql).ToList();
        }

        public bool UpdateKeyboardShorts(List<KeyboardShortcutEntity> delShorts,List<KeyboardShortcutEntity> insShorts)
        {
            var result = false;
            // Deletion comes first, so a shortcut with the same GUID in both delShorts and
            // insShorts ends up stored once, with its new values.
            this.ExecuteTransaction(tran =>
            {
                    // Each entity in delShorts supplies its own GUID for @GUID.
                    string _sql ="delete from KeyboardShortcut where GUID = @GUID";
                    var deletedCount = CommonExecute(_sql, delShorts, tran);

                    //插入新数据
                    _sql = GetInsertSqlString(typeof(KeyboardShortcutEntity));
                    var insertedCount = CommonExecute(_sql, insShorts, tran);

                    // result is set only inside the transaction callback. It stays false when
                    // neither list deletes or inserts a row.
                    result = (deletedCount > 0) || (insertedCount > 0);
            });
            return result;
        }

        /// <summary>
        /// 更新快捷键新的值：根据功能地址
        /// </summary>
        /// <param name="methodLocation"></param>
        /// <param name="newKey"></param>
        /// <returns></returns>
        public bool UpdateKeyboardShortNewKeyByMethodLocation(string methodLocation, string newKey)
        {
            var sql = "UPDATE KeyboardShortcut SET NewKey = @NewKey where MethodLocation = @MethodLocation;";

            // Every row with this MethodLocation gets the new key; the result is true when at
            // least one row matched.
            return CommonExecute(sql, new { NewKey = newKey, MethodLocation = methodLocation }) > 0;
        }

        /// <summary>
        /// 本地快捷键导入
        /// </summary>
        /// <returns></returns>
        public bool KeyboardShortsExport(List<KeyboardShortcutEntity> kShorts)
        {
            var result = false;
            // Replaces the whole table: all rows are deleted, then kShorts is inserted. On an
            // empty table with an empty list the result is false.
            this.ExecuteTransaction(tran =>
            {
                //删除快捷键
                var _sql = "delete from KeyboardShortcut";
                var deletedCount = CommonExecute(_sql,null, tran);

                //插入新数据
                _sql = GetInsertSqlString(typeof(KeyboardShortcutEntity));
                var insertedCount = CommonExecute(_sql, kShorts, tran);

                result = (deletedCount > 0) || (insertedCount > 0);
            });
            return result;
        }

    }
}
