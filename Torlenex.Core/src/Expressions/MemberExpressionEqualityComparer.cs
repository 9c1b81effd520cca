/*
 * Treats two member accesses as equal when both are properties or both are fields and they share a
 * name and declaring type; the object path and the parameter are ignored. So c.Home.Street and
 * p.Work.Street match when both are Street on the same address class. Two nulls are equal, and a
 * null never equals a non-null.
 */
using System.Linq.Expressions;
using System.Reflection;

namespace Torlenex.Core.Expressions
{
    public class MemberExpressionEqualityComparer : System.Collections.Generic.IEqualityComparer<MemberExpression>
    {
        public bool Equals(MemberExpression x, MemberExpression y)
        {
            if (x == null && y == null)
            {
                return true;
            }

            if (x == null || y == null) return false;

            var xP = x.Member as PropertyInfo;
            var xF = x.Member as FieldInfo;


            var xt = x.Member.DeclaringType;

            var yP = y.Member as PropertyInfo;
            var yF = y.Member as FieldInfo;


            var yt = y.Member.DeclaringType;

            return xt == yt && ((xP != null && yP != null && xP.Name == yP.Name) || (xF != null && yF != null && xF.Name == yF.Name));

        }

        public int GetHashCode(MemberExpression obj)
        {
            return obj.Member.GetHashCode();
        }
    }
}
