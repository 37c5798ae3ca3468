/*
 * Treats Revit categories as equal when their element ids match, for hashing collections and
 * Distinct.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace SharedParameterFiles
{
    public class CategoryIdComparer : IEqualityComparer<Category>
    {
        public bool Equals(Category x, Category y)
        {
            // Null never equals anything, even another null.
            if (x == null || y == null) return false;

            return x.Id.Equals(y.Id);
        }

        public int GetHashCode(Category obj)
        {
            // Unique for each category
            return obj.Id.IntegerValue;
        }
    }
}
