/*
 * Drives setup: setSystem parses the file into sm, then addUser creates a UserComponentBuilder
 * that links subordinates for every user. getSubord needs both sm and usb, so createSystem must be
 * called first.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using UsersHierarchy.UI.CompositeSystem;
using UsersHierarchy.UI.JsonParserBI;
using UsersHierarchy.UI.Model;

namespace UsersHierarchy.UI.Structural
{
    class SystemBuilder
    {
        private UserComponentBuilder usb;
        public static readonly List<string> pptyList = new List<string>() { "users", "roles" };
        private SystemComponent sm;

        public void createSystem()
        {
            setSystem();
        }

        public void addUser(IList<User> users)
        {
          
            usb = new UserComponentBuilder();
            // Works from the parsed sm lists, not from the users argument.
            usb.AddUser(sm.users,sm.roles);
        }

        public void addRoles(IList<Role> roles)
        {
        }
        
        public void setSystem()
        {
            sm = JsonParser.parseJson();
            addUser(sm.users);
        }

        public string getSubord(int id)
        {
            // Each subordinate is written with its public name, id and role fields, since its list
            // of subordinates is private.
            return  JsonConvert.SerializeObject(usb.getSubord(sm.users,id),Newtonsoft.Json.Formatting.Indented);
        }
    }
}
