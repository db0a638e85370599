/*
 * Stores debug log entries in a SQLite file with one table per calendar day, and reads them back
 * across a date range. GetSQLiteConnection and InitTable override the base class: InitTable sets
 * _tableName to today's table, creates or updates tables, and drops tables past the retention
 * window. Insert and the generated insert SQL write only to that day's table. The two query
 * methods find whichever daily tables exist for the requested days and union them. Insert and both
 * query methods run under one static lock shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using Dapper;
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using TableAttribute = Dapper.Contrib.Extensions.TableAttribute;

namespace ZalneVio.DatabaseCore
{
    /// <summary>
    /// 描述：日志本地业务实现
    /// </summary>
    public class DebugLogBLL : DatabaseBase<DebugLogEntity>, IDebugLogBLL
    {
        #region 业务实现
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="initTable">是否执行创建表及更新表的操作</param>
        public DebugLogBLL(bool initTable)
            : base(initTable)
        { }
        #endregion

        #region DatabaseBase<E>抽象方法实现
        /// <summary>
        /// 获取SQLite连接
        /// </summary>
        /// <returns></returns>
        protected override IDbConnection GetSQLiteConnection()
        {
            // The file and its folder are created on first use; an existing file is reused as is.
            if (!File.Exists(GlobalField.CalmebexDebugLogPath))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(GlobalField.CalmebexDebugLogPath));
                SQLiteConnection.CreateFile(GlobalField.CalmebexDebugLogPath);
            }
            IDbConnection _conn = new SQLiteConnection();
            // The returned connection is not opened here, because Dapper calls open a closed
            // connection themselves.
            SQLiteConnectionStringBuilder connStr = new SQLiteConnectionStringBuilder { DataSource = GlobalField.CalmebexDebugLogPath };
            _conn.ConnectionString = connStr.ToString();
            return _conn;
        }

        #region 数据库表初始化
        /// <summary>
        /// 初始化表
        /// </summary>
        protected override void InitTable()
        {
            // When the entity type has no table attribute, nothing is set up and _tableName stays
            // empty.
            var tableType = typeof(DebugLogEntity);
            var table = tableType.GetAttribute<TableAttribute>();
            if (table == null)
                return;

            // Today's table is the attribute's table name, then "_", then the app date as
            // yyyyMMdd, so each calendar day writes to its own table.
            _tableName = string.Format("{0}_{1:yyyyMMdd}", table.Name, CommonBasicData.AppDateTime);
            // Lists every table in the file, not only log tables. The list is taken before
            // anything is created, so a table created just below is not in it.
            List<string> tTables = _conn.Query<string>(""
                + "select name from sqlite_master where type='table'"
                ).ToList();
            // When today's table is missing it is created and no existing table is updated.
            // UpdateTable runs only when today's table already exists, and then on every table in
            // the file.
            if (tTables.Count <= 0 || tTables.Find(t => t.Equals(_tableName)) == null)//表名不存在时创建表
                CreateTabel(_tableName, tableType);
            else
                foreach (string tName in tTables)
                {
                    UpdateTable(tName, tableType);
                }

            foreach (string tName in tTables)
            {
                DateTime dt;
                // The text after the first '_' is read as a date. An eight-character suffix
                // YYYYMMDD becomes YYYY-MMDD after Insert(4, "-") and YYYY-MM-DD after Insert(7,
                // "-"). Tables whose suffix does not parse are skipped and kept.
                string str = tName.Substring(tName.IndexOf('_') + 1).Insert(4, "-").Insert(7, "-");//DebugLogEntity_yyyy-MM-dd 结构转换
                if (DateTime.TryParse(str, out dt))
                {
                    // Both sides are dates, so the difference is a whole number of days: a table
                    // 63 days old is dropped and one 62 days old is kept.
                    if ((CommonBasicData.AppDateTime.Date - dt).TotalDays > 62)
                    {
                        _conn.Execute("DROP TABLE " + tName + ";");//删除超过两个月的数据表
                    }
                }
            }
        }
        #endregion

        #region 插入数据sql语句生成
        /// <summary>
        /// 插入数据sql语句生成
        /// </summary>
        /// <returns></returns>
        protected override string GetInsertSqlString(Type tableType)
        {
            // Empty SQL is returned for a type without the table attribute.
            if (tableType.GetAttribute<TableAttribute>() == null)
                return string.Empty;

            //将实体属性拆成Key、Value两个集合 方便赋值
            List<PropertyInfo> props = tableType.GetProperties()
                .Where(p => p.GetCustomAttribute<NotMappedAttribute>() == null).ToList();
            // Columns are the public properties not marked NotMapped, in reflection order. For
            // properties A and B the result is "insert into <_tableName> (A,B) values (@A,@B)",
            // with values bound by name from the entity. The target is always _tableName, whatever
            // type is passed.
            string keyOfDictionary = string.Join(",", props.Select(p => p.Name));
            string valueOfDictionary = string.Join(",", props.Select(p => "@" + p.Name));

            return "insert into " + _tableName + " (" + keyOfDictionary + ") values (" + valueOfDictionary + ")";
        }
        #endregion

        #region 数据插入-对主键冲突做了处理
        /// <summary>
        /// Turns a repeated GUID into an update of the stored row. The check and the write share
        /// the lock, so no other call through this class can add the same GUID in between.
        /// </summary>
        public override long Insert(DebugLogEntity data)
        {
            lock (_lock)
            {
                // Only today's table is searched, so an entity whose GUID is in an earlier day's
                // table is added again as a new row.
                string sql = "select * from " + _tableName + " where GUID = @GUID";
                var str = _conn.QueryFirstOrDefault<DebugLogEntity>(sql, new { data.GUID });
                if (str != null)
                {
                    var props = data.GetType().GetProperties().Where(p => p.GetCustomAttribute<NotMappedAttribute>() == null).ToList();
                    // Every mapped column, quoted, is set from the entity, e.g. "\"GUID\" =
                    // @GUID", so the stored row is fully overwritten. CommonExecute's result is
                    // returned in place of the base insert result.
                    string keyOfDictionary = string.Join(",", props.Select(p => "\"" + p.Name + "\"" + " = @" + p.Name));
                    sql = "update " + _tableName + " set " + keyOfDictionary + " where GUID = @GUID";
                    return CommonExecute(sql, data);
                }
                return base.Insert(data);
            }
        }
        #endregion
        #endregion

        #region IBLL X 实现

        /// <summary>
        /// Counts rows with CreateDatetime from sDateTime (included) to eDateTime (excluded), the
        /// given log type, and ElapsedTime of at least elapsedTime, across the daily tables that
        /// exist for those days.
        /// </summary>
        public int GetDebugLogDatasCount(DateTime sDateTime, DateTime eDateTime, DebugLogTypeEnum logType, long elapsedTime)
        {
            lock (_lock)
            {
                List<string> logTableNames = new List<string>();
                TimeSpan _timeSpan = eDateTime.Date - sDateTime.Date;
                // One candidate table per calendar day from the start date to the end date, both
                // included, e.g. from the 1st 18:00 to the 3rd 06:00 gives three tables.
                for (int i = 0; i <= _timeSpan.TotalDays; i++)//获取查询时间范围内的所有可用日志表
                {
                    // The prefix here is fixed text rather than the table attribute's name used by
                    // InitTable, so the two must match for any day to be found.
                    logTableNames.Add(string.Format("DebugLogEntity_{0:yyyyMMdd}", sDateTime.Date.AddDays(i)));
                }
                string sql = "select name from sqlite_master where type='table' and name in ("
                    + string.Join(",", logTableNames.Select(tName => "'" + tName + "'")) + ")";//向数据库请求符合查询条件的可用日志表
                // Only candidate names that are real tables come back, so days with no logging
                // drop out. When none exist, 0 is returned without further queries.
                List<string> canQueryLogTables = _conn.Query<string>(sql).ToList();
                if (canQueryLogTables.Count <= 0)
                    return 0;

                sql = string.Empty;
                // The tables are joined as "select * from A union select * from B ...". Union also
                // removes identical rows across tables.
                for (int i = 0; i < canQueryLogTables.Count; i++)
                {
                    string tableName = canQueryLogTables[i];
                    sql += " select * from " + tableName + " ";
                    if (i < canQueryLogTables.Count - 1)
                        sql += "union";
                }
                if (canQueryLogTables.Count > 1)
                {
                    // Times are compared as text in yyyy-MM-dd HH:mm:ss form, which orders
                    // correctly only when CreateDatetime is stored in that same form.
                    sql = "select count(*) from (" + sql + ") temp1 where"
                        + string.Format(" CreateDatetime >= '{0:yyyy-MM-dd HH:mm:ss}'", sDateTime)
                        + string.Format(" and CreateDatetime< '{0:yyyy-MM-dd HH:mm:ss}'", eDateTime)
                        + string.Format(" and LogType = {0}", (int)logType)
                        + string.Format(" and ElapsedTime >= {0}", elapsedTime);
                }
                else
                {
                    // With a single table no union is needed, and the same filter is applied to it
                    // directly.
                    sql = "select count(*) from " + canQueryLogTables[0];
                    sql += " where"
                        + string.Format(" CreateDatetime >= '{0:yyyy-MM-dd HH:mm:ss}'", sDateTime)
                        + string.Format(" and CreateDatetime< '{0:yyyy-MM-dd HH:mm:ss}'", eDateTime)
                        + string.Format(" and LogType = {0}", (int)logType)
                        + string.Format(" and ElapsedTime >= {0}", elapsedTime);
                }

                // FirstOrDefault yields 0 if the query returns no row.
                return _conn.Query<int>(sql).FirstOrDefault();
            }
        }

        /// <summary>
        /// Returns one page of the same filtered rows that GetDebugLogDatasCount counts, newest
        /// first, so the two together give a total and its pages.
        /// </summary>
        public List<DebugLogEntity> GetDebugLogDatas(DateTime sDateTime, DateTime eDateTime, DebugLogTypeEnum logType,
            long elapsedTime, int startIndex, int count)
        {
            lock (_lock)
            {
                List<string> logTableNames = new List<string>();
                TimeSpan _timeSpan = eDateTime.Date - sDateTime.Date;
                // One candidate table per calendar day, both ends included. If the end date is
                // before the start date, no name is generated.
                for (int i = 0; i <= _timeSpan.TotalDays; i++)//获取查询时间范围内的所有可用日志表
                {
                    logTableNames.Add(string.Format("DebugLogEntity_{0:yyyyMMdd}", sDateTime.Date.AddDays(i)));
                }
                string sql = "select name from sqlite_master where type='table' and name in ("
                    + string.Join(",", logTableNames.Select(tName => "'" + tName + "'")) + ")";//向数据库请求符合查询条件的可用日志表
                List<string> canQueryLogTables = _conn.Query<string>(sql).ToList();
                // An empty list, not null, is returned when no daily table exists.
                if (canQueryLogTables.Count <= 0)
                    return new List<DebugLogEntity>();

                sql = string.Empty;
                for (int i = 0; i < canQueryLogTables.Count; i++)
                {
                    string tableName = canQueryLogTables[i];
                    sql += " select * from " + tableName + " ";
                    if (i < canQueryLogTables.Count - 1)
                        sql += "union";
                }
                if (canQueryLogTables.Count > 1)
                {
                    // SQLite "limit offset,count": startIndex 20 and count 10 return the 21st to
                    // 30th rows by descending CreateDatetime.
                    sql = "select * from (" + sql + ") temp1 where"
                        + string.Format(" CreateDatetime >= '{0:yyyy-MM-dd HH:mm:ss}'", sDateTime)
                        + string.Format(" and CreateDatetime< '{0:yyyy-MM-dd HH:mm:ss}'", eDateTime)
                        + string.Format(" and LogType = {0}", (int)logType)
                        + string.Format(" and ElapsedTime >= {0}", elapsedTime)
                        + string.Format(" order by CreateDatetime desc limit {0},{1} ", startIndex, count);
                }
                else
                {
                    // With a single table, the filter and paging are appended directly to " select
                    // * from <table> ".
                    sql += " where"
                        + string.Format(" CreateDatetime >= '{0:yyyy-MM-dd HH:mm:ss}'", sDateTime)
                        + string.Format(" and CreateDatetime< '{0:yyyy-MM-dd HH:mm:ss}'", eDateTime)
                        + string.Format(" and LogType = {0}", (int)logType)
                        + string.Format(" and ElapsedTime >= {0}", elapsedTime)
                        + string.Format(" order by CreateDatetime desc limit {0},{1} ", startIndex, count);
                }

                return _conn.Query<DebugLogEntity>(sql).ToList();
            }
        }
        #endregion

        /// <summary>
        /// Today's table name, set by InitTable. Insert and GetInsertSqlString write to it.
        /// </summary>
        private string _tableName = string.Empty;
        /// <summary>
        /// Static, so all instances share it and their Insert and query calls run one at a time.
        /// </summary>
        private static object _lock = new object();
    }
}
