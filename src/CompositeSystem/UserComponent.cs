using System.Collections.Generic;

namespace UsersHierarchy.UI.CompositeSystem
{
    /// <summary>
    /// Common base, so subordinates can be held as UserComponent.
    /// </summary>
    public abstract class UserComponent
    {
        public string name;
        public int id;
        public int role;
 
        // the method will return the subordinates for any user
        public abstract List<UserComponent> FindSubordinates();
    }
}
