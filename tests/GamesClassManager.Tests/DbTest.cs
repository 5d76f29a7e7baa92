using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using SqlServerStandIn;
using Xunit;

namespace GamesClassManager.Tests
{
    /// <summary>Starts the SQL Server stand-in once for the run, on the port the config names.</summary>
    public abstract class DbTest
    {
        protected const string Instance = "kelinkWAP_Check";
        static readonly Lazy<TdsServer> Server = new Lazy<TdsServer>(() =>
        {
            var builder = new SqlConnectionStringBuilder(ConfigurationManager.AppSettings[Instance]);
            var server = new TdsServer(int.Parse(builder.DataSource.Split(',')[1]), Path.Combine(AppContext.BaseDirectory, "schema.sql"));
            server.Start();
            return server;
        });

        protected DbTest()
        {
            _ = Server.Value;
        }

        /// <summary>A row of the host site's user table, which the views join.</summary>
        protected static void AddUser(long userid, string nickname, string idname)
        {
            using (var connection = new SqlConnection(ConfigurationManager.AppSettings[Instance]))
            using (var command = new SqlCommand("insert into [user](userid,nickname,idname) values(@userid,@nickname,@idname)", connection))
            {
                command.Parameters.AddWithValue("@userid", userid);
                command.Parameters.AddWithValue("@nickname", nickname);
                command.Parameters.AddWithValue("@idname", idname);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        protected static DateTime At(int minute)
        {
            return new DateTime(2026, 12, 1, 10, minute, 30);
        }

        /// <summary>A model with every field set from the seed, as a host fills one: siteid as given, HangBiaoShi = seed.</summary>
        protected static T Fill<T>(long siteid, int seed, string[] skips = null) where T : new()
        {
            var model = new T();
            int i = 0;
            foreach (var p in typeof(T).GetProperties())
            {
                i++;
                string name = p.Name.ToLowerInvariant();
                if (name == "id" || name == "idname" || name == "passtime" || (skips != null && Array.IndexOf(skips, p.Name) >= 0)) continue;
                object value = null;
                if (name == "siteid") value = siteid;
                else if (name == "hangbiaoshi") value = (long)seed;
                else if (p.PropertyType == typeof(long)) value = (long)(seed * 10 + i % 10);
                else if (p.PropertyType == typeof(string)) value = "字" + seed + "_" + i;
                else if (p.PropertyType == typeof(DateTime)) value = At(seed * 5 + i % 5);
                else if (p.PropertyType == typeof(decimal)) value = seed + i / 4m;
                else if (p.PropertyType == typeof(bool)) value = seed % 2 == 1;
                p.SetValue(model, value);
            }
            return model;
        }

        /// <summary>
        /// One record job through a BLL of the common shape: add two, read back by id (and by condition
        /// where the BLL has it), count, list, page, list of models, update. Returns the first id.
        /// skips: fields that are not the table's (left unset and not compared); whereOfUpdate: a field
        /// that the update's WHERE holds besides the key, kept as it was.
        /// </summary>
        protected static long Records<T>(dynamic bll, long siteid, string[] skips = null, Func<long, object> get = null, string key = "id", string whereOfUpdate = null) where T : new()
        {
            Func<long, object> read = get ?? (x => (object)bll.GetModel(x));
            string[] keep = (skips ?? new string[0]).Concat(new[] { key, "idname", "passTime" }).ToArray();
            T first = Fill<T>(siteid, 1, skips), second = Fill<T>(siteid, 2, skips);
            long id = bll.Add(first);
            long newest = bll.Add(second);
            Assert.True(newest > id);
            AssertFields(first, read(id), keep);
            string where = "siteid=" + siteid;
            if (((object)bll).GetType().GetMethod("GetModel", new[] { typeof(string) }) != null)
                AssertFields(second, bll.GetModel(where + " and HangBiaoShi=2"), keep);
            AssertLists(bll, where, newest, key);
            if (((object)bll).GetType().GetMethods().Any(m => m.Name == "GetListVo" && m.GetParameters().Length == 7))
            {
                var list = bll.GetListVo(10, 1, where, "*", key, 0, 0);
                Assert.Equal(2, list.Count);
                AssertFields(first, list[0], keep);
            }
            T changed = Fill<T>(siteid, 3, skips);
            typeof(T).GetProperty(key).SetValue(changed, id);
            if (whereOfUpdate != null)
                typeof(T).GetProperty(whereOfUpdate).SetValue(changed, typeof(T).GetProperty(whereOfUpdate).GetValue(first));
            bll.Update(changed);
            AssertFields(changed, read(id), keep);
            return id;
        }

        /// <summary>Every public property of the model read back equals the one stored, but for the skipped ones.</summary>
        protected static void AssertFields(object expected, object actual, params string[] skip)
        {
            Assert.NotNull(actual);
            foreach (var property in expected.GetType().GetProperties())
            {
                if (Array.IndexOf(skip, property.Name) < 0)
                    Assert.True(Equals(property.GetValue(expected), property.GetValue(actual)), property.Name + ": " + property.GetValue(expected) + " <> " + property.GetValue(actual));
            }
        }

        /// <summary>Count, list, top N, and both paging forms over two records (HangBiaoShi 1 and 2, the newer one last).</summary>
        protected static void AssertLists(dynamic bll, string where, long newest, string key = "id")
        {
            Assert.Equal(2, (int)bll.GetListCount(where));
            Assert.Equal(2, ((DataSet)bll.GetList(where)).Tables[0].Rows.Count);
            Assert.True(((DataSet)bll.GetAllList()).Tables[0].Rows.Count >= 2);
            DataTable top = ((DataSet)bll.GetList(1, where, key + " desc")).Tables[0];
            Assert.Single(top.Rows);
            Assert.Equal(newest, Convert.ToInt64(top.Rows[0][key]));
            DataTable page = ((DataSet)bll.GetList(1, 2, 0, where)).Tables[0];
            Assert.Single(page.Rows);
            Assert.Equal(2L, Convert.ToInt64(page.Rows[0]["HangBiaoShi"]));
            page = ((DataSet)bll.GetList(10, 1, where, key + ",HangBiaoShi", key, 0, 1)).Tables[0];
            Assert.Equal(2, page.Rows.Count);
            Assert.Equal(2, page.Columns.Count);
            Assert.Equal(newest, Convert.ToInt64(page.Rows[0][key]));
        }
    }
}
