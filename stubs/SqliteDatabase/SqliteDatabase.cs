// Stand-in for the vendored SQLite plugin (SqliteDatabase, DataTable, DataRow): a database file
// reached through Microsoft.Data.Sqlite. Each call opens the file, runs the caller's SQL and
// closes it; an SQL error is thrown as a SqliteException.
using System;
using System.Collections.Generic;
using Microsoft.Data.Sqlite;

public class SqliteDatabase
{
    private readonly string connectionString;

    /// <summary>Opens (and creates when missing) the database file at dbName.</summary>
    public SqliteDatabase(string dbName)
    {
        connectionString = new SqliteConnectionStringBuilder { DataSource = dbName }.ToString();
    }

    public void ExecuteNonQuery(string query)
    {
        using (var connection = Open())
        using (var command = new SqliteCommand(query, connection))
            command.ExecuteNonQuery();
    }

    /// <summary>Runs several statements separated by ';'.</summary>
    public void ExecuteScript(string script)
    {
        ExecuteNonQuery(script);
    }

    /// <summary>
    /// The result's Columns are in the query's order; values are int (long when they don't fit),
    /// double, string, byte[] or null.
    /// </summary>
    public DataTable ExecuteQuery(string query)
    {
        var table = new DataTable();
        using (var connection = Open())
        using (var command = new SqliteCommand(query, connection))
        using (var reader = command.ExecuteReader())
        {
            for (int i = 0; i < reader.FieldCount; i++)
                table.Columns.Add(reader.GetName(i));
            var values = new object[reader.FieldCount];
            while (reader.Read())
            {
                for (int i = 0; i < values.Length; i++)
                {
                    object value = reader.GetValue(i);
                    values[i] = value is DBNull ? null : value is long l && l == (int)l ? (int)l : value;
                }
                table.AddRow(values);
            }
        }
        return table;
    }

    private SqliteConnection Open()
    {
        var connection = new SqliteConnection(connectionString);
        connection.Open();
        return connection;
    }
}

public class DataTable
{
    public List<string> Columns { get; set; }
    public List<DataRow> Rows { get; set; }

    public DataTable()
    {
        Columns = new List<string>();
        Rows = new List<DataRow>();
    }

    public DataRow this[int row]
    {
        get { return Rows[row]; }
    }

    /// <summary>Adds a row of values in the order of Columns.</summary>
    public void AddRow(object[] values)
    {
        if (values.Length != Columns.Count)
            throw new IndexOutOfRangeException("The number of values in the row must match the number of column");
        var row = new DataRow();
        for (int i = 0; i < values.Length; i++)
            row[Columns[i]] = values[i];
        Rows.Add(row);
    }
}

/// <summary>A row: each column's name to its value.</summary>
public class DataRow : Dictionary<string, object>
{
}
