/*
 * Finds the property that a selector lambda such as x => x.Name reads, as an extension on the
 * Type<T> wrapper. The lambda body is unwrapped to a member access, and that member is returned as
 * a PropertyInfo.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace NLib.Extensions
{
    /// <summary>
    /// Type中的扩展方法与属性
    /// </summary>
    public static class TypeExtension
    {
        /// <summary>
        /// 根据表达式获取属性
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <typeparam name="TKey"></typeparam>
        /// <param name="type"></param>
        /// <param name="keySelector"></param>
        /// <returns></returns>
        public static PropertyInfo GetProperty<T, TKey>(this Type<T> type, Expression<Func<T, TKey>> keySelector)
        {
            CheckError.ArgumentNullException(type, "type");
            CheckError.ArgumentNullException(keySelector, "keySelector");

            MemberExpression expression = null;
            //处理返回属性为值类型的属性表达式
            switch (keySelector.Body.NodeType)
            {
                // A value-type property selected as object, e.g. x => (object)x.Age, arrives as a
                // Convert node around the member access.
                case ExpressionType.Convert:
                    expression = ((UnaryExpression)keySelector.Body).Operand as MemberExpression;
                    break;
                case ExpressionType.MemberAccess:
                    expression = keySelector.Body as MemberExpression;
                    break;
            }
            // Any other body shape, such as a method call or constant, is rejected here.
            if (expression == null)
            {
                throw new ArgumentException("Not a member access", "keySelector");
            }

            // A field access yields null here rather than an exception.
            return expression.Member as PropertyInfo;
        }
    }
}
