/*
 * Keeps all site data in one XML file through a DataSet, with one table per Info class and one
 * column per property. Each call takes the shared lock and loads the whole file afresh. Calls that
 * change data write the whole DataSet back, so nothing is cached between calls. Select maps rows
 * to new objects by reflection and filters them in memory; Insert, Update and Delete copy
 * properties into rows through Fill.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Web.Hosting;

namespace DichVuSuaChuaNha.Data
{
    /// <summary>
    /// Dữ liệu của site nằm trong một tệp XML, App_Data/Data.xml, đọc và ghi qua DataSet:
    /// mỗi lớp Info là một bảng, mỗi thuộc tính của nó là một cột.
    /// </summary>
    public abstract class XmlStore
    {
        /// <summary>
        /// Static in the base class, so one lock serializes file access for all controllers in the
        /// process.
        /// </summary>
        private static readonly object FileLock = new object();
        private static readonly Type[] Tables = { typeof(ProductInfo), typeof(GaleryInfo), typeof(StaticPageInfo) };

        private static string FilePath
        {
            get { return HostingEnvironment.MapPath("~/App_Data/Data.xml"); }
        }

        private static DataSet Load()
        {
            DataSet ds = new DataSet("Data");
            foreach (Type type in Tables)
            {
                // Nullable properties map to their underlying type, since DataColumn does not take
                // Nullable; empty values become DBNull.
                DataTable table = ds.Tables.Add(type.Name);
                foreach (PropertyInfo p in type.GetProperties())
                    table.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            }
            // IgnoreSchema loads data into the tables built above and skips elements that match
            // none of them.
            ds.ReadXml(FilePath, XmlReadMode.IgnoreSchema);
            return ds;
        }

        private static IEnumerable<DataRow> Rows<T>(DataSet ds)
        {
            return ds.Tables[typeof(T).Name].Rows.Cast<DataRow>();
        }

        protected static List<T> Select<T>(Func<T, bool> where) where T : new()
        {
            lock (FileLock)
            {
                return Rows<T>(Load()).Select(row =>
                {
                    T info = new T();
                    foreach (PropertyInfo p in typeof(T).GetProperties())
                        p.SetValue(info, row[p.Name] == DBNull.Value ? null : row[p.Name]);
                    return info;
                }).Where(where).ToList();
            }
        }

        private static void Fill(DataRow row, object info)
        {
            foreach (PropertyInfo p in info.GetType().GetProperties())
                row[p.Name] = p.GetValue(info) ?? DBNull.Value;
        }

        /// <summary>
        /// Thêm một dòng với mã kế tiếp còn trống vào cột key
        /// </summary>
        protected static void Insert<T>(T info, string key)
        {
            lock (FileLock)
            {
                DataSet ds = Load();
                // Existing keys 1 and 4 give 5, and an empty table gives 1. Any key already on
                // info is overwritten.
                typeof(T).GetProperty(key).SetValue(info, Rows<T>(ds).Select(r => (int)r[key]).DefaultIfEmpty().Max() + 1);
                DataRow row = ds.Tables[typeof(T).Name].NewRow();
                Fill(row, info);
                ds.Tables[typeof(T).Name].Rows.Add(row);
                ds.WriteXml(FilePath);
            }
        }

        protected static void Update<T>(T info, string key)
        {
            lock (FileLock)
            {
                DataSet ds = Load();
                object value = typeof(T).GetProperty(key).GetValue(info);
                // First throws when no row's key equals info's. The match is exact, so slugs are
                // case-sensitive here.
                Fill(Rows<T>(ds).First(r => r[key].Equals(value)), info);
                ds.WriteXml(FilePath);
            }
        }

        protected static void Delete<T>(string key, object value)
        {
            lock (FileLock)
            {
                DataSet ds = Load();
                // ToList copies the matches before removal; with none, the file is rewritten
                // unchanged.
                foreach (DataRow row in Rows<T>(ds).Where(r => r[key].Equals(value)).ToList())
                    ds.Tables[typeof(T).Name].Rows.Remove(row);
                ds.WriteXml(FilePath);
            }
        }
    }
}
