/*
 * A second concrete UserComponent that overrides FindSubordinates.
 */
using System.Collections.Generic;

namespace UsersHierarchy.UI.CompositeSystem
{
    class Subordinate : UserComponent
    {
        public override List<UserComponent> FindSubordinates()
        {
            throw new System.NotImplementedException();
        }
    }
}
