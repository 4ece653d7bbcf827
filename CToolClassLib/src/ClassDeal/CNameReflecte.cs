using System;
using System.Linq.Expressions;

namespace CToolClassLib.ClassDeal
{
    public static class CNameReflecte
    {
        /// <summary>
        /// The name of the field, property or variable that the lambda reads:
        /// GetVarName(x, it => cfg.Volume) gives "Volume".
        /// </summary>
        public static string GetVarName<T>(T value, Expression<Func<T, T>> member)
        {
            Expression body = member.Body;
            if (body is UnaryExpression)
            {
                body = ((UnaryExpression)body).Operand;
            }
            MemberExpression memberExpression = body as MemberExpression;
            if (memberExpression == null)
            {
                throw new ArgumentException("The expression does not read a member: " + member);
            }
            return memberExpression.Member.Name;
        }
    }
}
