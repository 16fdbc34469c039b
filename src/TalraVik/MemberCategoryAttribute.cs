/*
 * Attribute that records a category name passed to its constructor; both properties can only be
 * set inside this class.
 */
#nullable disable

using System;

namespace TalraVik
{
    public sealed class MemberCategoryAttribute : Attribute
    {
        public MemberCategoryAttribute(string name)
        {
            // The name is stored as given, with no check for null or empty.
            this.name = name;
        }

        public string name { get; private set; }
        public int sortOrder { get; private set; }
    }
}

#nullable enable
