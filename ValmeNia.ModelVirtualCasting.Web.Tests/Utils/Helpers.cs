/*
 * Turns lambda expressions such as () => c.FirstName or x => x.FirstName into the MemberInfo, or
 * the name, of the member they access, so tests can name properties without string literals. Every
 * public method goes through GetMemberInfoInternal. The ContainsKey extensions use the resulting
 * name as the key for a lookup in a property-to-message dictionary, such as the one
 * ModelTestHelper.ValidateModel returns.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Collections.Generic;
namespace ValmeNia.ModelVirtualCasting.Web.Tests.Utils
{
    public static class Helpers
    {

        public static MemberInfo GetMemberInfo(Expression<Func<object>> expression)
        {
            return GetMemberInfoInternal(expression);
        }

        public static MemberInfo GetMemberInfo<T>(
            Expression<Func<T, object>> expression)
        {
            return GetMemberInfoInternal(expression);
        }

        private static MemberInfo GetMemberInfoInternal(
            LambdaExpression expression)
        {
            var body = expression.Body;
            // Returning a value-type member as object puts a Convert node around the access, for
            // example for an int property; stripping that node reaches the member access itself.
            var unary = body as UnaryExpression;
            if (unary != null && unary.NodeType == ExpressionType.Convert)
                body = unary.Operand;
            // Any other body, such as a method call or a constant, makes this cast throw
            // InvalidCastException.
            var memberExpression = (MemberExpression)body;
            return memberExpression.Member;
        }


        public static string ExpressionToMemberName(
            Expression<Func<object>> expression)
        {
            return GetMemberInfoInternal(expression).Name;
        }

        public static string ExpressionToMemberName<T>(
            Expression<Func<T, object>> expression)
        {
            return GetMemberInfoInternal(expression).Name;
        }


        public static bool ContainsKey<T>(
            this Dictionary<string, string> dictionary,
            Expression<Func<T, object>> expression)
        {
            return dictionary.ContainsKey(ExpressionToMemberName(expression));
        }

        public static bool ContainsKey(
            this Dictionary<string, string> dictionary,
            Expression<Func<object>> expression)
        {
            return dictionary.ContainsKey(ExpressionToMemberName(expression));
        }
    }
}
