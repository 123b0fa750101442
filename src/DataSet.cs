// Written by hand in place of the typed DataSet that the original generated over SQL Server:
// the same adapters and methods, over SQLite through Mono.Data.Sqlite.
using System;
using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

namespace DataSetTableAdapters
{
    /// <summary>
    /// Each method runs one statement whose values bind to the ? placeholders in argument order.
    /// </summary>
    public class Teacher_CourseTableAdapter
    {
        public DataTable GetDataByTe_id(string Te_id)
        {
            // Returns every column of that teacher's rows, or an empty table when none match.
            return Database.Fill("SELECT * FROM Teacher_Course WHERE Te_id = ?", Te_id);
        }

        public DataTable GetDataByTc_id(string TC_id)
        {
            return Database.Fill("SELECT * FROM Teacher_Course WHERE TC_id = ?", TC_id);
        }

        public int DeleteByTc_id(string TC_id)
        {
            // Returns the count of rows deleted, 0 when no row has that TC_id.
            return Database.Execute("DELETE FROM Teacher_Course WHERE TC_id = ?", TC_id);
        }

        public int UpdateByTC_ID(string Course_id, string Course_name, string Mode, int Number, string Time, string TC_id)
        {
            // The five SET values come first and TC_id last, the order of the placeholders.
            return Database.Execute("UPDATE Teacher_Course SET Course_id = ?, Course_name = ?, Mode = ?, Number = ?, Time = ? WHERE TC_id = ?",
                Course_id, Course_name, Mode, Number, Time, TC_id);
        }

        public int Insert(string TC_id, string Course_id, string Course_name, string Te_id, string Te_name, string Mode, int Number, string Time, string Place, string Remark)
        {
            // With no column list, the ten values fill the table's columns in their declared
            // order, so the arguments must follow the schema.
            return Database.Execute("INSERT INTO Teacher_Course VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                TC_id, Course_id, Course_name, Te_id, Te_name, Mode, Number, Time, Place, Remark);
        }
    }

    public class CourseTableAdapter
    {
        public DataTable GetDataByCourseID(string Course_id)
        {
            return Database.Fill("SELECT * FROM Course WHERE Course_id = ?", Course_id);
        }
    }

    // Runs one statement with its values as positional parameters, on the connection named in web.config.
    static class Database
    {
        static SqliteCommand Command(string sql, object[] values)
        {
            // Each call gets a new, unopened connection from the "ConnectionString" entry.
            SqliteCommand command = new SqliteCommand(sql, new SqliteConnection(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString));
            foreach (object value in values)
                command.Parameters.Add(new SqliteParameter { Value = value ?? DBNull.Value });
            return command;
        }

        public static DataTable Fill(string sql, params object[] values)
        {
            DataTable dataTable = new DataTable();
            using (SqliteCommand command = Command(sql, values))
                new SqliteDataAdapter(command).Fill(dataTable);
            return dataTable;
        }

        public static int Execute(string sql, params object[] values)
        {
            using (SqliteCommand command = Command(sql, values))
            using (command.Connection)
            {
                // ExecuteNonQuery needs an open connection; the inner using disposes it even when
                // the statement throws.
                command.Connection.Open();
                return command.ExecuteNonQuery();
            }
        }
    }
}
