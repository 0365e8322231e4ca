using File_Types;
using System;
using System.Collections.Generic;
using x9View;

namespace x9View
{
    /// <summary>
    /// Base clase that holds children of a record.
    /// </summary>

    public class ParseChild
    {
        /// <summary>
        /// ChildType is a System.Type, whereas ParseObject lists parents and children as name
        /// strings.
        /// </summary>
        public System.Type ChildType { get; set; }
        public int Minimum { get; set; }
        public int Maximum { get; set; }
    }

    public class ParseObject
    {
        /// <summary>
        /// The valid places that this can be found.
        /// </summary>
        public List<string> ValidParents { get; set; }

        /// <summary>
        /// The children that can be listed for this thing.
        /// </summary>
        public List<string> ValidChildren { get; set; }

        /// <summary>
        ///  What type of thing is it.
        /// </summary>
        public System.Type Type { get; set; }

        /// <summary>
        /// Protected, so only derived types create it. Both lists start empty rather than null, and
        /// Type stays object until a subclass sets it.
        /// </summary>
        protected ParseObject()
        {
            ValidParents = new List<string>();
            ValidChildren = new List<string>();
            Type = typeof(object);
        }
    }
}
