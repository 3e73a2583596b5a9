/*
 * Checks the client Table1's change events and identity, then the server context against a
 * database file. xUnit builds a new Database1EntitiesTests for each test, so each test starts from
 * the script plus two seeded rows. List reads back through its own context and a named connection.
 */
extern alias Client;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core;
using System.Data.Entity.Core.EntityClient;
using System.IO;
using System.Linq;
using SilverlightGrid.Web;
using Xunit;

public class ClientTable1Tests
{
    [Fact]
    public void ChangesAreAnnouncedInOrderOnceAndIdentityIsTheID()
    {
        var row = new Client::SilverlightGrid.Web.Table1();
        var heard = new List<string>();
        row.PropertyChanging += (sender, e) => heard.Add("changing " + e.PropertyName);
        row.PropertyChanged += (sender, e) => heard.Add("changed " + e.PropertyName);
        row.ID = 5;
        row.Name = "Ann";
        // The same value again must raise nothing: the assertion expects exactly one Name pair.
        row.Name = "Ann";
        Assert.Equal(new[] { "changing ID", "changed ID", "changing Name", "changed Name" }, heard);
        Assert.Equal(5, row.GetIdentity());
    }
}

// One class: the tests share one database file.
public class Database1EntitiesTests
{
    public Database1EntitiesTests()
    {
        var directory = AppDomain.CurrentDomain.BaseDirectory;
        // Deleting the file keeps one test's rows from reaching the next.
        File.Delete(Path.Combine(directory, "Database1.db"));
        using (var context = new Database1Entities())
        {
            context.ExecuteStoreCommand(File.ReadAllText(Path.Combine(directory, "App_Data", "Database1.sql")));
        }
        // Rows are seeded out of ID order, so the expected "1 Ann", "2 Bob" depends on List's
        // OrderBy.
        Add(2, "Bob");
        Add(1, "Ann");
    }

    static void Add(int id, string name)
    {
        using (var context = new Database1Entities())
        {
            var row = Table1.CreateTable1(id);
            row.Name = name;
            context.AddToTable1(row);
            context.SaveChanges();
        }
    }

    static string[] List()
    {
        using (var context = new Database1Entities(new EntityConnection("name=Database1Entities")))
        {
            // OrderBy runs in the store, and AsEnumerable moves the string building into memory.
            return context.Table1.OrderBy(t => t.ID).AsEnumerable().Select(t => t.ID + " " + t.Name).ToArray();
        }
    }

    [Fact]
    public void EditedNameIsSaved()
    {
        using (var context = new Database1Entities())
        {
            context.Table1.First(t => t.ID == 2).Name = "Rob";
            context.SaveChanges();
        }
        Assert.Equal(new[] { "1 Ann", "2 Rob" }, List());
    }

    [Fact]
    public void KeyCannotChangeAndDuplicateKeyIsRefused()
    {
        using (var context = new Database1Entities())
        {
            var row = context.Table1.First(t => t.ID == 1);
            // The tracked entity refuses a key change. The context is disposed without
            // SaveChanges, so nothing is stored.
            Assert.Throws<InvalidOperationException>(() => row.ID = 3);
        }
        // Reusing ID 1 fails in SaveChanges. The follow-up check shows that no row was added and
        // Ann's name was kept.
        Assert.Throws<UpdateException>(() => Add(1, "Cy"));
        Assert.Equal(new[] { "1 Ann", "2 Bob" }, List());
    }
}
