// Stand-in for Dapper.Contrib, written for this project (Dapper.Contrib is not served here).
// Holds the IDbConnection extension methods DatabaseCore calls (Get, GetAll, Insert). The SQL is
// built from the Table/Key/ExplicitKey attributes and run through Dapper with parameters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Dapper.Contrib.Extensions
{
    /// <summary>
    /// 按实体特性读写数据库表的扩展方法
    /// </summary>
    public static class SqlMapperExtensions
    {
        /// <summary>
        /// Reads the row whose key column equals id; null when there is none.
        /// The key is the property marked Key or ExplicitKey, else the property named Id.
        /// </summary>
        public static T Get<T>(this IDbConnection connection, object id) where T : class
        {
            var type = typeof(T);
            var key = GetKeyProperty(type);
            if (key == null)
            {
                throw new InvalidOperationException("Get<" + type.Name + ">: the type has no key property");
            }
            var sql = "select * from " + Quote(GetTableName(type)) + " where " + Quote(key.Name) + " = @id";
            return connection.QueryFirstOrDefault<T>(sql, new { id });
        }

        /// <summary>
        /// Reads every row of the entity's table.
        /// </summary>
        public static IEnumerable<T> GetAll<T>(this IDbConnection connection) where T : class
        {
            return connection.Query<T>("select * from " + Quote(GetTableName(typeof(T))));
        }

        /// <summary>
        /// Inserts one entity, or every item when given a list, and returns the number of rows
        /// written. Key-marked properties are left to the database; NotMapped properties and
        /// properties that are not plain values (lists, objects) are not written.
        /// </summary>
        public static long Insert<T>(this IDbConnection connection, T entityToInsert) where T : class
        {
            var type = typeof(T);
            var isList = false;
            if (type != typeof(string) && typeof(IEnumerable).IsAssignableFrom(type))
            {
                isList = true;
                if (type.IsArray)
                {
                    type = type.GetElementType();
                }
                else
                {
                    var enumerable = type.GetInterfaces().Concat(new[] { type })
                        .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
                    type = enumerable != null ? enumerable.GetGenericArguments()[0] : typeof(object);
                }
            }
            if (isList && !((IEnumerable)entityToInsert).Cast<object>().Any())
            {
                return 0;
            }
            var columns = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .Where(p => p.GetCustomAttribute<KeyAttribute>() == null)
                .Where(p => p.GetCustomAttribute<NotMappedAttribute>() == null)
                .Where(p => IsPlainValue(p.PropertyType))
                .Select(p => p.Name)
                .ToList();
            var sql = string.Format("insert into {0} ({1}) values ({2})",
                Quote(GetTableName(type)),
                string.Join(",", columns.Select(Quote)),
                string.Join(",", columns.Select(c => "@" + c)));
            // Given a list, Dapper runs the statement once per item and adds up the rows.
            return connection.Execute(sql, entityToInsert);
        }

        /// <summary>
        /// 表名: the Table attribute's name, else the class name.
        /// </summary>
        private static string GetTableName(Type type)
        {
            var table = type.GetCustomAttribute<TableAttribute>(true);
            return table != null ? table.Name : type.Name;
        }

        /// <summary>
        /// 主键属性: Key or ExplicitKey marked, else the property named Id.
        /// </summary>
        private static PropertyInfo GetKeyProperty(Type type)
        {
            var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            return properties.FirstOrDefault(p => p.GetCustomAttribute<KeyAttribute>() != null)
                ?? properties.FirstOrDefault(p => p.GetCustomAttribute<ExplicitKeyAttribute>() != null)
                ?? properties.FirstOrDefault(p => string.Equals(p.Name, "Id", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// A value kept in one column: numbers, enums, bool, string, Guid, dates, byte[].
        /// </summary>
        private static bool IsPlainValue(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                || type == typeof(Guid) || type == typeof(DateTime) || type == typeof(DateTimeOffset)
                || type == typeof(TimeSpan) || type == typeof(byte[]);
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
