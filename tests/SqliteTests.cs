/*
 * Checks that SqliteDatabase runs scripts and single statements on a fresh temporary file and
 * returns query results as a DataTable whose columns keep SELECT order and whose values keep their
 * SQLite types, and that bad SQL raises SqliteException.
 */
using System;
using System.IO;
using Microsoft.Data.Sqlite;
using Xunit;

public class SqliteTests
{
    [Fact]
    public void CreateInsertSelectKeepsColumnOrderAndTypes()
    {
        var db = new SqliteDatabase(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".db"));
        db.ExecuteScript("CREATE TABLE item (name TEXT, id INTEGER, price REAL, icon BLOB, note TEXT);" +
                         "INSERT INTO item VALUES ('sword', 3, 1.5, x'0102', NULL);");
        db.ExecuteNonQuery("INSERT INTO item VALUES ('shield', 5000000000, 2, NULL, 'big')");

        // Descending name order puts sword first and shield second.
        DataTable table = db.ExecuteQuery("SELECT * FROM item ORDER BY name DESC");

        Assert.Equal(new[] { "name", "id", "price", "icon", "note" }, table.Columns);
        Assert.Equal(2, table.Rows.Count);
        DataRow sword = table[0];
        Assert.Equal("sword", sword["name"]);
        // A small integer compares equal to int 3, while 5000000000, beyond int range, comes back
        // as a long.
        Assert.Equal(3, sword["id"]);
        Assert.Equal(1.5, sword["price"]);
        Assert.Equal(new byte[] { 1, 2 }, sword["icon"]);
        Assert.Null(sword["note"]);
        Assert.Equal(5000000000L, table[1]["id"]);
    }

    [Fact]
    public void BadStatementRaises()
    {
        var db = new SqliteDatabase(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".db"));
        Assert.Throws<SqliteException>(() => db.ExecuteQuery("SELECT * FROM missing"));
        Assert.Throws<SqliteException>(() => db.ExecuteNonQuery("CREATE TABLE"));
    }
}
