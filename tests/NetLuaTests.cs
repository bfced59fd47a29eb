/*
 * One Lua function reaches a SQLite database, message structs, the synchronous unzip helper and a
 * TCP channel, and leaves its findings in the global result.
 */
using System;
using System.IO;
using System.IO.Compression;
using LuaInterface;
using Xunit;

public class NetLuaTests
{
    [Fact]
    public void LuaReachesTheDatabaseUnzipMessagesAndChannel()
    {
        using var L = TestLua.Open();

        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        var zip = new MemoryStream();
        using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
        using (var w = new StreamWriter(archive.CreateEntry("a.txt").Open()))
            w.Write("alpha");
        // Rewinds the stream the archive was written to, so the unzip reads it from the start.
        zip.Position = 0;
        L.DoString(@"
            function run(zip, dir)
                local db = SqliteDatabase.New(dir .. '/t.db')
                db:ExecuteScript(""CREATE TABLE t (k TEXT, v INTEGER); INSERT INTO t VALUES ('a', 7);"")
                local row = db:ExecuteQuery('SELECT * FROM t'):get_Item(0)
                local m = MessageStruct.ConvertToObj(MessageStruct.New(MessageStruct.Message.Unzip, 'x'))
                LuaUnzipHelper.StartUnzipJobSync(zip, dir, function(p) last = p end)
                -- the first unzip closed the stream, so this one reports an error to Lua
                LuaUnzipHelper.StartUnzipJobSync(zip, dir, nil, function(e) err = e end)
                local c = Network.TcpChannel.New('127.0.0.1', 9, 'game')
                result = row:get_Item('k') .. row:get_Item('v') .. ' ' .. tostring(m.e == MessageStruct.Message.Unzip) ..
                    ' ' .. last .. ' ' .. tostring(err ~= nil) .. ' ' .. c.tag .. c.port .. tostring(c.IsConnected)
            end");
        // The stream and folder become run's zip and dir.
        L.Call("run", zip, dir);

        // a7 is the row, 1 is the last unzip progress and true is the error from the second unzip,
        // followed by the channel's tag, port and unconnected state.
        Assert.Equal("a7 true 1 true game9false", L.DoString<string>("return result"));
        // The first unzip extracted a.txt into dir.
        Assert.Equal("alpha", File.ReadAllText(Path.Combine(dir, "a.txt")));
    }
}
