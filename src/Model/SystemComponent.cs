/*
 * A plain container for the role and user lists read from the input file. The two-argument
 * constructor stores references to the lists it is given.
 */
using System.Collections.Generic;
using UsersHierarchy.UI.CompositeSystem;

namespace UsersHierarchy.UI.Model
{
    public class SystemComponent
    {
        public IList<Role> roles { get; set; }
        public IList<User> users { get; set; }

        public SystemComponent()
        {
           
        }

        public SystemComponent(IList<Role> roles, IList<User> users)
        {
            this.roles = roles;
            this.users = users;
        }
    }
}
