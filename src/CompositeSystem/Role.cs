/*
 * Holds a role's Id, Name and Parent. Parent is the Id of the role directly above it, and
 * UserComponentBuilder matches it against users' role ids to build the hierarchy.
 */
using System.Collections.Generic;

namespace UsersHierarchy.UI.CompositeSystem
{
    public class Role
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public int Parent { get; set; }

        public Role()
        {
            
        }

        public void createRoles(List<Role> lstRole)
        {
                      
        }

        public Role Create(Role role)
        {
            return new Role();
        }
    }
}
