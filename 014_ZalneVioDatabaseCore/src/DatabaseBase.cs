/*
 * Generic SQLite data access for one entity type T. The database file lives at
 * GlobalField.CalmebexDataBasePath and is created if it is missing. Reflection over T's mapped
 * properties, meaning those not marked NotMapped, produces the CREATE, INSERT, UPDATE and
 * delete-by-GUID SQL, and builds the table named by T's Dapper.Contrib TableAttribute. When
 * constructed with initTable true, the class also creates that table or migrates it to the current
 * shape. The constructor builds helper instances for the types in DatabaseRegisterObjectAttribute,
 * which GetServiceObject returns. Writes run inside ExecuteTransaction, which opens the
 * connection, commits or rolls back, and closes it again. The business-scope helpers return WHERE
 * fragments built from the BusinessScopeProduct table.
 */
using Dapper;
using Dapper.Contrib.Extensions;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore;
using ZalneVio.InterfaceCore.DatabaseService;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;

namespace ZalneVio.DatabaseCore
{
    /// <summary>
    /// 数据库操作基类——用于本地数据库的增删改查
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class DatabaseBase<T> : IDatabaseBase<T> where T : BaseEntity, new()
    {
        /// <summary>
        /// 对象数据库连接
        /// </summary>
        protected IDbConnection _conn;
        /// <summary>
        /// 注册对象的容器
        /// </summary>
        protected Dictionary<Type, object> _registerObject = new Dictionary<Type, object>();
        /// <summary>
        /// 初始化数据库基类
        /// </summary>
        /// <param name="initTable">初始化基类的同时是否创建表</param>
        public DatabaseBase(bool initTable)
        {
            // The connection starts closed. ExecuteTransaction opens it for transactional work,
            // and Dapper opens and closes a closed connection around each of its own calls.
            _conn = GetSQLiteConnection();
            if (initTable)
            {
                // Registering the PinYinAsc collation with System.Data.SQLite makes it available
                // to connections opened after this point. The registration, like table setup,
                // happens only when initTable is true.
                SQLiteFunction.RegisterFunction(typeof(SQLiteFunction_Collation_PinYinAsc));
                InitTable();
            }
            // GetType() returns the runtime subclass, so the attribute is read from the derived
            // class, for example TransmitImp, and not from DatabaseBase itself.
            var attributes = this.GetType().GetCustomAttributes(false);
            if (attributes.Count() > 0)
            {
                var ga = attributes.ToList().Find(a => a is DatabaseRegisterObjectAttribute) as DatabaseRegisterObjectAttribute;
                if (ga != null)
                {
                    var gType = typeof(DatabaseBase<>);
                    foreach (var tp in ga.RegisterTypes)
                    {
                        // Each helper is a DatabaseBase<tp> created through reflection with the
                        // same initTable flag, so it sets up its own table. DatabaseBase<> carries
                        // no DatabaseRegisterObjectAttribute, so helpers register nothing further.
                        // Listing a type twice makes Add throw ArgumentException.
                        _registerObject.Add(tp, Activator.CreateInstance(gType.MakeGenericType(tp), new object[] { initTable }));
                    }
                }
            }
        }
        /// <summary>
        /// 数据C#类型对照数据库类型
        /// </summary>
        /// <param name="objType">C#类型</param>
        /// <returns></returns>
        protected virtual string GetCSharpType2DBType(Type objType)
        {
            if (objType == typeof(Guid))
            {
                return "UNIQUEIDENTIFIER";
            }
            if (objType == typeof(long) || objType == typeof(long?))
            {
                return "BIGINT";
            }
            if (objType == typeof(int) || objType == typeof(int?))
            {
                return "INTEGER";
            }
            if (objType == typeof(decimal) || objType == typeof(decimal?))
            {
                return "DECIMAL";
            }
            if (objType == typeof(string) || objType == typeof(DateTime) || objType == typeof(DateTime?))
            {
                return "VARCHAR";
            }
            if (objType == typeof(bool) || objType == typeof(bool?))
            {
                return "BIT";
            }
            if (objType == typeof(Byte[]))
            {
                return "BLOB";
            }
            return "Object";
        }
        /// <summary>
        /// 生成创建列的语句
        /// </summary>
        /// <param name="columnName">列名称</param>
        /// <param name="columnType">列类型</param>
        /// <param name="length">列的长度</param>
        /// <param name="isKey">是否是主键</param>
        /// <param name="autoincrement">是否自增</param>
        /// <returns>单列生成SQL语句</returns>
        protected virtual string GetDbColumnSqlString(string columnName, string columnType, int length, Boolean isKey, Boolean autoincrement)
        {
            // Example: ("Name", "VARCHAR", 50, false, false) gives "Name VARCHAR(50)", and ("Id",
            // "BIGINT", 0, true, true) gives "Id BIGINT primary key autoincrement not null".
            // autoincrement has no effect unless isKey is also true.
            var str = columnName + " " + columnType;
            if (length > 0)
            {
                str += string.Format("({0})", length);
            }
            if (isKey)
            {
                str += " primary key";
                if (autoincrement)
                {
                    str += " autoincrement";
                }
                str += " not null";
            }
            return str;
        }
        /// <summary>
        /// 获取模型所有字段
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        protected virtual List<string> GetColumnNames(Type table)
        {
            // Produces one definition string per mapped property, in reflection order. Each string
            // starts with the column name followed by a space, and the migration code relies on
            // that.
            var list = new List<string>();
            foreach (PropertyInfo attr in table.GetProperties())
            {
                var notMappedAttr = attr.GetCustomAttribute<NotMappedAttribute>();
                if (notMappedAttr != null)
                {
                    continue;
                }
                var stringLength = attr.GetCustomAttribute<System.ComponentModel.DataAnnotations.StringLengthAttribute>();
                var length = 0;
                if (stringLength != null)
                {
                    // MaximumLength from StringLength becomes the "(n)" suffix. Properties without
                    // it get no length.
                    length = stringLength.MaximumLength;
                }
                var keyAttr = attr.GetCustomAttribute<Dapper.Contrib.Extensions.KeyAttribute>();
                var autoincrementAttr = attr.GetCustomAttribute<AutoincrementAttribute>();
                var isKey = keyAttr != null;
                var autoincrement = autoincrementAttr != null;
                string column = GetDbColumnSqlString(attr.Name, GetCSharpType2DBType(attr.PropertyType), length, isKey, autoincrement);
                var explicitKeyAttr = attr.GetCustomAttribute<Dapper.Contrib.Extensions.ExplicitKeyAttribute>();
                if (explicitKeyAttr == null)
                {
                    list.Add(column);
                }
                else
                {
                    // ExplicitKey columns are moved to the front. If there are several, each one
                    // is inserted at index 0, so they end up in reverse reflection order.
                    list.Insert(0, column);
                }
            }
            return list;
        }
        /// <summary>
        /// 创建表
        /// </summary>
        /// <param name="table"></param>
        protected virtual void CreateTabel(string tableName, Type table)
        {
            // IF NOT EXISTS makes repeated calls harmless when the table is already there.
            var sqlStr = "CREATE TABLE IF NOT EXISTS " + tableName + "(" + string.Join(",", GetColumnNames(table)) + ")";
            _conn.Execute(sqlStr);
        }
        /// <summary>
        /// 获取数据库表的列名
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        protected virtual List<TableColumnInfo> GetDBTableColumns(string tableName)
        {
            return _conn.Query<TableColumnInfo>("PRAGMA  table_info(" + tableName + ")").ToList();
        }
        /// <summary>
        /// 更新数据库表结构
        /// </summary>
        /// <param name="type">表格类名</param>
        protected virtual void UpdateTable(string tableName, Type table)
        {
            // Any change in the number of columns forces a rebuild. When the counts match, every
            // mapped property must find a column with the same name and the exact declared type.
            // Key and autoincrement settings are not compared.
            var dbColumns = GetDBTableColumns(tableName);
            var propertys = table.GetProperties().Where(p => p.GetCustomAttribute<NotMappedAttribute>() == null).ToList();
            var isUpdateTable = false;
            if (dbColumns.Count == propertys.Count)
            {
                for (var i = 0; i < propertys.Count; i++)
                {
                    var propertie = propertys[i];
                    var typeString = GetCSharpType2DBType(propertie.PropertyType);
                    var strLen = propertie.GetCustomAttribute<System.ComponentModel.DataAnnotations.StringLengthAttribute>();
                    if (strLen != null)
                    {
                        // Rebuilds the declared type in the same form GetDbColumnSqlString uses.
                        // For example, a string with StringLength(50) must match "VARCHAR(50)"
                        // exactly, case included.
                        typeString += string.Format("({0})", strLen.MaximumLength);
                    }
                    if (!dbColumns.Any(c => c.Name.Equals(propertie.Name) && c.Type.Equals(typeString)))
                    {
                        isUpdateTable = true;
                        break;
                    }
                }
            }
            else
            {
                isUpdateTable = true;
            }
            if (isUpdateTable)
            {
                // The rebuild renames the old table to _TEMP, creates the new shape, copies the
                // shared columns and drops the temporary table. All of it runs in one transaction,
                // so a failure leaves the original table in place.
                ExecuteTransaction((tran) =>
                {
                    // 重命名表名
                    CommonExecute("ALTER TABLE " + tableName + " RENAME TO " + tableName + "_TEMP", null, tran);
                    // 创建数据库表
                    var columnNames = GetColumnNames(table);
                    CommonExecute("CREATE TABLE IF NOT EXISTS " + tableName + "(" + string.Join(",", columnNames) + ")", null, tran);
                    // 数据迁移
                    var insertColumnNames = new List<string>();
                    foreach (var columnName in dbColumns)
                    {
                        // Split(' ')[0] takes the column name from a definition such as "Name
                        // VARCHAR(50)". For example, old columns A, B, C and new columns A, C, D
                        // copy only A and C. B's data is lost, and D starts out NULL or at its
                        // declared default.
                        if (columnNames.Find(n => n.Split(' ')[0].Equals(columnName.Name)) != null)
                        {
                            insertColumnNames.Add(columnName.Name);
                        }
                    }
                    var insertColumns = string.Join(",", insertColumnNames);
                    CommonExecute("INSERT INTO " + tableName + "(" + insertColumns + ") SELECT " + insertColumns + " FROM " + tableName + "_TEMP", null, tran);
                    // 删除临时表
                    CommonExecute("DROP TABLE IF EXISTS " + tableName + "_TEMP", null, tran);
                });
            }
        }
        /// <summary>
        /// 初始化数据库表
        /// </summary>
        protected virtual void InitTable()
        {
            // An entity without TableAttribute gets no table, and InitTable returns silently.
            Type type = typeof(T);
            var tableAttr = ExtensionLibrary.GetAttribute<Dapper.Contrib.Extensions.TableAttribute>(type);
            if (tableAttr == null)
            {
                return;
            }
            // 表不存在或存在则尝试检查更新表结构
            if (_conn.Query("select name from sqlite_master where type='table' and name='" + tableAttr.Name + "'").Count() <= 0)
            {
                // 表不存在则创建表
                CreateTabel(tableAttr.Name, type);
            }
            else
            {
                UpdateTable(tableAttr.Name, type);
            }
        }
        public virtual long Insert(T data)
        {
            long result = 0;
            ExecuteTransaction(tran =>
            {
                // Returns Dapper's affected-row count for the single insert, which is 1 when a row
                // is written.
                result = CommonExecute(GetInsertSqlString(typeof(T)), data);
            });
            return result;
        }
        public virtual long InsertList(List<T> datas)
        {
            long result = 0;
            ExecuteTransaction(tran =>
            {
                // With a list parameter, Dapper runs the insert once per element and adds up the
                // affected rows. An empty list returns 0.
                result = CommonExecute(GetInsertSqlString(typeof(T)), datas, tran);
            });
            return result;
        }
        public virtual bool Delete(T data)
        {
            var result = false;
            ExecuteTransaction(tran =>
            {
                var sqlStr = GetDeleteSqlByGUID(typeof(T));
                // true when at least one row whose GUID equals data.GUID was removed.
                result = CommonExecute(sqlStr, data) > 0;
            });
            return result;
        }
        public virtual bool Update(T data)
        {
            var result = false;
            ExecuteTransaction(tran =>
            {
                // Matches on the quoted GUID column and rewrites every mapped column, GUID
                // included.
                var sqlStr = GetUpdataSqlString(typeof(T)) + " where \"GUID\" = @GUID";
                result = CommonExecute(sqlStr, data) > 0;
            });
            return result;
        }
        public virtual T Select(object Id)
        {
            // Dapper.Contrib looks the row up by the entity's key property, which depends on T's
            // key attributes and not on GUID.
            return _conn.Get<T>(Id);
        }
        public virtual List<T> SelectList()
        {
            // Reads every row of the table that Dapper.Contrib maps to T.
            return _conn.GetAll<T>().ToList();
        }
        public virtual void Dispose()
        {
            // Closes and clears the connection only if it is open at the time of the call.
            if (_conn != null && _conn.State == ConnectionState.Open)
            {
                _conn.Close();
                _conn = null;
            }
        }
        /// <summary>
        /// 获得连接对象
        /// </summary>
        /// <returns></returns>
        protected virtual IDbConnection GetSQLiteConnection()
        {
            // Creates the folder and an empty SQLite file on first use, so the connection opened
            // later finds an existing database.
            if (!System.IO.File.Exists(GlobalField.CalmebexDataBasePath))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(GlobalField.CalmebexDataBasePath));
                SQLiteConnection.CreateFile(GlobalField.CalmebexDataBasePath);
            }
            var conn = new SQLiteConnection();
            // Sets only DataSource in the connection string, so every other connection setting
            // keeps the provider's default.
            var builder = new SQLiteConnectionStringBuilder
            {
                DataSource = GlobalField.CalmebexDataBasePath,
            };
            conn.ConnectionString = builder.ToString();
            return conn;
        }
        /// <summary>
        /// 获取插入SQL语句
        /// </summary>
        /// <param name="tableType"></param>
        /// <returns></returns>
        protected virtual string GetInsertSqlString(Type tableType)
        {
            var tableAttr = ExtensionLibrary.GetAttribute<Dapper.Contrib.Extensions.TableAttribute>(tableType);
            if (tableAttr == null)
            {
                // Like the other SQL builders, this returns an empty string when the type has no
                // TableAttribute.
                return string.Empty;
            }
            // Leaves out properties marked both Key and Autoincrement so that SQLite assigns them.
            // For example, Id [Key][Autoincrement], Name and GUID produce "insert into T
            // (Name,GUID) values (@Name,@GUID)". Each @ parameter binds from the property of the
            // same name.
            var pList = tableType.GetProperties().Where(p => p.GetCustomAttribute<NotMappedAttribute>() == null)
                .Where(p => !(p.GetCustomAttribute<Dapper.Contrib.Extensions.KeyAttribute>() != null && p.GetCustomAttribute<AutoincrementAttribute>() != null)).ToList();
            var columns = string.Join(",", pList.Select(p => p.Name));
            var values = string.Join(",", pList.Select(p => "@" + p.Name));
            return string.Format("insert into {0} ({1}) values ({2})", tableAttr.Name, columns, values);
        }
        /// <summary>
        /// 获取修改SQL语句
        /// </summary>
        /// <param name="tableType"></param>
        /// <returns></returns>
        protected virtual string GetUpdataSqlString(Type tableType)
        {
            var tableAttr = ExtensionLibrary.GetAttribute<Dapper.Contrib.Extensions.TableAttribute>(tableType);
            if (tableAttr == null)
            {
                return string.Empty;
            }
            var pList = tableType.GetProperties().Where(p => p.GetCustomAttribute<NotMappedAttribute>() == null).ToList();
            // Quotes each column name and sets every mapped property. The caller appends the WHERE
            // clause, and without one every row would be updated.
            var sets = string.Join(",", pList.Select(p => "\"" + p.Name + "\" = @" + p.Name));
            return string.Format("update {0} set {1}", tableAttr.Name, sets);
        }
        /// <summary>
        /// 获取根据GUID删除SQL语句
        /// </summary>
        /// <param name="tableType"></param>
        /// <returns></returns>
        protected virtual string GetDeleteSqlByGUID(Type tableType)
        {
            var tableAttr = ExtensionLibrary.GetAttribute<Dapper.Contrib.Extensions.TableAttribute>(tableType);
            if (tableAttr == null)
            {
                return string.Empty;
            }
            // The entity must expose a GUID property, because Dapper binds @GUID from it.
            return string.Format("delete from {0} where \"GUID\" = @GUID", tableAttr.Name);
        }
        /// <summary>
        /// 执行数据库事务
        /// </summary>
        /// <param name="action">事务执行体</param>
        protected virtual void ExecuteTransaction(ExecuteTransactionDelegate action)
        {
            try
            {
                // Open throws if the connection is already open, so ExecuteTransaction must not be
                // called again from inside an action running on the same instance.
                _conn.Open();
                //默认启用数据库事务
                using (var tran = _conn.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    try
                    {
                        // The action has to pass tran to every command so that the commands join
                        // this transaction.
                        action(tran);
                        tran.Commit();
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            // A failed rollback is ignored so that the exception from the action
                            // is the one rethrown.
                            tran.Rollback();
                        }
                        catch { }
                        throw ex;
                    }
                }
            }
            finally
            {
                // Closes the connection after both commit and failure, leaving it closed between
                // operations.
                _conn.Close();
            }
        }
        /// <summary>
        /// 执行一条没有返回结果的SQL
        /// </summary>
        /// <param name="sql">执行SQL</param>
        /// <param name="param">SQL参数</param>
        /// <param name="transaction">数据库事务</param>
        /// <returns></returns>
        protected virtual int CommonExecute(string sql, object param = null, IDbTransaction transaction = null)
        {
            // When transaction is null, Dapper opens and closes the closed connection itself for
            // this one command.
            return _conn.Execute(sql, param, transaction);
        }
        /// <summary>
        /// 公用的查询函数
        /// </summary>
        /// <typeparam name="RT">查出的数据实体</typeparam>
        /// <param name="sql">执行SQL</param>
        /// <param name="param">SQL参数</param>
        /// <returns></returns>
        protected virtual List<RT> CommonQuery<RT>(string sql, object param = null)
        {
            // Buffers every row into a list before returning, so the connection can close straight
            // away.
            return _conn.Query<RT>(sql, param).ToList();
        }
        /// <summary>
        /// 获取数据库操作服务对象
        /// </summary>
        /// <typeparam name="TObj"></typeparam>
        /// <returns></returns>
        protected virtual IDatabaseBase<TObj> GetServiceObject<TObj>() where TObj : BaseEntity, new()
        {
            // Throws KeyNotFoundException for a type that was not listed in
            // DatabaseRegisterObjectAttribute.
            return _registerObject[typeof(TObj)] as IDatabaseBase<TObj>;
        }
        /// <summary>
        /// 获取业务范围2个表联合查询条件，进销存单据、商品库存
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="isBusinessScope"></param>
        /// <param name="bsType">二级分类</param>
        /// <returns></returns>
        protected virtual string GetBusinessScopeSqlString2In(string columnName, bool isBusinessScope, string bsType = "standard")
        {
            var sqlStr = string.Empty;
            if (isBusinessScope)
            {
                // Loads every scope row. Only the first row's IsActive decides whether all of them
                // act as an include list or an exclude list.
                var sql = "select * from BusinessScopeProduct";
                var data = CommonQuery<ProductBusinessScopeEntity>(sql);
                if (data.Count > 0)
                {
                    var values = "";
                    switch (bsType)
                    {
                        case "product":
                            values = string.Join(",", data.Select(d => d.ProductId));
                            break;

                        // bsType picks which id goes into the list. For "standard" with rows whose
                        // ProductStandardId values are 5 and 7, columnName "s.Id" and the first
                        // row active, the result is " and s.Id in (5,7)".
                        case "standard":
                            values = string.Join(",", data.Select(d => d.ProductStandardId));
                            break;

                        default:
                            break;
                    }
                    sqlStr = " and " + columnName;
                    if (data[0].IsActive)
                    {
                        sqlStr += " in (" + values + ")";
                    }
                    else
                    {
                        sqlStr += " not in (" + values + ") ";
                    }
                }
            }
            // An empty scope table, or isBusinessScope set to false, returns an empty string, so
            // no filter is applied.
            return sqlStr;
        }
        /// <summary>
        /// 获取业务范围2个表联合查询条件，订单表
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="isBusinessScope"></param>
        /// <returns></returns>
        protected virtual string GetBusinessScopeSqlString2Exists(string columnName, bool isBusinessScope)
        {
            var sqlStr = string.Empty;
            if (isBusinessScope)
            {
                // Reads just one row, because only its IsActive flag is needed to choose between
                // exists and not exists.
                var sql = @"select * from BusinessScopeProduct limit 0,1";
                var data = CommonQuery<ProductBusinessScopeEntity>(sql);
                if (data.Count > 0)
                {
                    var op = "not exists";
                    if (data[0].IsActive)
                    {
                        op = "exists";
                    }
                    // The subquery refers to the alias bCode, so the calling query must define a
                    // table aliased bCode that has a BaseProductStandardId column.
                    sqlStr = " and " + op + " (select 1 from BusinessScopeProduct bsp where bsp.ProductStandardId = bCode.BaseProductStandardId)";
                }
            }
            return sqlStr;
        }
        /// <summary>
        /// 数据库事务执行体
        /// </summary>
        /// <param name="tran">数据库事务</param>
        public delegate void ExecuteTransactionDelegate(IDbTransaction tran);
    }
}
