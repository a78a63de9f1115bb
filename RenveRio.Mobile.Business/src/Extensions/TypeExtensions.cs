/*
 * Wraps reflection's GetCustomAttribute in a try pattern: the attribute comes back through the out
 * parameter, and a true result means it was found, which NotNullWhen tells the nullability
 * checker.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace RenveRio.Mobile.Business.Extensions
{
    public static class TypeExtensions
    {
        public static bool TryGetCustomAttribute<T>(this Type type, bool inherit, [NotNullWhen(returnValue: true)] out T? attribute) where T : Attribute
        {
            attribute = type.GetCustomAttribute<T>(inherit);
            return attribute is not null;
        }
    }
}
