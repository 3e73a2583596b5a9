/*
 * Runs the SQL script from App_Data against the database, then treats each argument as "id=name":
 * it renames the row with that ID or adds a new one. It saves all arguments at once and prints
 * every row by ascending ID.
 */
using System;
using System.IO;
using System.Linq;
using SilverlightGrid.Web;

class Program
{
    static void Main(string[] args)
    {
        using (var context = new Database1Entities())
        {
            context.ExecuteStoreCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "Database1.sql")));
            foreach (var arg in args)
            {
                // A limit of two keeps later '=' signs in the name: "3=a=b" gives ID 3 and name
                // "a=b". An argument with no '=' leaves one part, so parts[1] throws.
                var parts = arg.Split(new[] { '=' }, 2);
                var id = int.Parse(parts[0]);
                var row = context.Table1.FirstOrDefault(t => t.ID == id);
                if (row == null)
                {
                    row = Table1.CreateTable1(id);
                    context.AddToTable1(row);
                }
                row.Name = parts[1];
            }
            context.SaveChanges();
        }
        // A fresh context reads the rows back from the store.
        using (var context = new Database1Entities())
        {
            foreach (var row in context.Table1.OrderBy(t => t.ID))
            {
                Console.WriteLine(row.ID + " " + row.Name);
            }
        }
    }
}
