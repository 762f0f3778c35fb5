/*
 * Gives each user, as subordinates, the users whose role is a direct child of that user's role,
 * then looks up one user's subordinates by id. AddUser must run before getSubord, or the lists are
 * still empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UsersHierarchy.UI.CompositeSystem;

namespace UsersHierarchy.UI.CompositeSystem
{
    class UserComponentBuilder
    {
        IList<User> users;
        IList<Role> roles;

        public void AddUser(IList<User> users, IList<Role> roles)
        {
            foreach (User user in users)
            {
                addSubOrdinates(user,users, roles); 
            }
        }

        public void addRole()
        {
        }

        public void addSubOrdinates(User user,IList<User> users,IList<Role> roles)
        {
            // Example: for a user with role 2, this keeps every role whose Parent is 2; roles two
            // or more levels below are not included.
            List<Role> rls = roles.Where(x => x.Parent == user.role).ToList();
            List<User> usrs = users.Where(x => rls.Any(y => y.Id == x.role)).ToList();
            user.addSubordinate(usrs);
        }

        public IList<UserComponent> getSubord(IList<User> users, int id)
        {
           // Single throws if no user, or more than one user, has this id.
           return users.Where(x => x.id == id).Single().FindSubordinates();
        }
    }
}
