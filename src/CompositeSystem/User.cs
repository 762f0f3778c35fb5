/*
 * A node in the user hierarchy. It stores name, id and role id in the base-class fields and keeps
 * a list of direct subordinates, which UserComponentBuilder fills and FindSubordinates returns.
 */
using System.Collections.Generic;
using System.Linq;

namespace UsersHierarchy.UI.CompositeSystem
{
    public class User : UserComponent
    {
        private List<UserComponent> subordinates = new List<UserComponent>();

        public User(string name, int id, int roleid)
        {
            this.name = name;
            this.id = id;
            this.role = roleid;
        }

        public void AddRole(Role role)
        {
        }

        public User Add(string name, int id, int roleid)
        {
            return new User(name, id, roleid);
        }

        public void addSubordinate(IList<User> users)
        {
            // Replaces any earlier list instead of appending to it; ToList builds a new list, so
            // later changes to the caller's list do not reach it.
            subordinates = users.ToList<UserComponent>();
        }

        public override List<UserComponent> FindSubordinates()
        {
            return subordinates;
        }
    }
}
