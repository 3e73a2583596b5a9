/*
 * Builds a detached Table1 for each "id=name" argument, prints every change notification it
 * raises, assigns the same name twice, then prints its identity.
 */
using System;
using SilverlightGrid.Web;

class Program
{
    static void Main(string[] args)
    {
        foreach (var arg in args)
        {
            var parts = arg.Split(new[] { '=' }, 2);
            var row = new Table1();
            row.PropertyChanging += (sender, e) => Console.WriteLine("changing " + e.PropertyName);
            row.PropertyChanged += (sender, e) => Console.WriteLine("changed " + e.PropertyName);
            row.ID = int.Parse(parts[0]);
            row.Name = parts[1];
            row.Name = parts[1];
            Console.WriteLine("identity " + row.GetIdentity());
        }
    }
}
