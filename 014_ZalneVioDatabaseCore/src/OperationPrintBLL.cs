/*
 * Reads and stores print templates in their own SQLite file, apart from the DatabaseBase classes.
 * The constructor builds the connection once through GetSQLiteConnection, which creates the file,
 * its folder and the PrintMaster table when the file is missing. The two public methods then use
 * Dapper.Contrib's GetAll and Insert on that connection.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Dapper;
using Dapper.Contrib.Extensions;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;

namespace ZalneVio.DatabaseCore
{
    /// <summary>
    /// 描述：打印数据资料业务处理实现
    /// </summary>
    public class OperationPrintBLL : IOperationPrintBLL
    {
        protected IDbConnection _conn;

        public OperationPrintBLL()
        {
            _conn = GetSQLiteConnection();
        }

        /// <summary>
        /// 获取打印模版数据
        /// </summary>
        /// <returns></returns>
        public List<PrintMasterEntity> GetAllPrintTemplet()
        {
            // Returns every row of the entity's table, with no filter.
            var list = _conn.GetAll<PrintMasterEntity>();
            return list.ToList();
        }

        /// <summary>
        /// 更新打印模版
        /// </summary>
        /// <returns></returns>
        public bool InsertPrintTemplet(List<PrintMasterEntity> pMaster)
        {
            // Each template in the list is inserted; the result is true when at least one row was
            // written.
            return _conn.Insert(pMaster) > 0;
        }

        private IDbConnection GetSQLiteConnection()
        {
            // Creates the print database, its folder and its template table on first use.
            bool create = !File.Exists(GlobalField.PrintDataBasePath);
            if (create)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(GlobalField.PrintDataBasePath));
                SQLiteConnection.CreateFile(GlobalField.PrintDataBasePath);
            }
            var _conn = new SQLiteConnection();
            var connStr = new SQLiteConnectionStringBuilder { DataSource = GlobalField.PrintDataBasePath };
            _conn.ConnectionString = connStr.ToString();
            // The table is created only when the file was just made; an existing file is used as
            // is.
            if (create)
            {
                _conn.Execute("CREATE TABLE PrintMaster (ID INTEGER PRIMARY KEY, TemplateName TEXT, PreStream BLOB, CurStyleIndex INTEGER, StyleContent TEXT)");
            }
            return _conn;
        }
    }
}
