/*
 * Reads project data from a SQLite file through one static helper, which fills a DataTable and
 * returns the first column of every row as strings. Project and ProjectUpdate build SQL text, call
 * that helper, and either wrap each string in a SyroTra model or parse it as a count.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mono.Data.Sqlite;
using QuasaLia.SyroTra.Projects;
using QuasaLia.SyroTra.ViewModels;
namespace QuasaLia.TELLALOR.Common
{
    public class Category
    {
    }
}
namespace QuasaLia.TELLALOR.Projects
{
    public static class DbHelper
    {
        public static List<string> Query(string sql, object arg)
        {
            SqliteDataAdapter adapter = new SqliteDataAdapter(sql, "Data Source=|DataDirectory|QuasaLia.db");
            adapter.SelectCommand.Parameters.AddWithValue("@p", arg);
            DataTable table = new DataTable();
            adapter.Fill(table);
            return table.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
        }
    }

    public class Project
    {
        public int GetCount(string strWhere)
        {
            // An empty strWhere counts every row; otherwise its text goes after WHERE.
            return int.Parse(DbHelper.Query("SELECT COUNT(*) FROM Project" + (strWhere == "" ? "" : " WHERE " + strWhere), null)[0]);
        }

        public List<ProjectShowModel> GetProjectShowModelListByRecommendCategory(string category)
        {
            return DbHelper.Query("SELECT Name FROM Project WHERE RecommendCategory = @p", category).Select(o => new ProjectShowModel { Name = o }).ToList();
        }
    }

    public class ProjectUpdate
    {
        public List<UpdateViewModel> GetUpdateList(int pageIndex, int pageSize)
        {
            // pageIndex starts at 1: pageIndex 3 with pageSize 10 gives LIMIT 20, 10, which skips
            // the 20 newest rows.
            return DbHelper.Query("SELECT Content FROM ProjectUpdate ORDER BY rowid DESC LIMIT " + (pageIndex - 1) * pageSize + ", " + pageSize, null).Select(o => new UpdateViewModel { Content = o }).ToList();
        }
    }
}
namespace QuasaLia.TELLALOR.Members
{
    public class Member
    {
    }
}
