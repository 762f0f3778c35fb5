/*
 * Entry point. It builds the hierarchy from the JSON file, prints the subordinates of the user
 * with id 3 as indented JSON, and then waits for Enter before exiting.
 */
using System;
using UsersHierarchy.UI.CompositeSystem;
using UsersHierarchy.UI.JsonParserBI;
using UsersHierarchy.UI.Structural;

namespace UsersHierarchy.UI
{
    class Program
    {
        static void Main(string[] args)
        {
            CreateSystem();
        }

        public static void CreateSystem()
        {
            SystemBuilder sbd = new SystemBuilder();
            sbd.createSystem();
            Console.Write(sbd.getSubord(3));
            Console.ReadLine();
        }
    
    }
}
